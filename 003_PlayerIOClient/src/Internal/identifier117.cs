/*
 * Turns each numbered remote method of the game service into a pair of wrappers: one blocks and
 * returns the result, the other takes success and error callbacks. Both rest on the two abstract
 * Call forms that a subclass supplies. Each wrapper builds a request object from its parameters,
 * passing dictionaries through identifier29.Convert. It hands that object to Call with a fixed
 * method id and PlayerIOError as the error type, then returns either one field of the reply or the
 * whole reply. The protected Send helper posts a serialized argument object to url followed by the
 * method id, using one HttpClient shared by all instances. Send carries the Token from each reply
 * into the next request through the playertoken header. It returns the reply positioned past a
 * one-byte flag and leaves decoding to its caller.
 */
namespace PlayerIOClient.Internal
{
    public abstract partial class identifier117
    {
        /// <summary>
        /// Base address that the method id is appended to as decimal text with no separator, so it
        /// must already end in whatever delimiter the server path needs. For example, a base ending
        /// in a slash sends method 21 to that base plus "21". It is set once, in the constructor.
        /// </summary>
        private string url;

        /// <summary>
        /// Static, so every instance of every subclass posts through this one client. For that
        /// reason, per-call data such as the playertoken header is put on each HttpRequestMessage
        /// rather than on the client's default headers.
        /// </summary>
        private static readonly System.Net.Http.HttpClient http = new System.Net.Http.HttpClient();

        /// <summary>
        /// The url is stored as given, with no check. With a null url, string concatenation in Send
        /// would produce only the digits of the method id as the request address.
        /// </summary>
        protected identifier117(string url)
        {
            this.url = url;
        }

        /// <summary>
        /// Posts args to url plus the method id, with the current Token in the "playertoken"
        /// header, and keeps the token that a reply carries in the same header. The reply's first
        /// byte is 1 before a reply message and 0 before an error message; the stream returned
        /// holds that message.
        /// </summary>
        protected System.IO.Stream Send(int methodId, identifier1045 args, out bool isError)
        {
            // The whole argument object is serialized into memory first, so the request body has a
            // known length before anything is sent. ToArray copies only the written bytes, not the
            // stream's spare capacity.
            var body = new System.IO.MemoryStream();
            identifier1072.Serialize(body, args);
            // The method id is concatenated straight onto url. The same base therefore serves
            // every method, and only the trailing number selects the server method.
            var request = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Post, url + methodId);
            request.Content = new System.Net.Http.ByteArrayContent(body.ToArray());
            // The header is added only once a token exists. The first call of a session goes out
            // without it, and each later call sends whatever token the most recent reply supplied.
            if (Token != null) request.Headers.Add("playertoken", Token);
            // HttpClient.Send is synchronous, so this blocks the calling thread until the response
            // headers arrive. The using block disposes the response, and with it the network
            // content stream, once the body has been copied out.
            using (var response = http.Send(request))
            {
                // A non-success status code throws HttpRequestException here, before the token
                // header or the body is read. A failed response therefore never replaces Token,
                // and isError is never assigned because the method leaves by exception.
                response.EnsureSuccessStatusCode();
                System.Collections.Generic.IEnumerable<string> tokens;
                // When the header is present, its first value replaces Token, so the server can
                // issue a new token on any reply. When the header is absent, the previous token
                // stays in use for the next call.
                if (response.Headers.TryGetValues("playertoken", out tokens)) Token = System.Linq.Enumerable.First(tokens);
                var reply = new System.IO.MemoryStream();
                // The body is copied into a stream owned by this method because the response and
                // its content stream are disposed when the using block ends. The returned stream
                // stays readable after that.
                response.Content.ReadAsStream().CopyTo(reply);
                // Skipping the flag byte lets the caller deserialize the message directly from the
                // current position. For example, if the reply bytes are 1 followed by a message,
                // reading starts at index 1 with the message's first byte.
                reply.Position = 1;
                // GetBuffer exposes the stream's internal array without copying, and index 0 holds
                // the flag byte. Only 0 marks an error; any other value, not just 1, is reported
                // as a normal reply.
                isError = reply.GetBuffer()[0] == 0;
                // The caller receives and owns the stream and must decode it as the reply type or
                // as the error message, according to isError.
                return reply;
            }
        }

        /// <summary>
        /// Blocking form: returns the decoded reply of type O for the numbered remote method, or
        /// raises E when the call fails. Every wrapper in this class except SimpleRegister passes
        /// PlayerIOError as E, so callers of the blocking methods should expect that exception type.
        /// </summary>
        public abstract O Call<A, O, E>(int methodId, A args) where A : identifier1045, new() where O : identifier1045, new() where E : System.Exception;

