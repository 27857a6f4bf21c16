namespace NorlaRen.Client
{
	/// <summary>
	/// The connection state that the native module last reported; Disconnected until it reports one.
	/// </summary>
	public enum ConnectionStatus
	{
		Disconnected,
		Connected,
		DomainResolveError,
		NetworkError,
	}
}
