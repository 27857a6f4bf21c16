namespace PlayerIOClient {
	/// <summary>
	/// What went wrong in a call, as the backend reports it.
	/// </summary>
	public enum ErrorCode {
		InternalError = 0,
		InvalidArgument = 1,
		AccessDenied = 2,
		UnknownUser = 3,
		InvalidPassword = 4,
		InvalidRegistrationData = 5,
		UnknownRoom = 6,
		RoomAlreadyExists = 7,
		UnknownObject = 8,
		NotEnoughCoins = 9,
		UnknownItem = 10,
		UnknownAchievement = 11,
		ObjectAlreadyExists = 12,
	}
}
