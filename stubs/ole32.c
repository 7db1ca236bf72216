/* Stand-in for Windows' COM and the B-Steel Headset, one headset on the PC. */
#include <stdio.h>
#include <string.h>

#define NEED_OPEN if (!opened) return 0x80004005 /* E_FAIL */
#define SHOW(...) NEED_OPEN; printf(__VA_ARGS__); return 0
#define BANDS 10

static int opened;
static struct { unsigned frequency; int power; } bands[BANDS];

static int QueryInterface(void *self, void *iid, void **out) { *out = self; return 0; }
static int AddRefOrRelease(void *self) { return 1; }
static int D3HOpen(void *self) { opened = 1; puts("opened"); return 0; }
static int D3HClose(void *self) { NEED_OPEN; opened = 0; puts("closed"); return 0; }
static int SetLedColor(void *self, unsigned red, unsigned green, unsigned blue) { SHOW("LED %u,%u,%u\n", red, green, blue); }
static int SetLedBlinkingDelay(void *self, unsigned delay, unsigned duty) { SHOW("blink %u ms %u%%\n", delay, duty); }
static int SetEqualizer(void *self, unsigned index, unsigned frequency, int power)
{
	NEED_OPEN;
	if (index >= BANDS) return 0x80070057; /* E_INVALIDARG */
	bands[index].frequency = frequency;
	bands[index].power = power;
	return 0;
}
static int ResetEqualizer(void *self) { NEED_OPEN; memset(bands, 0, sizeof bands); return 0; }
static int SendEqualizerToDevice(void *self)
{
	NEED_OPEN;
	printf("equalizer");
	for (int i = 0; i < BANDS; i++)
		if (bands[i].frequency) printf(" %uHz%+d", bands[i].frequency, bands[i].power);
	puts("");
	return 0;
}
static int SetLedMode(void *self, short isShowAudio) { SHOW("shows audio: %d\n", !!isShowAudio); }
static int SetLedFadeMode(void *self, int fadeMode) { SHOW("fade mode %d\n", fadeMode); }

/* IUnknown, IDispatch (unused), ID3Headset */
static void *vtable[] = { QueryInterface, AddRefOrRelease, AddRefOrRelease, 0, 0, 0, 0,
	D3HOpen, D3HClose, SetLedColor, SetLedBlinkingDelay, SetEqualizer,
	ResetEqualizer, SendEqualizerToDevice, SetLedMode, SetLedFadeMode };
static void *headset = vtable;

int CoCreateInstance(void *clsid, void *outer, unsigned context, void *iid, void **out)
{
	setvbuf(stdout, NULL, _IONBF, 0);
	*out = &headset;
	return 0;
}
