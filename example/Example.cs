/*
 * Drives a headset COM object by trying one LED call before D3HOpen inside a COMException catch,
 * then applying LED and equalizer settings between D3HOpen and D3HClose.
 */
using System;
using System.Runtime.InteropServices;
using ZaltaLia;

class Example
{
	static void Main()
	{
		var headset = new D3HeadsetClass();
		try
		{
			headset.SetLedColor(255, 0, 0);
		}
		catch (COMException e)
		{
			// ErrorCode holds the COM HRESULT, printed in hexadecimal.
			Console.WriteLine("refused: {0:X}", e.ErrorCode);
		}
		headset.D3HOpen();
		headset.SetLedColor(0, 128, 255);
		headset.SetLedBlinkingDelay(500, 25);
		headset.SetLedMode(true);
		headset.SetLedFadeMode(FadeModes.FadeSlow);
		headset.SetEqualizer(0, 60, 3);
		headset.SetEqualizer(1, 1000, -2);
		headset.SendEqualizerToDevice();
		// Band 2 is set after ResetEqualizer, so the second SendEqualizerToDevice follows the
		// reset.
		headset.ResetEqualizer();
		headset.SetEqualizer(2, 8000, 4);
		headset.SendEqualizerToDevice();
		headset.D3HClose();
	}
}
