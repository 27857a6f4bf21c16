/*
 * Picks one native backend when the type loads: 32-bit Windows, 64-bit Windows, or a non-Windows
 * library. Every static call is forwarded to that backend. Loader calls Initialize with a realm
 * and a message callback, then LaunchGame after loading succeeds, and Terminate or Release when it
 * is disposed. Runtime uses GetSetUserToken to pass a user token to the module. The latest
 * callback stays referenced from a static field for as long as native code may call it.
 */
using System;
using System.Runtime.InteropServices;

namespace NorlaRen.Client
{
	internal static class NativeModule
	{
		/// <summary>
		/// This backend is used on non-Windows platforms and binds to the library named by
		/// DllFileName. It refuses to launch a game.
		/// </summary>
		private sealed class UnityModule : INativeModule
		{
			private const string DllFileName = "norlaren";

			[DllImport(DllFileName, EntryPoint = "Initialize")]
			private static extern void dotInitialize([MarshalAs(UnmanagedType.FunctionPtr)] MessageEventHandler callback, IntPtr lParam, int realmId, [MarshalAs(UnmanagedType.LPArray)] byte[] userToken, int sizeOfUserToken);

			[DllImport(DllFileName, EntryPoint = "Release")]
			private static extern void dotRelease();

			[DllImport(DllFileName, EntryPoint = "Terminate")]
			private static extern void dotTerminate();

			[DllImport(DllFileName, EntryPoint = "SetUserToken")]
			private static extern void dotSetUserToken(MessageEventHandler Callback, IntPtr lParam, IntPtr reserved, [MarshalAs(UnmanagedType.LPArray)] byte[] userToken, int sizeOfToken);

			/// <summary>
			/// This always returns a non-null delegate wrapping the import. A missing library or
			/// export only shows up as an exception when the delegate is invoked, never as null.
			/// </summary>
			public SetUserToken GetSetUserToken()
			{
				return new SetUserToken((callback, lParam, reserved, userToken, sizeOfToken) => 
					dotSetUserToken(callback, lParam, reserved, userToken, sizeOfToken)
				);
			}

			public void Initialize(MessageEventHandler callback, IntPtr lParam, int realmId, byte[] userToken, int sizeOfUserToken)
			{
				dotInitialize(callback, lParam, realmId, userToken, sizeOfUserToken);
			}

			/// <summary>
			/// This always throws. LoadInfo sets LoadOnly on non-Windows platforms, and Loader
			/// skips LaunchGame when LoadOnly is set.
			/// </summary>
			public void LaunchGame(string filename, string arguments)
			{
				throw new PlatformNotSupportedException("Game shouldn't be launched by FENTEVEX on non-Windows platforms.");
			}

			public void Release()
			{
				dotRelease();
			}

			public void Terminate()
			{
				dotTerminate();
			}
		}

		/// <summary>
		/// Holds the shared Windows behaviour. Subclasses supply Initialize, Release and Terminate,
		/// because each binds its imports to a different constant DLL path.
		/// </summary>
		private abstract class WindowsModule : INativeModule
		{
			public SetUserToken GetSetUserToken()
			{
				try
				{
					// The export is looked up in the NorlaRen module already loaded in this process.
					// A zero pointer means the module or the export was not found; any exception is
					// also turned into null.
					var funcPtr = NativeWindows.GetProcAddress(NativeWindows.GetModuleHandle(Is32bit() ? "NorlaRen_x86.dll" : "NorlaRen_x64.dll"), "SetUserToken");
					// The StdCall attribute on SetUserToken sets how the raw export is called
					// through the returned delegate.
					return funcPtr != IntPtr.Zero
						? (SetUserToken)Marshal.GetDelegateForFunctionPointer(funcPtr, typeof(SetUserToken))
						: null;
				}
				catch
				{
					// Something went wrong somewhere, ignore
					return null;
				}
			}

			public void LaunchGame(string filename, string arguments)
			{
				// Initializes COM on this thread before ShellExecuteW, using flags 2 | 4
				// (apartment-threaded, OLE1 DDE disabled). The result is ignored, so a thread that
				// is already initialized still proceeds to the launch.
				NativeWindows.CoInitializeEx(IntPtr.Zero, (2 | 4));
				// ShellExecuteW returns a value above 32 on success. A value of 32 or less becomes
				// a GameError LoadException, which Loader.Load turns into a Completed event.
				if (NativeWindows.ShellExecuteW(IntPtr.Zero, null, filename, arguments, null, 1).ToInt32() <= 32)
					throw new LoadException(LoadExitCode.GameError, "ShellExecute failed with code " + Marshal.GetLastWin32Error());
			}

			public abstract void Initialize(MessageEventHandler callback, IntPtr lParam, int realmId, byte[] userToken, int sizeOfUserToken);
			public abstract void Release();
			public abstract void Terminate();
		}

		/// <summary>
		/// Used when pointers are 4 bytes, loading the x86 DLL from the NorlaRen subfolder by
		/// relative path.
		/// </summary>
		private sealed class Windows32Module : WindowsModule
		{
			private const string DllFileName = @"NorlaRen\NorlaRen_x86.dll";

			[DllImport(DllFileName, EntryPoint = "Initialize")]
			private static extern void dotInitialize([MarshalAs(UnmanagedType.FunctionPtr)] MessageEventHandler callback, IntPtr lParam, int realmId, [MarshalAs(UnmanagedType.LPArray)] byte[] userToken, int sizeOfUserToken);

