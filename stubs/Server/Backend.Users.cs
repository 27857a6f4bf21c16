// Sign-in calls: authenticate, the simple users (captcha, register, connect, password recovery,
// secure login info) and the social connects. A simple user's id is "simple" + username; a social
// connect accepts the given token without asking the sign-in service and derives the user id from
// what it was given.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using PlayerIOClient;
using PlayerIOClient.Internal;

static partial class Backend
{
	private sealed class SimpleUser
	{
		public string UserId;
		public string Username;
		public string Password;
		public string Email;
	}

	/// <summary>
	/// Registered simple users by username.
	/// </summary>
	private static readonly Dictionary<string, SimpleUser> simpleUsers = new Dictionary<string, SimpleUser>();
	/// <summary>
	/// The text of each captcha handed out, by captcha key.
	/// </summary>
	private static readonly Dictionary<string, string> captchas = new Dictionary<string, string>();
	/// <summary>
	/// The user ids that a password recovery was sent for.
	/// </summary>
	private static readonly List<string> recoveriesSent = new List<string>();
	private static readonly RSA secureLoginKey = RSA.Create();

	static partial void UserRoutes()
	{
		On<identifier117.AuthenticateArgs, identifier117.AuthenticateOutput>(13, args =>
		{
			var userId = identifier29.Convert(args.AuthenticationArguments).GetValueOrDefault("userId");
			if (string.IsNullOrEmpty(userId)) throw Error(ErrorCode.InvalidArgument, "The authentication arguments need a userId.");
			return new identifier117.AuthenticateOutput { Token = Login(userId), UserId = userId };
		});
		On<identifier117.SimpleConnectInput, identifier117.SimpleConnectUserOutput>(400, args =>
		{
			var user = FindSimpleUser(args.usernameOrEmail);
			if (user.Password != args.password) throw Error(ErrorCode.InvalidPassword, "Wrong password for " + args.usernameOrEmail + ".");
			return new identifier117.SimpleConnectUserOutput { token = Login(user.UserId), userId = user.UserId };
		});
		On<identifier117.SimpleRegisterInput, identifier117.SimpleRegisterUserOutput>(403, args =>
		{
			string captchaText;
			if (string.IsNullOrEmpty(args.username) || simpleUsers.ContainsKey(args.username)) throw RegistrationError("Invalid username.", "The username is missing or taken.", null, null, null);
			if (string.IsNullOrEmpty(args.password)) throw RegistrationError("Invalid password.", null, "A password is required.", null, null);
			if (args.email != null && !args.email.Contains('@')) throw RegistrationError("Invalid email.", null, null, "The email is not an address.", null);
			if (args.captchaKey == null || !captchas.TryGetValue(args.captchaKey, out captchaText)) throw RegistrationError("Invalid captcha.", null, null, null, "Unknown captcha key.");
			if (args.captchaValue != captchaText) throw RegistrationError("Invalid captcha.", null, null, null, "The captcha value does not match.");
			captchas.Remove(args.captchaKey);
			var user = new SimpleUser { UserId = "simple" + args.username, Username = args.username, Password = args.password, Email = args.email };
			simpleUsers[user.Username] = user;
			return new identifier117.SimpleRegisterUserOutput { token = Login(user.UserId), userId = user.UserId };
		});
		On<identifier117.SimpleRecoverPasswordInput, identifier117.SimpleRecoverPasswordOutput>(406, args =>
		{
			// A recovery only records the user's id here; no email goes out, unlike the real
			// service, which mails the user a way to reset the password.
			recoveriesSent.Add(FindSimpleUser(args.usernameOrEmail).UserId);
			return new identifier117.SimpleRecoverPasswordOutput();
		});
		On<identifier117.KongregateConnectInput, identifier117.KongregateConnectOutput>(412, args =>
		{
			if (string.IsNullOrEmpty(args.userId) || string.IsNullOrEmpty(args.gameAuthToken)) throw Error(ErrorCode.InvalidArgument, "A user id and a game auth token are required.");
			var userId = "kongregate" + args.userId;
			return new identifier117.KongregateConnectOutput { token = Login(userId), userId = userId };
		});
		On<identifier117.SimpleGetCaptchaInput, identifier117.SimpleGetCaptchaOutput>(415, args =>
		{
			var key = Guid.NewGuid().ToString("N");
			captchas[key] = RandomNumberGenerator.GetString("ABCDEFGHJKLMNPQRSTUVWXYZ23456789", 5);
			// A person reads the text off the image; a program reads it off the image url's query.
			return new identifier117.SimpleGetCaptchaOutput { captchaKey = key, captchaImageUrl = "captcha/" + key + ".png?width=" + args.width + "&height=" + args.height + "&text=" + captchas[key] };
		});
		On<identifier117.FacebookOAuthConnectInput, identifier117.FacebookOAuthConnectOutput>(418, args =>
		{
			if (string.IsNullOrEmpty(args.accessToken)) throw Error(ErrorCode.InvalidArgument, "An access token is required.");
			var userId = "fb" + args.accessToken;
			return new identifier117.FacebookOAuthConnectOutput { token = Login(userId), userId = userId };
		});
		On<identifier117.SteamConnectInput, identifier117.SteamConnectOutput>(421, args =>
		{
			if (string.IsNullOrEmpty(args.steamSessionTicket)) throw Error(ErrorCode.InvalidArgument, "A session ticket is required.");
			var userId = "steam" + args.steamSessionTicket;
			return new identifier117.SteamConnectOutput { token = Login(userId), userId = userId };
		});
		On<identifier117.SimpleUserGetSecureLoginInfoInput, identifier117.SimpleUserGetSecureLoginInfoOutput>(424, args =>
		{
			return new identifier117.SimpleUserGetSecureLoginInfoOutput { publicKey = Convert.ToBase64String(secureLoginKey.ExportSubjectPublicKeyInfo()), nonce = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)) };
		});
	}

	/// <summary>
	/// The simple user with that username or email.
	/// </summary>
	private static SimpleUser FindSimpleUser(string usernameOrEmail)
	{
		foreach (var user in simpleUsers.Values)
		{
			if (user.Username == usernameOrEmail || (user.Email != null && user.Email == usernameOrEmail)) return user;
		}
		throw Error(ErrorCode.UnknownUser, "No user " + usernameOrEmail + ".");
	}

	private static BackendError RegistrationError(string message, string usernameError, string passwordError, string emailError, string captchaError)
	{
		return new BackendError(new identifier117.identifier617 { identifier618 = (int)ErrorCode.InvalidRegistrationData, identifier619 = message, identifier620 = usernameError, identifier621 = passwordError, identifier622 = emailError, identifier623 = captchaError });
	}
}
