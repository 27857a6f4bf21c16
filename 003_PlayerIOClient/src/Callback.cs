/*
 * Declares callback delegate types that take either no argument or one typed value.
 */
namespace PlayerIOClient {
	public delegate void Callback();
	public delegate void Callback<T>(T value);
}
