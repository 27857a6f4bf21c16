/*
 * An exception carrying a LoadExitCode. Loader.Load catches it and reports that code and message
 * through Completed.
 */
using System;

namespace NorlaRen.Client
{
	internal sealed class LoadException : Exception
	{
		public LoadException(LoadExitCode exitCode, string message)
			: base(message)
		{
			ExitCode = exitCode;
		}

		public LoadException(LoadExitCode exitCode, string message, Exception innerException)
			: base(message, innerException)
		{
			ExitCode = exitCode;
		}

		public LoadExitCode ExitCode { get; set; }
	}
}
