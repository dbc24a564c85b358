/*
 * Declares delegate types for native functions, most of which take an nint viewer handle first,
 * plus the structs and enums those delegates pass. Only ViewerCreate returns a handle, so callers
 * bind each delegate to a function pointer and pass that handle to the others.
 */
using System;

namespace EldaLio.VNCViewerSDK.Native
{
	/// <summary>
	/// Callbacks is passed by reference, with callbacksSize given separately; createDesktopWindow
	/// is an int flag.
	/// </summary>
	delegate nint ViewerCreate(
		ref Callbacks pCallbacks,
		uint callbacksSize,
		int createDesktopWindow);
	delegate void ViewerDestroy(
		nint pViewer);
	delegate void ViewerEnableDisplayUpdates(
		nint pViewer,
		byte enable);
	delegate nint ViewerGetParameter(
		nint pViewer,
		nint parameter);
	delegate int ViewerGetProperty(
		nint pViewer,
		VNCViewerProperty property);
	delegate void ViewerRotateDesktop(
		nint pViewer,
		VNCRotation rotation);
	delegate void ViewerSDKUninitialize();
	delegate void ViewerSendClientCutText(
		nint pViewer,
		nint clipboardText,
		uint clipboardTextLength);
	delegate void ViewerSendKeyEvent(
		nint pViewer,
		byte keyDown,
		uint keySymbol);
	delegate void ViewerSendPointerEvent(
		nint pViewer,
		VNCPointerDeviceButton buttonMask,
		ushort x,
		ushort y);
	/// <summary>
	/// Unlike ViewerSendKeyEvent, this returns a byte result.
	/// </summary>
	delegate byte ViewerSendUSBKeyEvent(
		nint pViewer,
		byte keyDown,
		uint usbScancode);
	delegate void ViewerSetContext(
		nint pViewer,
		nint pContext);
	/// <summary>
	/// The key is a managed string, marshalled by default delegate rules, with its length passed
	/// separately.
	/// </summary>
	delegate void ViewerSetLicense(
		nint pViewer,
		string key,
		uint length);
	delegate int ViewerSetParameter(
		nint pViewer,
		nint parameter,
		nint newValue);
	delegate void ViewerSetPixelFormat(
		nint pViewer,
		ref VNCPixelFormat pPixelFormat);
	delegate void ViewerStart(
		nint pViewer,
		nint serverName);
	delegate void ViewerStop(
		nint pViewer);
	delegate void ViewerTransportEvent(
		nint pViewer,
		VNCViewerTransportStatus status);
	delegate uint WMKeyToUSBScancode(
		uint keySymbol);
	struct Callbacks
	{
	}
	struct VNCPixelFormat
	{
		/// <summary>
		/// Each colour has a maximum value and a bit shift; for example, redMax 255 with redShift
		/// 16 places red in bits 16 to 23.
		/// </summary>
		public byte bitsPerPixel, depth, bigEndian, trueColour;
		public ushort redMax, greenMax, blueMax;
		public byte redShift, greenShift, blueShift;
	}
	enum VNCRotation
	{
		Rotation0, Rotation90, Rotation180, Rotation270
	}
	/// <summary>
	/// The values can be combined: Left|Right is 5, meaning both buttons are down.
	/// </summary>
	[Flags]
	enum VNCPointerDeviceButton
	{
		Left = 1, Middle = 2, Right = 4
	}
	enum VNCViewerTransportStatus
	{
		Connected, Disconnected
	}
	enum VNCViewerProperty
	{
		Connected
	}
}
