namespace PlayerIOClient {
	/// <summary>
	/// What went wrong in a call, as the backend reports it.
	/// </summary>
	public enum ErrorCode {
		InternalError = 0,
	}
}