        /// <summary>
        /// Callback form of Call. Every wrapper below passes null as success when its own caller
        /// passed null, and passes onError through unchanged, which may also be null. An
        /// implementation therefore has to tolerate either callback being null. The success
        /// callback receives the decoded O, and each wrapper adapts O to the type its own caller
        /// expects.
        /// </summary>
        public abstract void Call<A, O, E>(int methodId, A args, Callback<O> success, Callback<E> error) where A : identifier1045, new() where O : identifier1045, new() where E : System.Exception;

        /// <summary>
        /// Abstract string property that each subclass must implement; no code in this class reads
        /// or writes it.
        /// </summary>
        public abstract string identifier118 { get; set; }

        // Connection

        public ConnectOutput Connect(string gameId, string connectionId, string userId, string auth, string partnerId, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string, string> clientInfo)
        {
            // Method 10. Both Connect overloads must send the same id and the same field mapping,
            // or the two forms would reach different server methods. clientInfo goes through
            // identifier29.Convert rather than being sent as a dictionary, as every dictionary
            // argument in this class does.
            // The whole reply object is returned, not a single field, unlike CreateRoom or the
            // object store calls.
            return Call<ConnectArgs, ConnectOutput, PlayerIOError>(10, new ConnectArgs{GameId = gameId, ConnectionId = connectionId, UserId = userId, Auth = auth, PartnerId = partnerId, PlayerInsightSegments = playerInsightSegments, ClientAPI = clientAPI, ClientInfo = identifier29.Convert(clientInfo)});
        }
        
        /// <summary>
        /// The null test comes before the lambda is built, so a missing onSuccess reaches Call as
        /// null rather than as a lambda that would invoke a null delegate. Since the blocking form
        /// returns the whole ConnectOutput, this lambda only forwards the result.
        /// </summary>
        public void Connect(string gameId, string connectionId, string userId, string auth, string partnerId, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string, string> clientInfo, Callback<ConnectOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<ConnectArgs, ConnectOutput, PlayerIOError>(10, new ConnectArgs{GameId = gameId, ConnectionId = connectionId, UserId = userId, Auth = auth, PartnerId = partnerId, PlayerInsightSegments = playerInsightSegments, ClientAPI = clientAPI, ClientInfo = identifier29.Convert(clientInfo)}, onSuccess == null ? null : new Callback<ConnectOutput>(result => onSuccess(result)), onError);
        }
        
        /// <summary>
        /// Method 13. Two dictionaries, the authentication arguments and clientInfo, are each
        /// converted separately. The lists are sent as the same list objects the caller passed in.
        /// </summary>
        public AuthenticateOutput Authenticate(string gameId, string connectionId, System.Collections.Generic.Dictionary<string, string> authenticationArguments, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string, string> clientInfo, System.Collections.Generic.List<string> playCodes)
        {
            return Call<AuthenticateArgs, AuthenticateOutput, PlayerIOError>(13, new AuthenticateArgs{GameId = gameId, ConnectionId = connectionId, AuthenticationArguments = identifier29.Convert(authenticationArguments), PlayerInsightSegments = playerInsightSegments, ClientAPI = clientAPI, ClientInfo = identifier29.Convert(clientInfo), PlayCodes = playCodes});
        }
        
        /// <summary>
        /// Sends the same id, 13, and the same field mapping as the blocking Authenticate, so both
        /// forms reach one server method. The whole AuthenticateOutput goes to the callback.
        /// </summary>
        public void Authenticate(string gameId, string connectionId, System.Collections.Generic.Dictionary<string, string> authenticationArguments, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string, string> clientInfo, System.Collections.Generic.List<string> playCodes, Callback<AuthenticateOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<AuthenticateArgs, AuthenticateOutput, PlayerIOError>(13, new AuthenticateArgs{GameId = gameId, ConnectionId = connectionId, AuthenticationArguments = identifier29.Convert(authenticationArguments), PlayerInsightSegments = playerInsightSegments, ClientAPI = clientAPI, ClientInfo = identifier29.Convert(clientInfo), PlayCodes = playCodes}, onSuccess == null ? null : new Callback<AuthenticateOutput>(result => onSuccess(result)), onError);
        }

        // Rooms

        public string CreateRoom(string roomId, string roomType, bool visible, System.Collections.Generic.Dictionary<string, string> roomData, bool isDevRoom)
        {
            // Method 21. The server's reply object is decoded in full, but only its identifier178
            // string is returned to the caller, and any other fields are dropped.
            identifier177 output = Call<identifier171, identifier177, PlayerIOError>(21, new identifier171{identifier172 = roomId, identifier173 = roomType, identifier174 = visible, identifier175 = identifier29.Convert(roomData), identifier176 = isDevRoom});
            return output.identifier178;
        }
        
