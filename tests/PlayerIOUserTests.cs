/*
 * Checks the sign-in calls, each on a fresh channel from Channel(): authenticate, simple
 * registration and connect, the social connects, and the errors these give. A successful call
 * stores its token in the channel's Token property, which the tests compare with the token in the
 * reply. Register solves the captcha by reading its text out of the image url, so every simple
 * user can be registered without help. Failures come back as PlayerIOError, or
 * PlayerIORegistrationError with one error field per bad input.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using PlayerIOClient;
using PlayerIOClient.Internal;
using Xunit;

/// <summary>
/// Sign-in calls against the backend stand-in: authenticate, simple users, social connects, and
/// their error replies.
/// </summary>
public class PlayerIOUserTests : BackendTest
{
	public PlayerIOUserTests(ServerProcess server)
		: base(server)
	{
	}

	/// <summary>
	/// Registers a simple user, reading the captcha text off the image url as a person would off the
	/// image.
	/// </summary>
	private static identifier117.SimpleRegisterUserOutput Register(HttpChannel channel, string username, string password, string email)
	{
		var captcha = channel.SimpleGetCaptcha("game", 200, 80);
		// The text is the rest of the url after "text=".
		var captchaText = captcha.captchaImageUrl.Substring(captcha.captchaImageUrl.IndexOf("text=") + "text=".Length);
		return channel.SimpleRegister("game", username, password, email, captcha.captchaKey, captchaText, null, null, null, "csharp", null);
	}

	[Fact]
	public void AuthenticateIssuesATokenForTheUserInTheArguments()
	{
		var channel = Channel();
		// The user id is taken from the "userId" entry of the arguments.
		var output = channel.Authenticate("game", null, new Dictionary<string, string> { { "userId", "authUser" }, { "auth", "secret" } }, null, "csharp", null, null);

		Assert.Equal("authUser", output.UserId);
		Assert.NotNull(output.Token);
		Assert.Equal(output.Token, channel.Token);
	}

	[Fact]
	public void ASimpleUserRegistersWithTheCaptchaAndConnectsByUsernameOrEmail()
	{
		var channel = Channel();
		var captcha = channel.SimpleGetCaptcha("game", 200, 80);
		Assert.Contains("width=200", captcha.captchaImageUrl);
		Assert.Contains("height=80", captcha.captchaImageUrl);

		var registered = Register(channel, "carol", "pw1", "carol@example.com");
		// Registering signs the channel in; its Token is the one in the registration reply.
		Assert.Equal(registered.token, channel.Token);

		// Fresh channels connect by username and by email; both reach the same user id, and each
		// connect gets a token of its own.
		var byName = Channel().SimpleConnect("game", "carol", "pw1", null, "csharp", null);
		var byEmail = Wait<identifier117.SimpleConnectUserOutput>((success, error) => Channel().SimpleConnect("game", "carol@example.com", "pw1", null, "csharp", null, success, error));
		Assert.Equal(registered.userId, byName.userId);
		Assert.Equal(registered.userId, byEmail.userId);
		Assert.NotEqual(byName.token, byEmail.token);

		// No reply is checked; the call only has to return without an error.
		channel.SimpleRecoverPassword("game", "carol@example.com");

		var loginInfo = channel.SimpleUserGetSecureLoginInfo();
		var publicKey = RSA.Create();
		// publicKey is base64 of a SubjectPublicKeyInfo; the import throws if it isn't a valid RSA
		// key.
		publicKey.ImportSubjectPublicKeyInfo(Convert.FromBase64String(loginInfo.publicKey), out _);
		// A second call gives a different nonce.
		Assert.NotEqual(loginInfo.nonce, channel.SimpleUserGetSecureLoginInfo().nonce);
	}

	[Fact]
	public void SocialConnectsAcceptTheGivenTokenForAUser()
	{
		var kongregate = Channel();
		var kongregateOutput = kongregate.KongregateConnect("game", "k42", "kongToken", null, "csharp", null);
		var facebook = Channel();
		var facebookOutput = facebook.FacebookOAuthConnect("game", "fbToken", null, null, "csharp", null);
		var steam = Channel();
		var steamOutput = steam.SteamConnect("game", "480", "steamTicket", null, "csharp", null);

		// Each social user id contains the id or token given, so different tokens give different
		// users.
		Assert.Contains("k42", kongregateOutput.userId);
		Assert.Equal(kongregateOutput.token, kongregate.Token);
		Assert.Contains("fbToken", facebookOutput.userId);
		Assert.Equal(facebookOutput.token, facebook.Token);
		Assert.Contains("steamTicket", steamOutput.userId);
		Assert.Equal(steamOutput.token, steam.Token);
	}

	[Fact]
	public void RegisteringATakenUsernameOrAnEmailThatIsNoAddressGivesThatFieldsError()
	{
		var channel = Channel();
		Register(channel, "dave", "pw1", null);

		// The taken username sets only UsernameError; the other three error fields stay null.
		var taken = Assert.Throws<PlayerIORegistrationError>(() => Register(channel, "dave", "pw2", null));
		// An email without "@" sets EmailError; the username is new, so UsernameError is null.
		var email = Assert.Throws<PlayerIORegistrationError>(() => Register(channel, "dave2", "pw2", "dave.example.com"));

		Assert.Equal(ErrorCode.InvalidRegistrationData, taken.ErrorCode);
		Assert.NotNull(taken.UsernameError);
		Assert.Null(taken.PasswordError);
		Assert.Null(taken.EmailError);
		Assert.Null(taken.CaptchaError);
		Assert.Equal(ErrorCode.InvalidRegistrationData, email.ErrorCode);
		Assert.NotNull(email.EmailError);
		Assert.Null(email.UsernameError);
	}

	[Fact]
	public void SimpleConnectRefusesAWrongPasswordAndAnUnknownUser()
	{
		var channel = Channel();
		Register(channel, "erin", "pw1", null);

		// A known user with a wrong password gives InvalidPassword; an unknown name gives
		// UnknownUser.
		Assert.Equal(ErrorCode.InvalidPassword, Assert.Throws<PlayerIOError>(() => channel.SimpleConnect("game", "erin", "wrong", null, "csharp", null)).ErrorCode);
		Assert.Equal(ErrorCode.UnknownUser, Assert.Throws<PlayerIOError>(() => channel.SimpleConnect("game", "nobody", "pw1", null, "csharp", null)).ErrorCode);
	}

	[Fact]
	public void ASocialConnectWithAnEmptyTokenIsAnInvalidArgument()
	{
		var channel = Channel();
		var error = Assert.Throws<PlayerIOError>(() => channel.FacebookOAuthConnect("game", "", null, null, "csharp", null));

		Assert.Equal(ErrorCode.InvalidArgument, error.ErrorCode);
		// The refused connect leaves Token null on the channel.
		Assert.Null(channel.Token);
	}
}
