// Stand-in for the iOS link: on a device Unity links the channel's native SDK into the app, and
// DllImport("__Internal") finds it there. Here "__Internal" loads the stand-in library of the running
// platform, the one its XUPorter projmods names (WYIOS.projmods: libWYIOS.so).
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Game_Platform
{
	static class IOSNativeLink
	{
		[ModuleInitializer]
		internal static void Register ()
		{
			NativeLibrary.SetDllImportResolver (typeof (IOSNativeLink).Assembly, (libraryName, assembly, searchPath) =>
				libraryName == "__Internal"
					? NativeLibrary.Load (Path.GetFileNameWithoutExtension (PlatformMgr.instance.platform.GetXCProjmods ()), assembly, searchPath)
					: IntPtr.Zero);
		}
	}
}