        public void CreateRoom(string roomId, string roomType, bool visible, System.Collections.Generic.Dictionary<string, string> roomData, bool isDevRoom, Callback<string> onSuccess, Callback<PlayerIOError> onError)
        {
            // The lambda extracts identifier178 before calling onSuccess, so the callback receives
            // the same string the blocking CreateRoom returns.
            Call<identifier171, identifier177, PlayerIOError>(21, new identifier171{identifier172 = roomId, identifier173 = roomType, identifier174 = visible, identifier175 = identifier29.Convert(roomData), identifier176 = isDevRoom}, onSuccess == null ? null : new Callback<identifier177>(result => onSuccess(result.identifier178)), onError);
        }

        // JoinRoom

        public identifier184 JoinRoom(string roomId, System.Collections.Generic.Dictionary<string, string> joinData, bool isDevRoom)
        {
            // Method 24. Unlike CreateRoom, the whole identifier184 reply is returned to the
            // caller.
            return Call<identifier180, identifier184, PlayerIOError>(24, new identifier180{identifier181 = roomId, identifier182 = identifier29.Convert(joinData), identifier183 = isDevRoom});
        }
        
        public void JoinRoom(string roomId, System.Collections.Generic.Dictionary<string, string> joinData, bool isDevRoom, Callback<identifier184> onSuccess, Callback<PlayerIOError> onError)
        {
            // Sends the same id and mapping as the blocking JoinRoom and forwards the whole reply
            // to the callback.
            Call<identifier180, identifier184, PlayerIOError>(24, new identifier180{identifier181 = roomId, identifier182 = identifier29.Convert(joinData), identifier183 = isDevRoom}, onSuccess == null ? null : new Callback<identifier184>(result => onSuccess(result)), onError);
        }

        // CreateJoinRoom

        public identifier198 CreateJoinRoom(string roomId, string roomType, bool visible, System.Collections.Generic.Dictionary<string, string> roomData, System.Collections.Generic.Dictionary<string, string> joinData, bool isDevRoom)
        {
            // Method 27. The room data and the join data are separate dictionaries, each converted
            // on its own, so either one may be supplied independently of the other.
            return Call<identifier191, identifier198, PlayerIOError>(27, new identifier191{identifier192 = roomId, identifier193 = roomType, identifier194 = visible, identifier195 = identifier29.Convert(roomData), identifier196 = identifier29.Convert(joinData), identifier197 = isDevRoom});
        }
        
        public void CreateJoinRoom(string roomId, string roomType, bool visible, System.Collections.Generic.Dictionary<string, string> roomData, System.Collections.Generic.Dictionary<string, string> joinData, bool isDevRoom, Callback<identifier198> onSuccess, Callback<PlayerIOError> onError)
        {
            // Sends the same id and mapping as the blocking CreateJoinRoom and forwards the whole
            // reply to the callback.
            Call<identifier191, identifier198, PlayerIOError>(27, new identifier191{identifier192 = roomId, identifier193 = roomType, identifier194 = visible, identifier195 = identifier29.Convert(roomData), identifier196 = identifier29.Convert(joinData), identifier197 = isDevRoom}, onSuccess == null ? null : new Callback<identifier198>(result => onSuccess(result)), onError);
        }

        // ListRooms

        public RoomInfo[] ListRooms(string roomType, System.Collections.Generic.Dictionary<string, string> searchCriteria, int resultLimit, int resultOffset, bool onlyDevRooms)
        {
            // Method 30. resultLimit and resultOffset are plain ints forwarded without checks, so
            // zero or negative values reach the server unchanged.
            identifier209 output = Call<identifier203, identifier209, PlayerIOError>(30, new identifier203{identifier204 = roomType, identifier205 = identifier29.Convert(searchCriteria), identifier206 = resultLimit, identifier207 = resultOffset, identifier208 = onlyDevRooms});
            // A Convert overload selected by argument type turns the reply field into the RoomInfo
            // array that callers receive.
            return identifier29.Convert(output.identifier210);
        }
        
