using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

/// <summary>
/// Starts the stand-in server (Server.dll beside the caller's binaries) as a separate process on a
/// free loopback port, and kills it on Dispose.
/// </summary>
public sealed class ServerProcess : IDisposable
{
	private readonly Process m_process;

	public ServerProcess()
	{
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		var port = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();

		var startInfo = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
		startInfo.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Server.dll"));
		startInfo.ArgumentList.Add(port.ToString());
		m_process = Process.Start(startInfo);
		m_process.StandardOutput.ReadLine();
		Url = "http://127.0.0.1:" + port + "/";
	}

	/// <summary>
	/// The base URL, e.g. "http://127.0.0.1:PORT/".
	/// </summary>
	public string Url { get; }

	public void Dispose()
	{
		m_process.Kill();
		m_process.Dispose();
	}
}
