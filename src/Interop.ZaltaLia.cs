/*
 * Managed declarations for a COM headset object. Calls on D3HeadsetClass run through the runtime
 * to the COM object and are matched to its members by DispId. D3Headset lets C# code write `new
 * D3Headset()` to create that object. The two enums supply the integer codes used for device
 * models and LED fade modes.
 */
namespace ZaltaLia {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// <p>Use this object to communicate with your B-Steel Headset.</p>
	/// <p>1. Create an instance of this object.</p>
	/// <p>2. Connect the Headset to the PC.</p>
	/// <p>3. Call D3HOpen(), then call the other functions as needed.</p>
	/// <p>4. Call D3HClose() when your job with the Headset is finished.</p>
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("C8660A36-13DE-41F7-8AB4-BE94AE00CBC3")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ZaltaLia._ID3HeadsetEvents\0\0")]
	[ComImport]
	public class D3HeadsetClass : ID3Headset, D3Headset, _ID3HeadsetEvents_Event
	{
		#region ID3Headset Members

		/// <summary>
		/// InternalCall with extern means the runtime supplies each body and forwards the call to
		/// the COM object, so each DispId here must match the one on the same member of ID3Headset.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void D3HOpen();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void D3HClose();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void SetLedColor([In] uint Red, [In] uint Green, [In] uint Blue);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void SetLedBlinkingDelay([In] uint Delay, [In] uint DutyCyclePercent);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void SetEqualizer([In] uint BandIndex, [In] uint Frequency, [In] int Power);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void ResetEqualizer();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void SendEqualizerToDevice();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void SetLedMode([In] bool IsShowAudio);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void SetLedFadeMode([In] FadeModes FadeMode);

		#endregion
	}
	
	/// <summary>
	/// Shares its GUID with D3Headset, so both declarations name one COM interface.
	/// </summary>
	[Guid("7B1FA75D-07DA-40AE-B578-5ADEADCF8579")]
	[ComImport]
	public interface ID3Headset
	{
		[DispId(1)]
		void D3HOpen();
		[DispId(2)]
		void D3HClose();
		[DispId(3)]
		void SetLedColor([In] uint Red, [In] uint Green, [In] uint Blue);
		[DispId(4)]
		void SetLedBlinkingDelay([In] uint Delay, [In] uint DutyCyclePercent);
		[DispId(5)]
		void SetEqualizer([In] uint BandIndex, [In] uint Frequency, [In] int Power);
		[DispId(6)]
		void ResetEqualizer();
		[DispId(7)]
		void SendEqualizerToDevice();
		[DispId(8)]
		void SetLedMode([In] bool IsShowAudio);
		[DispId(9)]
		void SetLedFadeMode([In] FadeModes FadeMode);
	}
	
	/// <summary>
	/// CoClass makes `new D3Headset()` create a D3HeadsetClass instance and return it through this
	/// interface.
	/// </summary>
	[Guid("7B1FA75D-07DA-40AE-B578-5ADEADCF8579")]
	[CoClass(typeof(D3HeadsetClass))]
	[ComImport]
	public interface D3Headset : ID3Headset, _ID3HeadsetEvents_Event
	{
	}
	
	/// <summary>
	/// Declares no members, so no event handlers can be attached through this interface.
	/// </summary>
	public interface _ID3HeadsetEvents_Event
	{
	}
	
	/// <summary>
	/// Values are numbered implicitly from 0 in declaration order, e.g. ModelZboard is 2, so
	/// inserting a member renumbers every later one.
	/// </summary>
	public enum DeviceModels
	{
		ModelNull,
		ModelUnknown,
		ModelZboard,
		ModelMerc,
		ModelFang,
		ModelWarcraft,
		ModelShift,
		ModelSensei,
		ModelDiablo,
		modelKana,
		ModelKinzu,
		ModelMlg,
		ModelRaw,
		ModelWow,
		ModelGuildWar,
		ModelCounterStrike,
		ModelDota,
		ModelKinzu21,
		ModelWowWireless,
		ModelWowWirelessBase,
	}
	
	/// <summary>
	/// SetLedFadeMode receives the integer value, from FadeNormalPWM = 0 to FadeFast = 4, so
	/// reordering the members changes what the COM object receives.
	/// </summary>
	public enum FadeModes
	{
		FadeNormalPWM,
		FadeUsbAudio,
		FadeSlow,
		FadeMid,
		FadeFast,
	}
}