        public void ListRooms(string roomType, System.Collections.Generic.Dictionary<string, string> searchCriteria, int resultLimit, int resultOffset, bool onlyDevRooms, Callback<RoomInfo[]> onSuccess, Callback<PlayerIOError> onError)
        {
            // The lambda performs the same conversion as the blocking form, so both forms hand
            // back a RoomInfo array.
            Call<identifier203, identifier209, PlayerIOError>(30, new identifier203{identifier204 = roomType, identifier205 = identifier29.Convert(searchCriteria), identifier206 = resultLimit, identifier207 = resultOffset, identifier208 = onlyDevRooms}, onSuccess == null ? null : new Callback<identifier209>(result => onSuccess(identifier29.Convert(result.identifier210))), onError);
        }

        // UserLeftRoom

        public void UserLeftRoom(string extendedRoomId, int newPlayerCount, bool closed)
        {
            // Method 40. The identifier221 reply is decoded and then discarded. The call still
            // returns only after the server answers, and a failure still raises PlayerIOError.
            Call<identifier217, identifier221, PlayerIOError>(40, new identifier217{identifier218 = extendedRoomId, identifier219 = newPlayerCount, identifier220 = closed});
        }
        
        public void UserLeftRoom(string extendedRoomId, int newPlayerCount, bool closed, Callback onSuccess, Callback<PlayerIOError> onError)
        {
            // The non-generic Callback takes no arguments, so the lambda ignores the decoded reply
            // and only signals that the call completed.
            Call<identifier217, identifier221, PlayerIOError>(40, new identifier217{identifier218 = extendedRoomId, identifier219 = newPlayerCount, identifier220 = closed}, onSuccess == null ? null : new Callback<identifier221>(result => onSuccess()), onError);
        }
        
        // WriteError

        public void WriteError(string source, string error, string details, string stacktrace, System.Collections.Generic.Dictionary<string, string> extraData)
        {
            // Method 50. extraData is converted like every other dictionary argument, while the
            // four strings are sent as given. The reply is discarded.
            Call<identifier223, identifier229, PlayerIOError>(50, new identifier223{identifier224 = source, identifier225 = error, identifier226 = details, identifier227 = stacktrace, identifier228 = identifier29.Convert(extraData)});
        }
        
        public void WriteError(string source, string error, string details, string stacktrace, System.Collections.Generic.Dictionary<string, string> extraData, Callback onSuccess, Callback<PlayerIOError> onError)
        {
            // Sends the same id and mapping as the blocking WriteError; the reply is ignored and
            // success is signalled with no value.
            Call<identifier223, identifier229, PlayerIOError>(50, new identifier223{identifier224 = source, identifier225 = error, identifier226 = details, identifier227 = stacktrace, identifier228 = identifier29.Convert(extraData)}, onSuccess == null ? null : new Callback<identifier229>(result => onSuccess()), onError);
        }

        // UpdateRoom

        public void UpdateRoom(string extendedRoomId, int visible, System.Collections.Generic.Dictionary<string, string> roomData)
        {
            // Method 53. visible is an int here, whereas CreateRoom sends a bool; the value is
            // forwarded unchanged.
            Call<identifier231, identifier235, PlayerIOError>(53, new identifier231{identifier232 = extendedRoomId, identifier233 = visible, identifier234 = identifier29.Convert(roomData)});
        }
        
        public void UpdateRoom(string extendedRoomId, int visible, System.Collections.Generic.Dictionary<string, string> roomData, Callback onSuccess, Callback<PlayerIOError> onError)
        {
            // Sends the same id and mapping as the blocking UpdateRoom and reports completion with
            // no value.
            Call<identifier231, identifier235, PlayerIOError>(53, new identifier231{identifier232 = extendedRoomId, identifier233 = visible, identifier234 = identifier29.Convert(roomData)}, onSuccess == null ? null : new Callback<identifier235>(result => onSuccess()), onError);
        }

        // CreateObjects

        public System.Collections.Generic.List<PlayerObject_SavedObject> CreateObjects(System.Collections.Generic.List<PlayerObject_NewObject> objects, bool loadExisting)
        {
            // Method 82. The objects list is placed in the request without conversion. The saved
            // objects come back in the reply's Objects list.
            PlayerObject_ObjectSavedMessage output = Call<identifier237, PlayerObject_ObjectSavedMessage, PlayerIOError>(82, new identifier237{identifier238 = objects, identifier239 = loadExisting});
            return output.Objects;
        }
        
        public void CreateObjects(System.Collections.Generic.List<PlayerObject_NewObject> objects, bool loadExisting, Callback<System.Collections.Generic.List<PlayerObject_SavedObject>> onSuccess, Callback<PlayerIOError> onError)
        {
            // Sends the same id and mapping as the blocking CreateObjects and hands the reply's
            // Objects list to the callback.
            Call<identifier237, PlayerObject_ObjectSavedMessage, PlayerIOError>(82, new identifier237{identifier238 = objects, identifier239 = loadExisting}, onSuccess == null ? null : new Callback<PlayerObject_ObjectSavedMessage>(result => onSuccess(result.Objects)), onError);
        }

