namespace NorlaRen.Client
{
	/// <summary>
	/// Provides information for the <see cref="Loader.Progress"/> event sent when FENTEVEX's load status is changed.
	/// </summary>
	public sealed class LoadProgressEventArgs : LoadEventArgs
	{
		/// <summary>
		/// Progress stays 0 when no "number%" pattern is found.
		/// </summary>
		internal LoadProgressEventArgs(string message)
			: base(message)
		{
			int progress;
			if (TryParseProgress(message, out progress))
				Progress = progress;
		}

		internal LoadProgressEventArgs(string message, int progress)
			: base(message) { Progress = progress; }

		/// <summary>
		/// The download progress (0-100) extracted from the status message parameter.
		/// </summary>
		public int Progress { get; private set; }

		/// <summary>
		/// Reads the number that ends at '%' and starts after the nearest space before it, for
		/// example "Downloading 42%" gives 42.
		/// </summary>
		internal static bool TryParseProgress(string message, out int progress)
		{
			progress = 0;
			var percentageIndex = message.IndexOf('%');
			if (percentageIndex == -1)
			{
				return false;
			}

			// Search for beginning of number
			for (var i = percentageIndex; i >= 0; i--)
			{
				// Walks back to the nearest space. The substring keeps that leading space, which
				// int.TryParse accepts.
				if (message[i] != ' ')
					continue;

				// Exract number from string
				var percentage = message.Substring(i, percentageIndex - i);
				return int.TryParse(percentage, out progress);
			}

			// Reached when no space comes before '%', for example "42%", so that case is not
			// parsed.
			return false;
		}
	}
}
