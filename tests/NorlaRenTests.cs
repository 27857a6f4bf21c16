/*
 * Checks the NorlaRen client's Runtime start-up, connection state and release, its Loader's
 * failure on game 0 or no game, progress parsing, and Debug's output. Debug.SetOut captures log
 * lines into a list or writer, and each test that sets it clears it again at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using NorlaRen.Client;
using Xunit;

/// <summary>
/// Runtime and Debug are process-wide, so everything that touches them stays in this one class.
/// </summary>
public class NorlaRenTests
{
	[Fact]
	public void RuntimeInitializesOnceFollowsTheTokenAndReleases()
	{
		var log = new List<string>();
		// Lines may come from loading work that finishes off the test thread, which is why the
		// test waits on done and adds under a lock.
		Debug.SetOut(line => { lock (log) log.Add(line); });
		var progress = new List<LoadProgressEventArgs>();
		LoadCompletedEventArgs completed = null;
		var done = new ManualResetEventSlim();

		Runtime.Initialize(7, (s, e) => { completed = e; done.Set(); }, (s, e) => progress.Add(e));
		Assert.True(done.Wait(5000));

		Assert.Equal(LoadExitCode.Success, completed.Status);
		Assert.True(Runtime.Initialized);
		Assert.Contains(progress, p => p.Message == "Downloading update... 100%" && p.Progress == 100);
		Assert.Contains(progress, p => p.Progress == 50);
		// A second Initialize throws once the runtime is up, even for the same game.
		Assert.Throws<ApplicationException>(() => Runtime.Initialize(7));

		Assert.Equal(ConnectionStatus.Disconnected, Runtime.ConnectionStatus);
		Runtime.UserToken = Encoding.UTF8.GetBytes("token");
		Assert.Equal(ConnectionStatus.Connected, Runtime.ConnectionStatus);
		Assert.True(Runtime.IsActive());
		Runtime.UserToken = new byte[0];
		Assert.Equal(ConnectionStatus.Disconnected, Runtime.ConnectionStatus);

		// "token" is 5 bytes in UTF-8, hence the count in the line.
		Assert.Contains("Client connected to game 7 with a 5-byte token.", log);

		Runtime.Release();
		Assert.Equal(new[] { "Terminating NorlaRen driver and service.", "Releasing NorlaRen loader module." }, log.GetRange(log.Count - 2, 2));
		// The terminated module no longer has the game loaded.
		Runtime.UserToken = Encoding.UTF8.GetBytes("token");
		Assert.Equal("Client connected to game 0 with a 5-byte token.", log[log.Count - 1]);
		// Clearing the output keeps later tests from writing into this list.
		Debug.SetOut((TextWriter)null);
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void LoaderReportsLoadingErrorForGameZeroOrNoGame(bool withGame)
	{
		LoadCompletedEventArgs completed = null;
		var done = new ManualResetEventSlim();
		using (var loader = withGame ? new Loader(0, null) : new Loader())
		{
			loader.Completed += (s, e) => { completed = e; done.Set(); };
			loader.BeginLoad();
			Assert.True(done.Wait(5000));

			LoadExitCode exitCode;
			Assert.True(loader.HasCompleted(out exitCode));
			// For game 0 and for no game alike, both HasCompleted and the Completed event report
			// LoadingError.
			Assert.Equal(LoadExitCode.LoadingError, exitCode);
			Assert.Equal(LoadExitCode.LoadingError, completed.Status);
		}
	}

	[Theory]
	[InlineData("Downloading 42%", 42)]
	[InlineData("42%", 0)]
	[InlineData("Downloading", 0)]
	public void ProgressIsReadFromTheNumberBeforePercent(string message, int expected)
	{
		// Only a number that follows other text counts: "Downloading 42%" gives 42, while "42%" on
		// its own and "Downloading" with no percent both give 0.
		Assert.Equal(expected, new LoadProgressEventArgs(message).Progress);
	}

	[Fact]
	public void DebugWritesToTheGivenWriter()
	{
		var writer = new StringWriter();
		Debug.SetOut(writer);
		Debug.WriteLine("{0} :: {1}", "A", 1);
		Debug.SetOut((TextWriter)null);
		// With the writer cleared, this line goes nowhere, so the writer holds only the first
		// line.
		Debug.WriteLine("discarded");
		Assert.Equal("A :: 1" + Environment.NewLine, writer.ToString());
	}
}