        // LoadObjects

        public System.Collections.Generic.List<PlayerObject_SavedObject> LoadObjects(System.Collections.Generic.List<identifier274> objectIds)
        {
            // Method 85. The id list is wrapped in a PlayerObject_ObjectKey, and the saved objects
            // are read from identifier278.
            identifier277 output = Call<PlayerObject_ObjectKey, identifier277, PlayerIOError>(85, new PlayerObject_ObjectKey{ObjectIds = objectIds});
            return output.identifier278;
        }
        
        public void LoadObjects(System.Collections.Generic.List<identifier274> objectIds, Callback<System.Collections.Generic.List<PlayerObject_SavedObject>> onSuccess, Callback<PlayerIOError> onError)
        {
            // Sends the same id and mapping as the blocking LoadObjects and passes identifier278
            // to the callback.
            Call<PlayerObject_ObjectKey, identifier277, PlayerIOError>(85, new PlayerObject_ObjectKey{ObjectIds = objectIds}, onSuccess == null ? null : new Callback<identifier277>(result => onSuccess(result.identifier278)), onError);
        }

        // SaveObjectChanges

        public System.Collections.Generic.List<string> SaveObjectChanges(identifier292 lockType, System.Collections.Generic.List<identifier284> changesets, bool createIfMissing)
        {
            // Method 88. The lock type, the changesets and createIfMissing are sent as given, and
            // the list of strings in identifier291 is returned.
            identifier290 output = Call<identifier280, identifier290, PlayerIOError>(88, new identifier280{identifier281 = lockType, identifier282 = changesets, identifier283 = createIfMissing});
            return output.identifier291;
        }
        
        public void SaveObjectChanges(identifier292 lockType, System.Collections.Generic.List<identifier284> changesets, bool createIfMissing, Callback<System.Collections.Generic.List<string>> onSuccess, Callback<PlayerIOError> onError)
        {
            // Sends the same id and mapping as the blocking SaveObjectChanges and hands
            // identifier291 to the callback.
            Call<identifier280, identifier290, PlayerIOError>(88, new identifier280{identifier281 = lockType, identifier282 = changesets, identifier283 = createIfMissing}, onSuccess == null ? null : new Callback<identifier290>(result => onSuccess(result.identifier291)), onError);
        }

        // DeleteObjects

        public void DeleteObjects(System.Collections.Generic.List<identifier274> objectIds)
        {
            // Method 91. The reply carries nothing the caller receives, but a failure still raises
            // PlayerIOError.
            Call<identifier294, identifier296, PlayerIOError>(91, new identifier294{identifier295 = objectIds});
        }
        
        public void DeleteObjects(System.Collections.Generic.List<identifier274> objectIds, Callback onSuccess, Callback<PlayerIOError> onError)
        {
            // Sends the same id and mapping as the blocking DeleteObjects and reports completion
            // with no value.
            Call<identifier294, identifier296, PlayerIOError>(91, new identifier294{identifier295 = objectIds}, onSuccess == null ? null : new Callback<identifier296>(result => onSuccess()), onError);
        }
        
        // LoadMatchingObjects

        public System.Collections.Generic.List<PlayerObject_SavedObject> LoadMatchingObjects(string table, string index, System.Collections.Generic.List<Value> indexValue, int limit)
        {
            // Method 94. indexValue is a list of Value, sent as given, and limit is forwarded
            // unchecked. Matches are read from identifier304.
            identifier303 output = Call<identifier298, identifier303, PlayerIOError>(94, new identifier298{identifier299 = table, identifier300 = index, identifier301 = indexValue, identifier302 = limit});
            return output.identifier304;
        }
        
        public void LoadMatchingObjects(string table, string index, System.Collections.Generic.List<Value> indexValue, int limit, Callback<System.Collections.Generic.List<PlayerObject_SavedObject>> onSuccess, Callback<PlayerIOError> onError)
        {
            // Sends the same id and mapping as the blocking LoadMatchingObjects and hands
            // identifier304 to the callback.
            Call<identifier298, identifier303, PlayerIOError>(94, new identifier298{identifier299 = table, identifier300 = index, identifier301 = indexValue, identifier302 = limit}, onSuccess == null ? null : new Callback<identifier303>(result => onSuccess(result.identifier304)), onError);
        }
        
        // LoadIndexRange

