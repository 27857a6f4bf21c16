/*
 * Wraps numbered backend methods as pairs of overloads on the partial class identifier117, where
 * one overload returns or discards the reply of Call and the other hands it to caller callbacks.
 * Each method builds a new request object from its arguments, passes any dictionary arguments
 * through Converter.Convert, and calls Call with a numeric method id plus the request, reply and
 * error types. Callback overloads wrap onSuccess in a lambda that passes on the whole reply, one
 * field of it, or nothing, while onError reaches Call unchanged. No fields are declared here. The
 * two overloads of one method must keep the same id and type arguments.
 */
using Converter = PlayerIOClient.Internal.identifier29;
namespace PlayerIOClient.Internal {
  public abstract partial class identifier117 {
    /// <summary>
    /// Sends method 216 with lastVersion and the endpoint list. The list reference is stored in
    /// ClassifyForNamingInput without copying, so later changes the caller makes to it are visible
    /// through the request. The whole ClassifyForNamingOutput is returned.
    /// </summary>
    public ClassifyForNamingOutput NotificationsRegisterEndpoints(string lastVersion, System.Collections.Generic.List<Endpoint> endpoints) {
      return Call<ClassifyForNamingInput,ClassifyForNamingOutput,PlayerIOError>(216, new ClassifyForNamingInput() { LastVersion = lastVersion, Endpoints = endpoints });
    }
    public void NotificationsRegisterEndpoints(string lastVersion, System.Collections.Generic.List<Endpoint> endpoints, Callback<ClassifyForNamingOutput> onSuccess, Callback<PlayerIOError> onError) {
      // A null onSuccess becomes a null success callback for Call; otherwise a lambda forwards the
      // whole reply. The same null guard sits in front of every callback overload in this class,
      // so none of them calls a null delegate itself.
      Call<ClassifyForNamingInput,ClassifyForNamingOutput,PlayerIOError>(216, new ClassifyForNamingInput() { LastVersion = lastVersion, Endpoints = endpoints }, onSuccess == null ? null : new Callback<ClassifyForNamingOutput>(result => onSuccess(result)), onError);
    }
    public void NotificationsSend(System.Collections.Generic.List<NotificationEnvelope> notifications) {
      // The NotificationsSendOutput that Call produces is discarded, which is why this overload
      // returns void even though method 219 has a typed reply.
      Call<NotificationsSendInput,NotificationsSendOutput,PlayerIOError>(219, new NotificationsSendInput() { Notifications = notifications });
    }
    public void NotificationsSend(System.Collections.Generic.List<NotificationEnvelope> notifications, Callback onSuccess, Callback<PlayerIOError> onError) {
      // onSuccess is the parameterless Callback here, so the lambda takes the
      // NotificationsSendOutput and ignores it; the caller learns only that the call succeeded.
      Call<NotificationsSendInput,NotificationsSendOutput,PlayerIOError>(219, new NotificationsSendInput() { Notifications = notifications }, onSuccess == null ? null : new Callback<NotificationsSendOutput>(result => onSuccess()), onError);
    }
    public NotificationsToggleEndpointsOutput NotificationsToggleEndpoints(string lastVersion, System.Collections.Generic.List<NotificationsEndpointId> endpoints, bool enabled) {
      // NamingEndpointsMessage carries one Enabled flag next to the id list, so a single call
      // sends the same value for every id. For example, enabled false with three ids sends one
      // request holding all three ids and false once.
      return Call<NamingEndpointsMessage,NotificationsToggleEndpointsOutput,PlayerIOError>(222, new NamingEndpointsMessage() { LastVersion = lastVersion, Endpoints = endpoints, Enabled = enabled });
    }
    /// <summary>
    /// Callback form of method 222; the full reply reaches onSuccess unchanged.
    /// </summary>
    public void NotificationsToggleEndpoints(string lastVersion, System.Collections.Generic.List<NotificationsEndpointId> endpoints, bool enabled, Callback<NotificationsToggleEndpointsOutput> onSuccess, Callback<PlayerIOError> onError) {
      // This builds the same request as the overload above. Keep id 222 and the three type
      // arguments identical in both, or the two forms would stop calling the same backend method.
      Call<NamingEndpointsMessage,NotificationsToggleEndpointsOutput,PlayerIOError>(222, new NamingEndpointsMessage() { LastVersion = lastVersion, Endpoints = endpoints, Enabled = enabled }, onSuccess == null ? null : new Callback<NotificationsToggleEndpointsOutput>(result => onSuccess(result)), onError);
    }
    public NotificationsDeleteEndpointsOutput NotificationsDeleteEndpoints(string lastVersion, System.Collections.Generic.List<NotificationsEndpointId> endpoints) {
      // Method 225 takes the same lastVersion and endpoint-id list as 222 but has no flag, and it
      // uses its own NotificationsDeleteEndpointsArgs request type.
      return Call<NotificationsDeleteEndpointsArgs,NotificationsDeleteEndpointsOutput,PlayerIOError>(225, new NotificationsDeleteEndpointsArgs() { LastVersion = lastVersion, Endpoints = endpoints });
    }
    /// <summary>
    /// Callback form of method 225; the reply is passed through whole.
    /// </summary>
    public void NotificationsDeleteEndpoints(string lastVersion, System.Collections.Generic.List<NotificationsEndpointId> endpoints, Callback<NotificationsDeleteEndpointsOutput> onSuccess, Callback<PlayerIOError> onError) {
      Call<NotificationsDeleteEndpointsArgs,NotificationsDeleteEndpointsOutput,PlayerIOError>(225, new NotificationsDeleteEndpointsArgs() { LastVersion = lastVersion, Endpoints = endpoints }, onSuccess == null ? null : new Callback<NotificationsDeleteEndpointsOutput>(result => onSuccess(result)), onError);
    }
    public void GameRequestsSend(string requestType, System.Collections.Generic.Dictionary<string,string> requestData, System.Collections.Generic.List<string> requestRecipients) {
      // requestData passes through Converter.Convert before it is stored, while requestType and
      // requestRecipients go in as given. The GameRequestsSendOutput reply is dropped.
      Call<GameRequestsSendArgs,GameRequestsSendOutput,PlayerIOError>(241, new GameRequestsSendArgs() { RequestType = requestType, RequestData = Converter.Convert(requestData), RequestRecipients = requestRecipients });
    }
    public void GameRequestsSend(string requestType, System.Collections.Generic.Dictionary<string,string> requestData, System.Collections.Generic.List<string> requestRecipients, Callback onSuccess, Callback<PlayerIOError> onError) {
      // Convert runs when the request object is built, once per call, before Call is reached. The
      // parameterless onSuccess gets nothing from the reply.
      Call<GameRequestsSendArgs,GameRequestsSendOutput,PlayerIOError>(241, new GameRequestsSendArgs() { RequestType = requestType, RequestData = Converter.Convert(requestData), RequestRecipients = requestRecipients }, onSuccess == null ? null : new Callback<GameRequestsSendOutput>(result => onSuccess()), onError);
    }
    public GameRequestsRefreshOutput GameRequestsRefresh(System.Collections.Generic.List<string> playCodes) {
      // The play codes are sent for method 244, and the whole GameRequestsRefreshOutput is
      // returned so the caller can read any of its fields.
      return Call<GameRequestsRefreshArgs,GameRequestsRefreshOutput,PlayerIOError>(244, new GameRequestsRefreshArgs() { PlayCodes = playCodes });
    }
    /// <summary>
    /// Callback form of method 244; the reply is passed through whole.
    /// </summary>
    public void GameRequestsRefresh(System.Collections.Generic.List<string> playCodes, Callback<GameRequestsRefreshOutput> onSuccess, Callback<PlayerIOError> onError) {
      Call<GameRequestsRefreshArgs,GameRequestsRefreshOutput,PlayerIOError>(244, new GameRequestsRefreshArgs() { PlayCodes = playCodes }, onSuccess == null ? null : new Callback<GameRequestsRefreshOutput>(result => onSuccess(result)), onError);
    }
    public identifier474 GameRequestsDelete(System.Collections.Generic.List<string> requestIds) {
      // The request type identifier472 holds the ids in its identifier473 field. The reply of type
      // identifier474 is returned whole, with no unwrapping.
      return Call<identifier472,identifier474,PlayerIOError>(247, new identifier472() { identifier473 = requestIds });
    }
    public void GameRequestsDelete(System.Collections.Generic.List<string> requestIds, Callback<identifier474> onSuccess, Callback<PlayerIOError> onError) {
      // This is the callback form of method 247. The lambda forwards the identifier474 reply as it
      // arrives.
      Call<identifier472,identifier474,PlayerIOError>(247, new identifier472() { identifier473 = requestIds }, onSuccess == null ? null : new Callback<identifier474>(result => onSuccess(result)), onError);
    }
    /// <summary>
    /// Method 271. lastVersion is sent so the backend can compare it with its own state; the full
    /// reply is returned.
    /// </summary>
    public identifier480 AchievementsRefresh(string lastVersion) {
      // The string is the only thing sent: it goes into field identifier479 of a new
      // identifier478.
      return Call<identifier478,identifier480,PlayerIOError>(271, new identifier478() { identifier479 = lastVersion });
    }
    public void AchievementsRefresh(string lastVersion, Callback<identifier480> onSuccess, Callback<PlayerIOError> onError) {
      // This is the callback form of method 271 and passes the identifier480 reply on unchanged.
      Call<identifier478,identifier480,PlayerIOError>(271, new identifier478() { identifier479 = lastVersion }, onSuccess == null ? null : new Callback<identifier480>(result => onSuccess(result)), onError);
    }
    /// <summary>
    /// Method 274. Unlike most wrappers this unwraps the reply and returns only the per-user list, so
    /// the rest of the reply never reaches the caller.
    /// </summary>
    public System.Collections.Generic.List<identifier496> AchievementsLoad(System.Collections.Generic.List<string> userIds) {
      // userIds go into identifier493. The identifier494 reply is kept only long enough to read
      // its identifier495 list.
      var output = Call<identifier492,identifier494,PlayerIOError>(274, new identifier492() { identifier493 = userIds });
      return output.identifier495;
    }
    /// <summary>
    /// The callback receives only that list, matching the blocking form, so both variants give
    /// callers the same list type.
    /// </summary>
    public void AchievementsLoad(System.Collections.Generic.List<string> userIds, Callback<System.Collections.Generic.List<identifier496>> onSuccess, Callback<PlayerIOError> onError) {
      // The lambda reads identifier495 from the reply before it calls onSuccess, so the unwrapping
      // happens inside the callback that Call receives, not in Call.
      Call<identifier492,identifier494,PlayerIOError>(274, new identifier492() { identifier493 = userIds }, onSuccess == null ? null : new Callback<identifier494>(result => onSuccess(result.identifier495)), onError);
    }
    public identifier503 AchievementsProgressSet(string achievementId, int progress) {
      // Method 277 sends the id in identifier501 and the progress value in identifier502, as
      // given. The method itself does no range check or arithmetic.
      return Call<identifier500,identifier503,PlayerIOError>(277, new identifier500() { identifier501 = achievementId, identifier502 = progress });
    }
    public void AchievementsProgressSet(string achievementId, int progress, Callback<identifier503> onSuccess, Callback<PlayerIOError> onError) {
      Call<identifier500,identifier503,PlayerIOError>(277, new identifier500() { identifier501 = achievementId, identifier502 = progress }, onSuccess == null ? null : new Callback<identifier503>(result => onSuccess(result)), onError);
    }
    public AddOutput AchievementsProgressAdd(string achievementId, int progressDelta) {
      // AddInput carries progressDelta rather than a total. For example, a delta of 2 is sent as
      // 2, and nothing in this method adds it to any stored value.
      return Call<AddInput,AddOutput,PlayerIOError>(280, new AddInput() { achievementId = achievementId, progressDelta = progressDelta });
    }
    public void AchievementsProgressAdd(string achievementId, int progressDelta, Callback<AddOutput> onSuccess, Callback<PlayerIOError> onError) {
      // Same request as the blocking form; the AddOutput reply reaches onSuccess whole.
      Call<AddInput,AddOutput,PlayerIOError>(280, new AddInput() { achievementId = achievementId, progressDelta = progressDelta }, onSuccess == null ? null : new Callback<AddOutput>(result => onSuccess(result)), onError);
    }
    public MaxOutput AchievementsProgressMax(string achievementId, int progress) {
      // This has the same argument shape as AchievementsProgressSet but is sent as method 283 with
      // MaxInput. Swapping the id or the input type between the two would silently change which
      // backend operation runs.
      return Call<MaxInput,MaxOutput,PlayerIOError>(283, new MaxInput() { achievementId = achievementId, progress = progress });
    }
    public void AchievementsProgressMax(string achievementId, int progress, Callback<MaxOutput> onSuccess, Callback<PlayerIOError> onError) {
      Call<MaxInput,MaxOutput,PlayerIOError>(283, new MaxInput() { achievementId = achievementId, progress = progress }, onSuccess == null ? null : new Callback<MaxOutput>(result => onSuccess(result)), onError);
    }
    public CompleteOutput AchievementsProgressComplete(string achievementId) {
      // Method 286 sends only the achievement id in CompleteInput; there is no progress argument.
      return Call<CompleteInput,CompleteOutput,PlayerIOError>(286, new CompleteInput() { achievementId = achievementId });
    }
    public void AchievementsProgressComplete(string achievementId, Callback<CompleteOutput> onSuccess, Callback<PlayerIOError> onError) {
      Call<CompleteInput,CompleteOutput,PlayerIOError>(286, new CompleteInput() { achievementId = achievementId }, onSuccess == null ? null : new Callback<CompleteOutput>(result => onSuccess(result)), onError);
    }
    public PlayerInsightState PlayerInsightRefresh() {
      // The request is an empty RefreshPlayerInsightInput, so method 301 gets no arguments from
      // the client.
      var output = Call<RefreshPlayerInsightInput,RefreshPlayerInsightOutput,PlayerIOError>(301, new RefreshPlayerInsightInput());
      // Only the playerInsight field of the reply is returned, so both overloads give callers a
      // PlayerInsightState rather than the reply type.
      return output.playerInsight;
    }
    public void PlayerInsightRefresh(Callback<PlayerInsightState> onSuccess, Callback<PlayerIOError> onError) {
      Call<RefreshPlayerInsightInput,RefreshPlayerInsightOutput,PlayerIOError>(301, new RefreshPlayerInsightInput(), onSuccess == null ? null : new Callback<RefreshPlayerInsightOutput>(result => onSuccess(result.playerInsight)), onError);
    }
    public PlayerInsightState PlayerInsightSetSegments(System.Collections.Generic.List<string> segments) {
      // The segments list is stored as given. Like the refresh, this returns only playerInsight,
      // so callers see the same state type after setting segments as after refreshing.
      var output = Call<PlayerInsightSetSegmentsInput,PlayerInsightSetSegmentsOutput,PlayerIOError>(304, new PlayerInsightSetSegmentsInput() { segments = segments });
      return output.playerInsight;
    }
    public void PlayerInsightSetSegments(System.Collections.Generic.List<string> segments, Callback<PlayerInsightState> onSuccess, Callback<PlayerIOError> onError) {
      // The lambda unwraps playerInsight from PlayerInsightSetSegmentsOutput before it calls
      // onSuccess, matching the blocking overload.
      Call<PlayerInsightSetSegmentsInput,PlayerInsightSetSegmentsOutput,PlayerIOError>(304, new PlayerInsightSetSegmentsInput() { segments = segments }, onSuccess == null ? null : new Callback<PlayerInsightSetSegmentsOutput>(result => onSuccess(result.playerInsight)), onError);
    }
    public void PlayerInsightTrackInvitedBy(string invitingUserId, string invitationChannel) {
      // Both strings are sent as given for method 307, and the reply is discarded.
      Call<PlayerInsightTrackInvitedByInput,PlayerInsightTrackInvitedByOutput,PlayerIOError>(307, new PlayerInsightTrackInvitedByInput() { invitingUserId = invitingUserId, invitationChannel = invitationChannel });
    }
    public void PlayerInsightTrackInvitedBy(string invitingUserId, string invitationChannel, Callback onSuccess, Callback<PlayerIOError> onError) {
      Call<PlayerInsightTrackInvitedByInput,PlayerInsightTrackInvitedByOutput,PlayerIOError>(307, new PlayerInsightTrackInvitedByInput() { invitingUserId = invitingUserId, invitationChannel = invitationChannel }, onSuccess == null ? null : new Callback<PlayerInsightTrackInvitedByOutput>(result => onSuccess()), onError);
    }
    public void PlayerInsightTrackEvents(System.Collections.Generic.List<TrackEventsParamsItem> events) {
      // Method 311 sends the whole events list in one request. Nothing here checks the count, so
      // an empty list still produces a call.
      Call<TrackEventsInput,TrackEventsOutput,PlayerIOError>(311, new TrackEventsInput() { events = events });
    }
    public void PlayerInsightTrackEvents(System.Collections.Generic.List<TrackEventsParamsItem> events, Callback onSuccess, Callback<PlayerIOError> onError) {
      Call<TrackEventsInput,TrackEventsOutput,PlayerIOError>(311, new TrackEventsInput() { events = events }, onSuccess == null ? null : new Callback<TrackEventsOutput>(result => onSuccess()), onError);
    }
    public void PlayerInsightTrackExternalPayment(string currency, int amount) {
      // currency and amount are stored as given; amount is an int, so this method does no
      // conversion or rounding.
      Call<TrackExternalPaymentInput,TrackExternalPaymentOutput,PlayerIOError>(314, new TrackExternalPaymentInput() { currency = currency, amount = amount });
    }
    public void PlayerInsightTrackExternalPayment(string currency, int amount, Callback onSuccess, Callback<PlayerIOError> onError) {
      Call<TrackExternalPaymentInput,TrackExternalPaymentOutput,PlayerIOError>(314, new TrackExternalPaymentInput() { currency = currency, amount = amount }, onSuccess == null ? null : new Callback<TrackExternalPaymentOutput>(result => onSuccess()), onError);
    }
    public void PlayerInsightSessionKeepAlive() {
      // This sends an empty request for method 317 and discards the reply. Each call sends one
      // request, because nothing here throttles or caches.
      Call<PlayerInsightSessionKeepAliveInput,PlayerInsightSessionKeepAliveOutput,PlayerIOError>(317, new PlayerInsightSessionKeepAliveInput());
    }
    public void PlayerInsightSessionKeepAlive(Callback onSuccess, Callback<PlayerIOError> onError) {
      Call<PlayerInsightSessionKeepAliveInput,PlayerInsightSessionKeepAliveOutput,PlayerIOError>(317, new PlayerInsightSessionKeepAliveInput(), onSuccess == null ? null : new Callback<PlayerInsightSessionKeepAliveOutput>(result => onSuccess()), onError);
    }
    public void PlayerInsightSessionStop() {
      // Method 320 likewise sends an empty request and ignores the reply.
      Call<PlayerInsightSessionStopInput,PlayerInsightSessionStopOutput,PlayerIOError>(320, new PlayerInsightSessionStopInput());
    }
    public void PlayerInsightSessionStop(Callback onSuccess, Callback<PlayerIOError> onError) {
      Call<PlayerInsightSessionStopInput,PlayerInsightSessionStopOutput,PlayerIOError>(320, new PlayerInsightSessionStopInput(), onSuccess == null ? null : new Callback<PlayerInsightSessionStopOutput>(result => onSuccess()), onError);
    }
    public System.Collections.Generic.List<OneScore> OneScoreLoad(System.Collections.Generic.List<string> userIds) {
      // userIds are sent for method 351 in OneScoreLoadInput.
      var output = Call<OneScoreLoadInput,OneScoreLoadOutput,PlayerIOError>(351, new OneScoreLoadInput() { userIds = userIds });
      // Returns the reply's results list, not the reply object. The callback overload does the
      // same so both forms hand out List<OneScore>.
      return output.results;
    }
    public void OneScoreLoad(System.Collections.Generic.List<string> userIds, Callback<System.Collections.Generic.List<OneScore>> onSuccess, Callback<PlayerIOError> onError) {
      Call<OneScoreLoadInput,OneScoreLoadOutput,PlayerIOError>(351, new OneScoreLoadInput() { userIds = userIds }, onSuccess == null ? null : new Callback<OneScoreLoadOutput>(result => onSuccess(result.results)), onError);
    }
    public OneScore OneScoreSet(int score) {
      // score is sent as given. OneScoreSet, OneScoreAdd and OneScoreRefresh all unwrap the
      // reply's result field, so each returns a single OneScore.
      var output = Call<OneScoreSetInput,OneScoreSetOutput,PlayerIOError>(354, new OneScoreSetInput() { score = score });
      return output.result;
    }
    public void OneScoreSet(int score, Callback<OneScore> onSuccess, Callback<PlayerIOError> onError) {
      Call<OneScoreSetInput,OneScoreSetOutput,PlayerIOError>(354, new OneScoreSetInput() { score = score }, onSuccess == null ? null : new Callback<OneScoreSetOutput>(result => onSuccess(result.result)), onError);
    }
    public OneScore OneScoreAdd(int score) {
      // This has the same int field name and shape as OneScoreSet but is sent as method 357. For
      // example, a score of 10 goes to 357 here and to 354 through OneScoreSet.
      var output = Call<OneScoreAddInput,OneScoreAddOutput,PlayerIOError>(357, new OneScoreAddInput() { score = score });
      return output.result;
    }
    public void OneScoreAdd(int score, Callback<OneScore> onSuccess, Callback<PlayerIOError> onError) {
      Call<OneScoreAddInput,OneScoreAddOutput,PlayerIOError>(357, new OneScoreAddInput() { score = score }, onSuccess == null ? null : new Callback<OneScoreAddOutput>(result => onSuccess(result.result)), onError);
    }
    public OneScore OneScoreRefresh() {
      // The request is empty; the current OneScore comes from the reply's result field.
      var output = Call<OneScoreRefreshInput,OneScoreRefreshOutput,PlayerIOError>(360, new OneScoreRefreshInput());
      return output.result;
    }
    public void OneScoreRefresh(Callback<OneScore> onSuccess, Callback<PlayerIOError> onError) {
      // The lambda reads result before it calls onSuccess, matching the blocking form.
      Call<OneScoreRefreshInput,OneScoreRefreshOutput,PlayerIOError>(360, new OneScoreRefreshInput(), onSuccess == null ? null : new Callback<OneScoreRefreshOutput>(result => onSuccess(result.result)), onError);
    }
    public SimpleConnectUserOutput SimpleConnect(string gameId, string usernameOrEmail, string password, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo) {
      // Login request for method 400. The credentials and the segment list are stored as given,
      // clientInfo goes through Converter.Convert, and the whole SimpleConnectUserOutput is
      // returned.
      return Call<SimpleConnectInput,SimpleConnectUserOutput,PlayerIOError>(400, new SimpleConnectInput() { gameId = gameId, usernameOrEmail = usernameOrEmail, password = password, playerInsightSegments = playerInsightSegments, clientAPI = clientAPI, clientInfo = Converter.Convert(clientInfo) });
    }
    public void SimpleConnect(string gameId, string usernameOrEmail, string password, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo, Callback<SimpleConnectUserOutput> onSuccess, Callback<PlayerIOError> onError) {
      Call<SimpleConnectInput,SimpleConnectUserOutput,PlayerIOError>(400, new SimpleConnectInput() { gameId = gameId, usernameOrEmail = usernameOrEmail, password = password, playerInsightSegments = playerInsightSegments, clientAPI = clientAPI, clientInfo = Converter.Convert(clientInfo) }, onSuccess == null ? null : new Callback<SimpleConnectUserOutput>(result => onSuccess(result)), onError);
    }
    public SimpleRegisterUserOutput SimpleRegister(string gameId, string username, string password, string email, string captchaKey, string captchaValue, System.Collections.Generic.Dictionary<string,string> extraData, string partnerId, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo) {
      // Unlike every other method in this class, this uses PlayerIORegistrationError as Call's
      // error type. Both extraData and clientInfo pass through Converter.Convert, and the other
      // nine arguments are stored as given.
      return Call<SimpleRegisterInput,SimpleRegisterUserOutput,PlayerIORegistrationError>(403, new SimpleRegisterInput() { gameId = gameId, username = username, password = password, email = email, captchaKey = captchaKey, captchaValue = captchaValue, extraData = Converter.Convert(extraData), partnerId = partnerId, playerInsightSegments = playerInsightSegments, clientAPI = clientAPI, clientInfo = Converter.Convert(clientInfo) });
    }
    public void SimpleRegister(string gameId, string username, string password, string email, string captchaKey, string captchaValue, System.Collections.Generic.Dictionary<string,string> extraData, string partnerId, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo, Callback<SimpleRegisterUserOutput> onSuccess, Callback<PlayerIORegistrationError> onError) {
      // onError is typed Callback<PlayerIORegistrationError> to match, so a callback caller
      // handling a failed registration receives that type rather than PlayerIOError.
      Call<SimpleRegisterInput,SimpleRegisterUserOutput,PlayerIORegistrationError>(403, new SimpleRegisterInput() { gameId = gameId, username = username, password = password, email = email, captchaKey = captchaKey, captchaValue = captchaValue, extraData = Converter.Convert(extraData), partnerId = partnerId, playerInsightSegments = playerInsightSegments, clientAPI = clientAPI, clientInfo = Converter.Convert(clientInfo) }, onSuccess == null ? null : new Callback<SimpleRegisterUserOutput>(result => onSuccess(result)), onError);
    }
    public void SimpleRecoverPassword(string gameId, string usernameOrEmail) {
      // Method 406 gets the game id and the username or email; the reply is discarded.
      Call<SimpleRecoverPasswordInput,SimpleRecoverPasswordOutput,PlayerIOError>(406, new SimpleRecoverPasswordInput() { gameId = gameId, usernameOrEmail = usernameOrEmail });
    }
    public void SimpleRecoverPassword(string gameId, string usernameOrEmail, Callback onSuccess, Callback<PlayerIOError> onError) {
      Call<SimpleRecoverPasswordInput,SimpleRecoverPasswordOutput,PlayerIOError>(406, new SimpleRecoverPasswordInput() { gameId = gameId, usernameOrEmail = usernameOrEmail }, onSuccess == null ? null : new Callback<SimpleRecoverPasswordOutput>(result => onSuccess()), onError);
    }
    public KongregateConnectOutput KongregateConnect(string gameId, string userId, string gameAuthToken, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo) {
      // Method 412 has the same shape as SimpleConnect, with userId and gameAuthToken in place of
      // a username and password, and clientInfo converted the same way.
      return Call<KongregateConnectInput,KongregateConnectOutput,PlayerIOError>(412, new KongregateConnectInput() { gameId = gameId, userId = userId, gameAuthToken = gameAuthToken, playerInsightSegments = playerInsightSegments, clientAPI = clientAPI, clientInfo = Converter.Convert(clientInfo) });
    }
    public void KongregateConnect(string gameId, string userId, string gameAuthToken, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo, Callback<KongregateConnectOutput> onSuccess, Callback<PlayerIOError> onError) {
      Call<KongregateConnectInput,KongregateConnectOutput,PlayerIOError>(412, new KongregateConnectInput() { gameId = gameId, userId = userId, gameAuthToken = gameAuthToken, playerInsightSegments = playerInsightSegments, clientAPI = clientAPI, clientInfo = Converter.Convert(clientInfo) }, onSuccess == null ? null : new Callback<KongregateConnectOutput>(result => onSuccess(result)), onError);
    }
    public SimpleGetCaptchaOutput SimpleGetCaptcha(string gameId, int width, int height) {
      // width and height are sent as given, with no range check here, and the whole captcha reply
      // is returned.
      return Call<SimpleGetCaptchaInput,SimpleGetCaptchaOutput,PlayerIOError>(415, new SimpleGetCaptchaInput() { gameId = gameId, width = width, height = height });
    }
    public void SimpleGetCaptcha(string gameId, int width, int height, Callback<SimpleGetCaptchaOutput> onSuccess, Callback<PlayerIOError> onError) {
      Call<SimpleGetCaptchaInput,SimpleGetCaptchaOutput,PlayerIOError>(415, new SimpleGetCaptchaInput() { gameId = gameId, width = width, height = height }, onSuccess == null ? null : new Callback<SimpleGetCaptchaOutput>(result => onSuccess(result)), onError);
    }
    public FacebookOAuthConnectOutput FacebookOAuthConnect(string gameId, string accessToken, string partnerId, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo) {
      // accessToken and partnerId are stored unchanged for method 418; only clientInfo is
      // converted.
      return Call<FacebookOAuthConnectInput,FacebookOAuthConnectOutput,PlayerIOError>(418, new FacebookOAuthConnectInput() { gameId = gameId, accessToken = accessToken, partnerId = partnerId, playerInsightSegments = playerInsightSegments, clientAPI = clientAPI, clientInfo = Converter.Convert(clientInfo) });
    }
    public void FacebookOAuthConnect(string gameId, string accessToken, string partnerId, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo, Callback<FacebookOAuthConnectOutput> onSuccess, Callback<PlayerIOError> onError) {
      Call<FacebookOAuthConnectInput,FacebookOAuthConnectOutput,PlayerIOError>(418, new FacebookOAuthConnectInput() { gameId = gameId, accessToken = accessToken, partnerId = partnerId, playerInsightSegments = playerInsightSegments, clientAPI = clientAPI, clientInfo = Converter.Convert(clientInfo) }, onSuccess == null ? null : new Callback<FacebookOAuthConnectOutput>(result => onSuccess(result)), onError);
    }
    public SteamConnectOutput SteamConnect(string gameId, string steamAppId, string steamSessionTicket, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo) {
      // steamAppId and steamSessionTicket are both strings, sent unchanged for method 421
      // alongside the usual segments and client fields.
      return Call<SteamConnectInput,SteamConnectOutput,PlayerIOError>(421, new SteamConnectInput() { gameId = gameId, steamAppId = steamAppId, steamSessionTicket = steamSessionTicket, playerInsightSegments = playerInsightSegments, clientAPI = clientAPI, clientInfo = Converter.Convert(clientInfo) });
    }
    public void SteamConnect(string gameId, string steamAppId, string steamSessionTicket, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo, Callback<SteamConnectOutput> onSuccess, Callback<PlayerIOError> onError) {
      Call<SteamConnectInput,SteamConnectOutput,PlayerIOError>(421, new SteamConnectInput() { gameId = gameId, steamAppId = steamAppId, steamSessionTicket = steamSessionTicket, playerInsightSegments = playerInsightSegments, clientAPI = clientAPI, clientInfo = Converter.Convert(clientInfo) }, onSuccess == null ? null : new Callback<SteamConnectOutput>(result => onSuccess(result)), onError);
    }
    public SimpleUserGetSecureLoginInfoOutput SimpleUserGetSecureLoginInfo() {
      // Method 424 takes an empty request and returns the whole
      // SimpleUserGetSecureLoginInfoOutput; the callback overload forwards the same reply.
      return Call<SimpleUserGetSecureLoginInfoInput,SimpleUserGetSecureLoginInfoOutput,PlayerIOError>(424, new SimpleUserGetSecureLoginInfoInput());
    }
    public void SimpleUserGetSecureLoginInfo(Callback<SimpleUserGetSecureLoginInfoOutput> onSuccess, Callback<PlayerIOError> onError) {
      Call<SimpleUserGetSecureLoginInfoInput,SimpleUserGetSecureLoginInfoOutput,PlayerIOError>(424, new SimpleUserGetSecureLoginInfoInput(), onSuccess == null ? null : new Callback<SimpleUserGetSecureLoginInfoOutput>(result => onSuccess(result)), onError);
    }
  }
} // namespace PlayerIOClient.Internal