			[DllImport(DllFileName, EntryPoint = "Release")]
			private static extern void dotRelease();

			[DllImport(DllFileName, EntryPoint = "Terminate")]
			private static extern void dotTerminate();

			public override void Initialize(MessageEventHandler callback, IntPtr lParam, int realmId, byte[] userToken, int sizeOfUserToken)
			{
				dotInitialize(callback, lParam, realmId, userToken, sizeOfUserToken);
			}

			public override void Release()
			{
				dotRelease();
			}

			public override void Terminate()
			{
				dotTerminate();
			}
		}

		/// <summary>
		/// Used when pointers are 8 bytes, loading the x64 DLL from the NorlaRen subfolder by
		/// relative path.
		/// </summary>
		private sealed class Windows64Module : WindowsModule
		{
			private const string DllFileName = @"NorlaRen\NorlaRen_x64.dll";

			[DllImport(DllFileName, EntryPoint = "Initialize")]
			private static extern void dotInitialize([MarshalAs(UnmanagedType.FunctionPtr)] MessageEventHandler callback, IntPtr lParam, int realmId, [MarshalAs(UnmanagedType.LPArray)] byte[] userToken, int sizeOfUserToken);

			[DllImport(DllFileName, EntryPoint = "Release")]
			private static extern void dotRelease();

			[DllImport(DllFileName, EntryPoint = "Terminate")]
			private static extern void dotTerminate();

			public override void Initialize(MessageEventHandler callback, IntPtr lParam, int realmId, byte[] userToken, int sizeOfUserToken)
			{
				dotInitialize(callback, lParam, realmId, userToken, sizeOfUserToken);
			}

			public override void Release()
			{
				dotRelease();
			}

			public override void Terminate()
			{
				dotTerminate();
			}
		}

		private interface INativeModule
		{
			SetUserToken GetSetUserToken();
			void Initialize(MessageEventHandler callback, IntPtr lParam, int realmId, byte[] userToken, int sizeOfUserToken);
			void LaunchGame(string filename, string arguments);
			void Release();
			void Terminate();
		}

		/// <summary>
		/// The message string is marshalled as an ANSI LPStr. Loader.OnMessage and
		/// Runtime.OnMessage both match this signature.
		/// </summary>
		public delegate void MessageEventHandler(MessageType messageType, [MarshalAs(UnmanagedType.LPStr)] string message, IntPtr lParam);

		/// <summary>
		/// Loader.RaiseCompleted maps the error, success and GameStarted values to a LoadExitCode.
		/// Runtime.OnMessage maps the client and network values to a ConnectionStatus.
		/// </summary>
		public enum MessageType
		{
			Invalid = 0,
			NetworkDnsError = 0x0380,
			DownloadProgressValue = 0x0383,
			DownloadProgressString = 0x0384,
			NetworkError = 0x0385,
			LoadingError = 0x0386,
			LoadingSuccess = 0x0387,
			FatalError = 0x0388,
			GameStarted = 0x0389,
			ClientConnected = 0x038E,
			ClientDisconnected = 0x038F,
		}

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate void SetUserToken([MarshalAs(UnmanagedType.FunctionPtr), In] MessageEventHandler Callback, IntPtr lParam, IntPtr reserved, [In] byte[] userToken, int sizeOfToken);

		private static readonly INativeModule module;
		/// <summary>
		/// Keeps the callback delegate reachable so the GC cannot collect it while native code
		/// holds its function pointer. Each Initialize overwrites it, so only the latest callback
		/// is retained.
		/// </summary>
		private static NativeModule.MessageEventHandler nogc_callback;

		/// <summary>
		/// The backend is fixed once, at type initialization, and later platform checks do not
		/// change it.
		/// </summary>
		static NativeModule()
		{
			if (IsWindows())
			{
				module = Is32bit() ? new Windows32Module() : new Windows64Module();
			}
			else
			{
				module = new UnityModule();
			}
		}

		public static SetUserToken GetSetUserToken()
		{
			return module.GetSetUserToken();
		}

		public static bool IsUnity()
		{
			return !IsWindows();
		}

		public static bool IsWindows()
		{
			var platform = Environment.OSVersion.Platform;
			// Any platform other than Unix or MacOSX counts as Windows, for example Win32NT.
			return platform != PlatformID.Unix && platform != PlatformID.MacOSX;
		}

		public static bool Is32bit()
		{
			// The backend choice relies only on this check. A 4-byte IntPtr selects x86, and
			// anything else selects x64.
			return IntPtr.Size == 4;
		}

		public static bool Is64bit()
		{
			return IntPtr.Size == 8;
		}

		public static void Initialize(int realmId, MessageEventHandler callback, byte[] userToken = null)
		{
			nogc_callback = callback;
			// A null token becomes an empty array, so a length of 0 is passed instead of
			// dereferencing null.
			userToken = userToken ?? new byte[0];
			// The native lParam is always IntPtr.Zero on this path.
			module.Initialize(callback, IntPtr.Zero, realmId, userToken, userToken.Length);
		}

		public static void LaunchGame(string filename, string arguments)
		{
			module.LaunchGame(filename, arguments);
		}

		public static void Release()
		{
			module.Release();
		}

		public static void Terminate()
		{
			module.Terminate();
		}
	}
}