        public System.Collections.Generic.List<PlayerObject_SavedObject> LoadIndexRange(string table, string index, System.Collections.Generic.List<Value> startIndexValue, System.Collections.Generic.List<Value> stopIndexValue, int limit)
        {
            // Method 97. The start and stop value lists bound the range and are sent as given.
            // Results are read from identifier313.
            identifier312 output = Call<identifier306, identifier312, PlayerIOError>(97, new identifier306{identifier307 = table, identifier308 = index, identifier309 = startIndexValue, identifier310 = stopIndexValue, identifier311 = limit});
            return output.identifier313;
        }
        
        public void LoadIndexRange(string table, string index, System.Collections.Generic.List<Value> startIndexValue, System.Collections.Generic.List<Value> stopIndexValue, int limit, Callback<System.Collections.Generic.List<PlayerObject_SavedObject>> onSuccess, Callback<PlayerIOError> onError)
        {
            // Sends the same id and mapping as the blocking LoadIndexRange and hands identifier313
            // to the callback.
            Call<identifier306, identifier312, PlayerIOError>(97, new identifier306{identifier307 = table, identifier308 = index, identifier309 = startIndexValue, identifier310 = stopIndexValue, identifier311 = limit}, onSuccess == null ? null : new Callback<identifier312>(result => onSuccess(result.identifier313)), onError);
        }
        
        // DeleteIndexRange

        public void DeleteIndexRange(string table, string index, System.Collections.Generic.List<Value> startIndexValue, System.Collections.Generic.List<Value> stopIndexValue)
        {
            // Method 100. Takes the same table, index and range bounds as LoadIndexRange but has
            // no limit, and the reply is discarded.
            Call<identifier315, identifier320, PlayerIOError>(100, new identifier315{identifier316 = table, identifier317 = index, identifier318 = startIndexValue, identifier319 = stopIndexValue});
        }
        
        public void DeleteIndexRange(string table, string index, System.Collections.Generic.List<Value> startIndexValue, System.Collections.Generic.List<Value> stopIndexValue, Callback onSuccess, Callback<PlayerIOError> onError)
        {
            // Sends the same id and mapping as the blocking DeleteIndexRange and reports
            // completion with no value.
            Call<identifier315, identifier320, PlayerIOError>(100, new identifier315{identifier316 = table, identifier317 = index, identifier318 = startIndexValue, identifier319 = stopIndexValue}, onSuccess == null ? null : new Callback<identifier320>(result => onSuccess()), onError);
        }
        
        // LoadMyPlayerObject

        public PlayerObject_SavedObject LoadMyPlayerObject()
        {
            // Method 103. The argument object is sent with no fields set, and the result comes
            // from identifier324.
            identifier323 output = Call<identifier322, identifier323, PlayerIOError>(103, new identifier322{});
            return output.identifier324;
        }
        
        public void LoadMyPlayerObject(Callback<PlayerObject_SavedObject> onSuccess, Callback<PlayerIOError> onError)
        {
            // Sends the same id and empty argument object as the blocking form and hands
            // identifier324 to the callback.
            Call<identifier322, identifier323, PlayerIOError>(103, new identifier322{}, onSuccess == null ? null : new Callback<identifier323>(result => onSuccess(result.identifier324)), onError);
        }
        
        /************************/
        /* PayVault             */
        /************************/
        
        // PayVaultReadHistory

        public System.Collections.Generic.List<identifier331> PayVaultReadHistory(uint page, uint pageSize)
        {
            // Method 160. page and pageSize are uint, so a negative value cannot be passed. The
            // entries come back in identifier330.
            identifier329 output = Call<identifier326, identifier329, PlayerIOError>(160, new identifier326{identifier327 = page, identifier328 = pageSize});
            return output.identifier330;
        }

        public void PayVaultReadHistory(uint page, uint pageSize, Callback<System.Collections.Generic.List<identifier331>> onSuccess, Callback<PlayerIOError> onError)
        {
            // Sends the same id and mapping as the blocking PayVaultReadHistory and hands
            // identifier330 to the callback.
            Call<identifier326, identifier329, PlayerIOError>(160, new identifier326{identifier327 = page, identifier328 = pageSize}, onSuccess == null ? null : new Callback<identifier329>(result => onSuccess(result.identifier330)), onError);
        }
        
        // PayVaultRefresh

        public VaultContents PayVaultRefresh(string lastVersion)
        {
            // Method 163. lastVersion is sent as given, and only the reply's VaultContents is
            // returned.
            VaultData output = Call<PlayerVault, VaultData, PlayerIOError>(163, new PlayerVault{LastVersion = lastVersion});
            return output.VaultContents;
        }
        
