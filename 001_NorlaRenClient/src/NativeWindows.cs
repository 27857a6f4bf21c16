/*
 * Declares P/Invoke signatures for five Win32 functions in kernel32, ole32, shell32 and psapi. The
 * entries marked SetLastError let a caller read the failure code through Marshal.GetLastWin32Error
 * after a failed call.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace NorlaRen.Client
{
	/// <summary>
	/// Windows API declarations used by the Windows backends and by Runtime.IsActive.
	/// </summary>
	internal static class NativeWindows
	{
		/// <summary>
		/// Uses Ansi marshaling because GetProcAddress takes the export name only as a narrow
		/// string.
		/// </summary>
		[DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern IntPtr GetProcAddress(IntPtr hModule, string procName);

		[DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		public static extern IntPtr GetModuleHandle(string lpModuleName);

		[DllImport("ole32.dll")]
		public static extern int CoInitializeEx(IntPtr pvReserved, int dwCoInit);

		[DllImport("shell32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		public static extern IntPtr ShellExecuteW(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

		/// <summary>
		/// Returns the number of characters copied, or 0 on failure.
		/// </summary>
		[DllImport("psapi.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		public static extern uint GetModuleBaseName(IntPtr hProcess, IntPtr hModule, StringBuilder lpBaseName, int nSize);
	}
}
