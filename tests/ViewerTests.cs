/*
 * Drives viewer functions in a native stub library through delegates and compares the stub's log
 * text after each step; the failure count becomes the exit code.
 */
#:project ../src
using System.Runtime.InteropServices;
using EldaLio.VNCViewerSDK.Native;

var lib = NativeLibrary.Load("stubs/libviewersdk.so");
int passed = 0, failed = 0;
// Binds the export whose symbol equals the delegate type's name.
T B<T>() => Marshal.GetDelegateForFunctionPointer<T>(NativeLibrary.GetExport(lib, typeof(T).Name));
// Passes only when ok holds and the text at the StubLog symbol ends with the expected log.
void Check(string log, bool ok = true) => _ = ok && Marshal.PtrToStringAnsi(NativeLibrary.GetExport(lib, "StubLog"))!.EndsWith(log) ? passed++ : failed++;

var callbacks = new Callbacks();
var v = B<ViewerCreate>()(ref callbacks, (uint)Marshal.SizeOf<Callbacks>(), 1);
Check("1 1", v != 0);
B<ViewerSetLicense>()(v, "ABCD", 3);
Check("ABC refused");
var name = Marshal.StringToHGlobalAnsi("Encoding");
B<ViewerStart>()(v, name);
Check("1 29", B<ViewerSendUSBKeyEvent>()(v, 1, B<WMKeyToUSBScancode>()('Z')) == 1);
B<ViewerSendPointerEvent>()(v, VNCPointerDeviceButton.Left | VNCPointerDeviceButton.Right, 300, 1000);
Check("5 300 1000");
// Adding one skips the first byte, so the value set is "ncoding", which the final check reads
// back.
B<ViewerSetParameter>()(v, name, name + 1);
var format = new VNCPixelFormat { bitsPerPixel = 32, depth = 24, redMax = 1023 };
B<ViewerSetPixelFormat>()(v, ref format);
Check("32 24 1023", Marshal.PtrToStringAnsi(B<ViewerGetParameter>()(v, name)) == "ncoding");
Console.WriteLine($"{passed} passed, {failed} failed");
return failed;