        public void PayVaultRefresh(string lastVersion, Callback<VaultContents> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerVault, VaultData, PlayerIOError>(163, new PlayerVault{LastVersion = lastVersion}, onSuccess == null ? null : new Callback<VaultData>(result => onSuccess(result.VaultContents)), onError);
        }
        
        // PayVaultConsume

        public VaultContents PayVaultConsume(System.Collections.Generic.List<string> ids)
        {
            // Method 166. Only the VaultContents of the reply is returned.
            PlayerVaultContentsData output = Call<PlayerVaultContents, PlayerVaultContentsData, PlayerIOError>(166, new PlayerVaultContents{Ids = ids});
            return output.VaultContents;
        }
        
        public void PayVaultConsume(System.Collections.Generic.List<string> ids, Callback<VaultContents> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerVaultContents, PlayerVaultContentsData, PlayerIOError>(166, new PlayerVaultContents{Ids = ids}, onSuccess == null ? null : new Callback<PlayerVaultContentsData>(result => onSuccess(result.VaultContents)), onError);
        }
        
        // PayVaultCredit

        public VaultContents PayVaultCredit(uint amount, string reason)
        {
            // Method 169. amount is uint, so a negative credit cannot be expressed. Only the
            // VaultContents of the reply is returned.
            CoinPurchaseData output = Call<CoinPurchase, CoinPurchaseData, PlayerIOError>(169, new CoinPurchase{Amount = amount, Reason = reason});
            return output.VaultContents;
        }
        
        public void PayVaultCredit(uint amount, string reason, Callback<VaultContents> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<CoinPurchase, CoinPurchaseData, PlayerIOError>(169, new CoinPurchase{Amount = amount, Reason = reason}, onSuccess == null ? null : new Callback<CoinPurchaseData>(result => onSuccess(result.VaultContents)), onError);
        }

        // PayVaultDebit

        public VaultContents PayVaultDebit(uint amount, string reason)
        {
            // Method 172. The shape is the same as the credit call, with uint amount and reason,
            // but under its own id and message types.
            CoinConsumeData output = Call<CoinConsume, CoinConsumeData, PlayerIOError>(172, new CoinConsume{Amount = amount, Reason = reason});
            return output.VaultContents;
        }
        
        public void PayVaultDebit(uint amount, string reason, Callback<VaultContents> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<CoinConsume, CoinConsumeData, PlayerIOError>(172, new CoinConsume{Amount = amount, Reason = reason}, onSuccess == null ? null : new Callback<CoinConsumeData>(result => onSuccess(result.VaultContents)), onError);
        }
        
        // PayVaultBuy

        public VaultContents PayVaultBuy(System.Collections.Generic.List<LoadPaidItemsMessage> items, bool storeItems)
        {
            // Method 175. The items list and the storeItems flag are sent as given, and
            // VaultContents is returned.
            LoadPaidItemsResultMessage output = Call<ItemPurchase, LoadPaidItemsResultMessage, PlayerIOError>(175, new ItemPurchase{Items = items, StoreItems = storeItems});
            return output.VaultContents;
        }
        
        public void PayVaultBuy(System.Collections.Generic.List<LoadPaidItemsMessage> items, bool storeItems, Callback<VaultContents> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<ItemPurchase, LoadPaidItemsResultMessage, PlayerIOError>(175, new ItemPurchase{Items = items, StoreItems = storeItems}, onSuccess == null ? null : new Callback<LoadPaidItemsResultMessage>(result => onSuccess(result.VaultContents)), onError);
        }
        
        // PayVaultGive

        public VaultContents PayVaultGive(System.Collections.Generic.List<LoadPaidItemsMessage> items)
        {
            // Method 178. Takes only items, with no storeItems flag, and returns VaultContents.
            GetItemsMessage output = Call<PagePaidContent, GetItemsMessage, PlayerIOError>(178, new PagePaidContent{Items = items});
            return output.VaultContents;
        }
        
        public void PayVaultGive(System.Collections.Generic.List<LoadPaidItemsMessage> items, Callback<VaultContents> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PagePaidContent, GetItemsMessage, PlayerIOError>(178, new PagePaidContent{Items = items}, onSuccess == null ? null : new Callback<GetItemsMessage>(result => onSuccess(result.VaultContents)), onError);
        }
        
        // PayVaultPaymentInfo

