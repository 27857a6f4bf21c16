using System;

namespace PlayerIOClient {
	/// <summary>
	/// An error that the backend answered with, or that a call met on its way.
	/// </summary>
	public class PlayerIOError : Exception {
		public PlayerIOError(ErrorCode errorCode, string message)
			: base(message) {
			ErrorCode = errorCode;
		}

		public ErrorCode ErrorCode { get; private set; }
	}

	/// <summary>
	/// A failed registration, with one error message per registration field that was refused.
	/// </summary>
	public class PlayerIORegistrationError : PlayerIOError {
		public PlayerIORegistrationError(ErrorCode errorCode, string message, string usernameError, string passwordError, string emailError, string captchaError)
			: base(errorCode, message) {
			UsernameError = usernameError;
			PasswordError = passwordError;
			EmailError = emailError;
			CaptchaError = captchaError;
		}

		public string UsernameError { get; private set; }
		public string PasswordError { get; private set; }
		public string EmailError { get; private set; }
		public string CaptchaError { get; private set; }
	}
}
