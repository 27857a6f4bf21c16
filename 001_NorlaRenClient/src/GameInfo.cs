namespace NorlaRen.Client
{
	/// <summary>
	/// Contains information about the game.
	/// </summary>
	public sealed class GameInfo
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GameInfo"/> class with the given unique ID.
		/// </summary>
		/// <param name="gameId">A unique ID for the game.</param>
		public GameInfo(int gameId)
		{
			// The ID is fixed at construction and cannot be changed from outside the class.
			Id = gameId;
		}

		/// <summary>
		/// Gets the unique ID for the game.
		/// </summary>
		public int Id { get; private set; }
	}
}