        public System.Collections.Generic.Dictionary<string, string> PayVaultPaymentInfo(string provider, System.Collections.Generic.Dictionary<string, string> purchaseArguments, System.Collections.Generic.List<LoadPaidItemsMessage> items)
        {
            // Method 181. Dictionaries are converted in both directions: purchaseArguments before
            // sending, and ProviderArguments back into a dictionary afterwards.
            CloudPaymentResultMessage output = Call<CloudPaymentMessage, CloudPaymentResultMessage, PlayerIOError>(181, new CloudPaymentMessage{Provider = provider, PurchaseArguments = identifier29.Convert(purchaseArguments), Items = items});
            return identifier29.Convert(output.ProviderArguments);
        }
        
        public void PayVaultPaymentInfo(string provider, System.Collections.Generic.Dictionary<string, string> purchaseArguments, System.Collections.Generic.List<LoadPaidItemsMessage> items, Callback<System.Collections.Generic.Dictionary<string, string>> onSuccess, Callback<PlayerIOError> onError)
        {
            // The lambda applies the same reverse conversion as the blocking form, so the callback
            // receives a dictionary.
            Call<CloudPaymentMessage, CloudPaymentResultMessage, PlayerIOError>(181, new CloudPaymentMessage{Provider = provider, PurchaseArguments = identifier29.Convert(purchaseArguments), Items = items}, onSuccess == null ? null : new Callback<CloudPaymentResultMessage>(result => onSuccess(identifier29.Convert(result.ProviderArguments))), onError);
        }
        
        // PayVaultUsePaymentInfo

        public CloudDataResultMessage PayVaultUsePaymentInfo(string provider, System.Collections.Generic.Dictionary<string, string> providerArguments)
        {
            // Method 184. The whole reply message is returned rather than one field.
            CloudDataResultMessage output = Call<CloudDataMessage, CloudDataResultMessage, PlayerIOError>(184, new CloudDataMessage{Provider = provider, ProviderArguments = identifier29.Convert(providerArguments)});
            return output;
        }
        
        public void PayVaultUsePaymentInfo(string provider, System.Collections.Generic.Dictionary<string, string> providerArguments, Callback<CloudDataResultMessage> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<CloudDataMessage, CloudDataResultMessage, PlayerIOError>(184, new CloudDataMessage{Provider = provider, ProviderArguments = identifier29.Convert(providerArguments)}, onSuccess == null ? null : new Callback<CloudDataResultMessage>(result => onSuccess(result)), onError);
        }

        /************************/
        /* PartnerPay           */
        /************************/
        
        // PartnerPayTrigger

        public void PartnerPayTrigger(string key, uint count)
        {
            // Method 200. key and count are sent as given, count being uint, and the reply is
            // discarded.
            Call<IncItemCountMessage, IncItemCountResultMessage, PlayerIOError>(200, new IncItemCountMessage{Key = key, Count = count});
        }
        
        public void PartnerPayTrigger(string key, uint count, Callback onSuccess, Callback<PlayerIOError> onError)
        {
            Call<IncItemCountMessage, IncItemCountResultMessage, PlayerIOError>(200, new IncItemCountMessage{Key = key, Count = count}, onSuccess == null ? null : new Callback<IncItemCountResultMessage>(result => onSuccess()), onError);
        }
        
        // PartnerPaySetTag

        public void PartnerPaySetTag(string partnerId)
        {
            // Method 203. Only partnerId is sent, and the reply is discarded.
            Call<FacebookCreditsGetSettingsMessage, FacebookCreditsGetSettingsResultMessage, PlayerIOError>(203, new FacebookCreditsGetSettingsMessage{PartnerId = partnerId});
        }
        
        public void PartnerPaySetTag(string partnerId, Callback onSuccess, Callback<PlayerIOError> onError)
        {
            Call<FacebookCreditsGetSettingsMessage, FacebookCreditsGetSettingsResultMessage, PlayerIOError>(203, new FacebookCreditsGetSettingsMessage{PartnerId = partnerId}, onSuccess == null ? null : new Callback<FacebookCreditsGetSettingsResultMessage>(result => onSuccess()), onError);
        }

        /************************/
        /* Notifications        */
        /************************/

        // NotificationsRefresh

        public ClassifyOutput NotificationsRefresh(string lastVersion)
        {
            // Method 213. Returns the whole ClassifyOutput reply.
            return Call<ClassifyInput, ClassifyOutput, PlayerIOError>(213, new ClassifyInput{LastVersion = lastVersion});
        }

        public void NotificationsRefresh(string lastVersion, Callback<ClassifyOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            // Sends the same id and mapping as the blocking NotificationsRefresh and forwards the
            // whole reply to the callback.
            Call<ClassifyInput, ClassifyOutput, PlayerIOError>(213, new ClassifyInput{LastVersion = lastVersion}, onSuccess == null ? null : new Callback<ClassifyOutput>(result => onSuccess(result)), onError);
        }
    }
}
