namespace NorlaRen.Client
{
	/// <summary>
	/// The final status of a load, as reported by <see cref="Loader.Completed"/>.
	/// </summary>
	public enum LoadExitCode
	{
		Success,
		GameStarted,
		GameError,
		FatalError,
		LoadingError,
		NetworkDomainNameError,
		NetworkError,
		UnknownError,
	}
}
