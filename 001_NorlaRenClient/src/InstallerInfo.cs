/*
 * Installer options default to installation off, visible, and a relative setup path. FullPath
 * resolves it against the current directory, and MajorVersion rereads the file's version resource
 * on each call.
 */
using System.Diagnostics;
using System.IO;

namespace NorlaRen.Client
{
	public sealed class InstallerInfo
	{
		public InstallerInfo()
		{
			Allow = false;
			Filename = @"NorlaRen\NorlaRen_Setup.exe";
			Visible = true;
		}

		public bool Allow { get; set; }

		public string Filename { get; set; }

		public bool Visible { get; set; }

		internal string FullPath { get { return Path.GetFullPath(Filename); } }

		internal int MajorVersion { get { return FileVersionInfo.GetVersionInfo(FullPath).FileMajorPart; } }
	}
}
