namespace NorlaRen.Client
{
	/// <summary>
	/// Contains information about the options that <see cref="Loader"/> uses.
	/// </summary>
	public sealed class LoadInfo
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LoadInfo"/> class with the default options.
		/// </summary>
		public LoadInfo()
		{
			Installer = new InstallerInfo();
			// Only Windows launches the game; on other platforms only the module is loaded.
			LoadOnly = !NativeModule.IsWindows();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LoadInfo"/> class with the given unique ID and optional paramaters.
		/// </summary>
		/// <param name="gameId">The unique ID for the game.</param>
		/// <param name="filename">The filename for the game.</param>
		/// <param name="argments">
		/// The optional command-line argments for the game.
		/// Note: FENTEVEX may modify this paramater to pass FENTEVEX-specific information (IPC handshake).
		/// </param>
		public LoadInfo(int gameId, string filename = null, string argments = null)
			: this()
		{
			Game = new GameInfo(gameId);
			Arguments = argments;
			Filename = filename;
		}

		/// <summary>
		/// Gets or sets the optional command-line argments for the game.
		/// Note: FENTEVEX may modify this paramater to pass FENTEVEX-specific information (IPC handshake).
		/// </summary>
		public string Arguments { get; set; }

		/// <summary>
		/// Gets or sets the filename for the game.
		/// </summary>
		public string Filename { get; set; }

		/// <summary>
		/// Gets the game information associated with this object.
		/// </summary>
		public GameInfo Game { get; private set; }

		/// <summary>
		/// Installer configuration and options.
		/// </summary>
		public InstallerInfo Installer { get; private set; }

		/// <summary>
		/// Gets whether to load only FENTEVEX and not launch the game (default: <c>false</c>).
		/// </summary>
		public bool LoadOnly { get; private set; }

		/// <summary>
		/// The game ID is shifted left by 8 bits and bit 0 carries the install permission, for
		/// example ID 5 with install allowed gives 0x501. IDs of 2^23 or more overflow into the
		/// sign bit. Options made without a game count as game 0.
		/// </summary>
		internal int GetRealm(bool allowInstallation)
		{
			return ((Game != null ? Game.Id : 0) << 8) | (allowInstallation ? 1 : 0);
		}
	}
}
