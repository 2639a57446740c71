namespace PlayerIOClient
{
    namespace Internal
    {
        public abstract partial class PlayerIOChannel
        {
            #region NotificationsRegisterEndpoints

            /// <summary>
            /// Blocking form: returns the reply directly, with no callbacks.
            /// </summary>
            public identifier406 NotificationsRegisterEndpoints(string lastVersion, System.Collections.Generic.List<PaymentProviderEndpoint> endpoints)
            {
                // Message number 216 identifies this request; it must stay the same in both
                // overloads.
                identifier406 output = Call<identifier403, identifier406, PlayerIOError>(216, new identifier403() { identifier404 = lastVersion, identifier405 = endpoints });


                return output;
            }

            /// <summary>
            /// A null onSuccess is passed on as a null callback rather than wrapped, so Call sees
            /// no success handler at all; onError is passed through as given, null included.
            /// </summary>
            public void NotificationsRegisterEndpoints(string lastVersion, System.Collections.Generic.List<PaymentProviderEndpoint> endpoints, Callback<identifier406> onSuccess, Callback<PlayerIOError> onError)
            {
                // The message number 216 must match the blocking overload; both overloads of each
                // call share one number, and changing one without the other sends the two paths to
                // different handlers.
                Call<identifier403, identifier406, PlayerIOError>(216, new identifier403() { identifier404 = lastVersion, identifier405 = endpoints }, (onSuccess == null ? null : o => { onSuccess((identifier406)o); }), onError);
            }

            #endregion

            #region NotificationsSend

            public void NotificationsSend(System.Collections.Generic.List<identifier412> notifications)
            {
                // The output is assigned but never returned, because this call's method returns
                // nothing.
                identifier417 output = Call<identifier410, identifier417, PlayerIOError>(219, new identifier410() { identifier411 = notifications });
            }

            public void NotificationsSend(System.Collections.Generic.List<identifier412> notifications, Callback onSuccess, Callback<PlayerIOError> onError)
            {
                // The output is ignored here; onSuccess takes no arguments, so the reply only
                // signals that the call finished.
                Call<identifier410, identifier417, PlayerIOError>(219, new identifier410() { identifier411 = notifications }, (onSuccess == null ? null : o => { onSuccess(); }), onError);
            }

            #endregion

            #region NotificationsToggleEndpoints

            public identifier426 NotificationsToggleEndpoints(string lastVersion, System.Collections.Generic.List<identifier423> endpoints, bool enabled)
            {
                // Enabled applies to every endpoint in the list in one request.
                identifier426 output = Call<identifier419, identifier426, PlayerIOError>(222, new identifier419() { identifier420 = lastVersion, identifier421 = endpoints, identifier422 = enabled });


                return output;
            }

            public void NotificationsToggleEndpoints(string lastVersion, System.Collections.Generic.List<identifier423> endpoints, bool enabled, Callback<identifier426> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<identifier419, identifier426, PlayerIOError>(222, new identifier419() { identifier420 = lastVersion, identifier421 = endpoints, identifier422 = enabled }, (onSuccess == null ? null : o => { onSuccess((identifier426)o); }), onError);
            }

            #endregion

            #region NotificationsDeleteEndpoints

            public GetSegmentsGrantInfo_internal NotificationsDeleteEndpoints(string lastVersion, System.Collections.Generic.List<identifier423> endpoints)
            {
                // The same LastVersion and endpoint list shape as the toggle call, under message
                // number 225.
                GetSegmentsGrantInfo_internal output = Call<identifier430, GetSegmentsGrantInfo_internal, PlayerIOError>(225, new identifier430() { identifier431 = lastVersion, identifier432 = endpoints });


                return output;
            }

            public void NotificationsDeleteEndpoints(string lastVersion, System.Collections.Generic.List<identifier423> endpoints, Callback<GetSegmentsGrantInfo_internal> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<identifier430, GetSegmentsGrantInfo_internal, PlayerIOError>(225, new identifier430() { identifier431 = lastVersion, identifier432 = endpoints }, (onSuccess == null ? null : o => { onSuccess((GetSegmentsGrantInfo_internal)o); }), onError);
            }

            #endregion

            #region GameRequestsSend

            public void GameRequestsSend(string requestType, System.Collections.Generic.Dictionary<string,string> requestData, System.Collections.Generic.List<string> requestRecipients)
            {
                // RequestData is converted from a dictionary by RecordHelper.Convert before
                // sending; the dictionary itself is not placed on the input.
                ProtobufDummy output = Call<GetSegmentsGrantInfo_other, ProtobufDummy, PlayerIOError>(241, new GetSegmentsGrantInfo_other() { RequestType = requestType, RequestData = KeyValuePairConverter.Convert(requestData), RequestRecipients = requestRecipients });
            }

            public void GameRequestsSend(string requestType, System.Collections.Generic.Dictionary<string,string> requestData, System.Collections.Generic.List<string> requestRecipients, Callback onSuccess, Callback<PlayerIOError> onError)
            {
                // The conversion happens when the call is made, so later changes to requestData do
                // not reach this request's input object.
                Call<GetSegmentsGrantInfo_other, ProtobufDummy, PlayerIOError>(241, new GetSegmentsGrantInfo_other() { RequestType = requestType, RequestData = KeyValuePairConverter.Convert(requestData), RequestRecipients = requestRecipients }, (onSuccess == null ? null : o => { onSuccess(); }), onError);
            }

            #endregion

            #region GameRequestsRefresh

            public RequestMessages GameRequestsRefresh(System.Collections.Generic.List<string> playCodes)
            {
                // Play codes are passed as the list itself; an empty list is still sent.
                RequestMessages output = Call<DeleteRequestsInfo, RequestMessages, PlayerIOError>(244, new DeleteRequestsInfo() { PlayCodes = playCodes });


                return output;
            }

            public void GameRequestsRefresh(System.Collections.Generic.List<string> playCodes, Callback<RequestMessages> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<DeleteRequestsInfo, RequestMessages, PlayerIOError>(244, new DeleteRequestsInfo() { PlayCodes = playCodes }, (onSuccess == null ? null : o => { onSuccess((RequestMessages)o); }), onError);
            }

            #endregion

            #region GameRequestsDelete

            public RequestMessages_fill GameRequestsDelete(System.Collections.Generic.List<string> requestIds)
            {
                // Request ids are sent as given; duplicates are not removed here.
                RequestMessages_fill output = Call<GetRequestsInfo, RequestMessages_fill, PlayerIOError>(247, new GetRequestsInfo() { RequestIds = requestIds });


                return output;
            }

            public void GameRequestsDelete(System.Collections.Generic.List<string> requestIds, Callback<RequestMessages_fill> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<GetRequestsInfo, RequestMessages_fill, PlayerIOError>(247, new GetRequestsInfo() { RequestIds = requestIds }, (onSuccess == null ? null : o => { onSuccess((RequestMessages_fill)o); }), onError);
            }

            #endregion

            #region AchievementsRefresh

            public identifier464 AchievementsRefresh(string lastVersion)
            {
                // LastVersion is sent as given; this method does not compare or store it.
                identifier464 output = Call<identifier462, identifier464, PlayerIOError>(271, new identifier462() { DefillCode = lastVersion });


                return output;
            }

            public void AchievementsRefresh(string lastVersion, Callback<identifier464> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<identifier462, identifier464, PlayerIOError>(271, new identifier462() { DefillCode = lastVersion }, (onSuccess == null ? null : o => { onSuccess((identifier464)o); }), onError);
            }

            #endregion

            #region AchievementsLoad

            public System.Collections.Generic.List<identifier480> AchievementsLoad(System.Collections.Generic.List<string> userIds)
            {
                identifier478 output = Call<identifier476, identifier478, PlayerIOError>(274, new identifier476() { identifier477 = userIds });


                // Only Progresses is returned; the rest of AchievementsLoadOutput is dropped, so
                // callers never see other fields of the reply.
                return output.identifier479;
            }

            public void AchievementsLoad(System.Collections.Generic.List<string> userIds, Callback<System.Collections.Generic.List<identifier480>> onSuccess, Callback<PlayerIOError> onError)
            {
                // The success callback receives only the Progresses list, not the whole output
                // object, matching the blocking overload's return value.
                Call<identifier476, identifier478, PlayerIOError>(274, new identifier476() { identifier477 = userIds }, (onSuccess == null ? null : o => { onSuccess(((identifier478)o).identifier479); }), onError);
            }

            #endregion

            #region AchievementsProgressSet

            public identifier487 AchievementsProgressSet(string achievementId, int progress)
            {
                // Progress sets the value outright; compare AchievementsProgressAdd, which sends a
                // delta, and AchievementsProgressMax.
                identifier487 output = Call<identifier484, identifier487, PlayerIOError>(277, new identifier484() { identifier485 = achievementId, identifier486 = progress });


                return output;
            }

            public void AchievementsProgressSet(string achievementId, int progress, Callback<identifier487> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<identifier484, identifier487, PlayerIOError>(277, new identifier484() { identifier485 = achievementId, identifier486 = progress }, (onSuccess == null ? null : o => { onSuccess((identifier487)o); }), onError);
            }

            #endregion

            #region AchievementsProgressAdd

            public identifier494 AchievementsProgressAdd(string achievementId, int progressDelta)
            {
                // ProgressDelta is an int, so a negative delta is sent as given with no check
                // here.
                identifier494 output = Call<identifier491, identifier494, PlayerIOError>(280, new identifier491() { identifier492 = achievementId, identifier493 = progressDelta });


                return output;
            }

            public void AchievementsProgressAdd(string achievementId, int progressDelta, Callback<identifier494> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<identifier491, identifier494, PlayerIOError>(280, new identifier491() { identifier492 = achievementId, identifier493 = progressDelta }, (onSuccess == null ? null : o => { onSuccess((identifier494)o); }), onError);
            }

            #endregion

            #region AchievementsProgressMax

            public identifier501 AchievementsProgressMax(string achievementId, int progress)
            {
                // Same input shape as AchievementsProgressSet but a different message number, 283,
                // which decides how the server treats Progress.
                identifier501 output = Call<identifier498, identifier501, PlayerIOError>(283, new identifier498() { identifier499 = achievementId, identifier500 = progress });


                return output;
            }

            public void AchievementsProgressMax(string achievementId, int progress, Callback<identifier501> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<identifier498, identifier501, PlayerIOError>(283, new identifier498() { identifier499 = achievementId, identifier500 = progress }, (onSuccess == null ? null : o => { onSuccess((identifier501)o); }), onError);
            }

            #endregion

            #region AchievementsProgressComplete

            public identifier507 AchievementsProgressComplete(string achievementId)
            {
                // Only the achievement id is sent; no progress value travels with this request.
                identifier507 output = Call<identifier505, identifier507, PlayerIOError>(286, new identifier505() { identifier506 = achievementId });


                return output;
            }

            public void AchievementsProgressComplete(string achievementId, Callback<identifier507> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<identifier505, identifier507, PlayerIOError>(286, new identifier505() { identifier506 = achievementId }, (onSuccess == null ? null : o => { onSuccess((identifier507)o); }), onError);
            }

            #endregion

            #region PlayerInsightRefresh

            public PlayerInsightState PlayerInsightRefresh()
            {
                // The input has no fields; message number 301 alone selects the request.
                identifier512 output = Call<identifier511, identifier512, PlayerIOError>(301, new identifier511() {  });


                // Only Segments is returned from the reply; any other output field is discarded.
                return output.identifier513;
            }

            public void PlayerInsightRefresh(Callback<PlayerInsightState> onSuccess, Callback<PlayerIOError> onError)
            {
                // As in the blocking overload, only the Segments of the reply reach the caller.
                Call<identifier511, identifier512, PlayerIOError>(301, new identifier511() {  }, (onSuccess == null ? null : o => { onSuccess(((identifier512)o).identifier513); }), onError);
            }

            #endregion

            #region PlayerInsightSetSegments

            public PlayerInsightState PlayerInsightSetSegments(System.Collections.Generic.List<string> segments)
            {
                identifier517 output = Call<identifier515, identifier517, PlayerIOError>(304, new identifier515() { identifier516 = segments });


                // The reply's Segments are returned rather than the list sent in, so the caller
                // sees what the server holds after the update.
                return output.identifier518;
            }

            public void PlayerInsightSetSegments(System.Collections.Generic.List<string> segments, Callback<PlayerInsightState> onSuccess, Callback<PlayerIOError> onError)
            {
                // The callback gets the Segments from the reply, the same value the blocking
                // overload returns.
                Call<identifier515, identifier517, PlayerIOError>(304, new identifier515() { identifier516 = segments }, (onSuccess == null ? null : o => { onSuccess(((identifier517)o).identifier518); }), onError);
            }

            #endregion

            #region PlayerInsightTrackInvitedBy

            public void PlayerInsightTrackInvitedBy(string invitingUserId, string invitationChannel)
            {
                // The output is discarded because this method returns nothing.
                identifier523 output = Call<identifier520, identifier523, PlayerIOError>(307, new identifier520() { identifier521 = invitingUserId, identifier522 = invitationChannel });
            }

            public void PlayerInsightTrackInvitedBy(string invitingUserId, string invitationChannel, Callback onSuccess, Callback<PlayerIOError> onError)
            {
                Call<identifier520, identifier523, PlayerIOError>(307, new identifier520() { identifier521 = invitingUserId, identifier522 = invitationChannel }, (onSuccess == null ? null : o => { onSuccess(); }), onError);
            }

            #endregion

            #region PlayerInsightTrackEvents

            public void PlayerInsightTrackEvents(System.Collections.Generic.List<identifier527> events)
            {
                // Events are passed as the list itself; an empty list is still sent.
                identifier530 output = Call<identifier525, identifier530, PlayerIOError>(311, new identifier525() { identifier526 = events });
            }

            public void PlayerInsightTrackEvents(System.Collections.Generic.List<identifier527> events, Callback onSuccess, Callback<PlayerIOError> onError)
            {
                Call<identifier525, identifier530, PlayerIOError>(311, new identifier525() { identifier526 = events }, (onSuccess == null ? null : o => { onSuccess(); }), onError);
            }

            #endregion

            #region PlayerInsightTrackExternalPayment

            public void PlayerInsightTrackExternalPayment(string currency, int amount)
            {
                // Amount is an int with no range check here.
                identifier535 output = Call<identifier532, identifier535, PlayerIOError>(314, new identifier532() { identifier533 = currency, identifier534 = amount });
            }

            public void PlayerInsightTrackExternalPayment(string currency, int amount, Callback onSuccess, Callback<PlayerIOError> onError)
            {
                Call<identifier532, identifier535, PlayerIOError>(314, new identifier532() { identifier533 = currency, identifier534 = amount }, (onSuccess == null ? null : o => { onSuccess(); }), onError);
            }

            #endregion

            #region PlayerInsightSessionKeepAlive

            public void PlayerInsightSessionKeepAlive()
            {
                // The input has no fields; message number 317 alone selects the request.
                identifier538 output = Call<identifier537, identifier538, PlayerIOError>(317, new identifier537() {  });
            }

            public void PlayerInsightSessionKeepAlive(Callback onSuccess, Callback<PlayerIOError> onError)
            {
                Call<identifier537, identifier538, PlayerIOError>(317, new identifier537() {  }, (onSuccess == null ? null : o => { onSuccess(); }), onError);
            }

            #endregion

            #region SimpleConnect

            public identifier547 SimpleConnect(string gameId, string usernameOrEmail, string password, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo)
            {
                // ClientInfo goes through RecordHelper.Convert while PlayerInsightSegments is
                // passed as the list itself.
                identifier547 output = Call<identifier540, identifier547, PlayerIOError>(400, new identifier540() { identifier541 = gameId, identifier542 = usernameOrEmail, identifier543 = password, identifier544 = playerInsightSegments, identifier545 = clientAPI, identifier546 = KeyValuePairConverter.Convert(clientInfo) });


                return output;
            }

            public void SimpleConnect(string gameId, string usernameOrEmail, string password, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo, Callback<identifier547> onSuccess, Callback<PlayerIOError> onError)
            {
                // The same fields and message number 400 as the blocking overload; keep the two
                // lists of fields identical.
                Call<identifier540, identifier547, PlayerIOError>(400, new identifier540() { identifier541 = gameId, identifier542 = usernameOrEmail, identifier543 = password, identifier544 = playerInsightSegments, identifier545 = clientAPI, identifier546 = KeyValuePairConverter.Convert(clientInfo) }, (onSuccess == null ? null : o => { onSuccess((identifier547)o); }), onError);
            }

            #endregion

            #region SimpleRegister

            public identifier567 SimpleRegister(string gameId, string username, string password, string email, string captchaKey, string captchaValue, System.Collections.Generic.Dictionary<string,string> extraData, string partnerId, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo)
            {
                // The third type argument to Call is PlayerIORegistrationError, unlike every other
                // call in this file; keep it in step with the callback overload below.
                identifier567 output = Call<identifier555, identifier567, PlayerIORegistrationError>(403, new identifier555() { identifier556 = gameId, identifier557 = username, identifier558 = password, identifier559 = email, identifier560 = captchaKey, identifier561 = captchaValue, identifier562 = KeyValuePairConverter.Convert(extraData), identifier563 = partnerId, identifier564 = playerInsightSegments, identifier565 = clientAPI, identifier566 = KeyValuePairConverter.Convert(clientInfo) });


                return output;
            }

            /// <summary>
            /// Registration is the only call here whose error type is PlayerIORegistrationError
            /// rather than PlayerIOError, so onError receives the registration-specific error; both
            /// overloads must use the same error type argument or the two paths would report
            /// failures differently.
            /// </summary>
            public void SimpleRegister(string gameId, string username, string password, string email, string captchaKey, string captchaValue, System.Collections.Generic.Dictionary<string,string> extraData, string partnerId, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo, Callback<identifier567> onSuccess, Callback<PlayerIORegistrationError> onError)
            {
                // ExtraData and ClientInfo are both converted by RecordHelper.Convert; the other
                // arguments are copied as given.
                Call<identifier555, identifier567, PlayerIORegistrationError>(403, new identifier555() { identifier556 = gameId, identifier557 = username, identifier558 = password, identifier559 = email, identifier560 = captchaKey, identifier561 = captchaValue, identifier562 = KeyValuePairConverter.Convert(extraData), identifier563 = partnerId, identifier564 = playerInsightSegments, identifier565 = clientAPI, identifier566 = KeyValuePairConverter.Convert(clientInfo) }, (onSuccess == null ? null : o => { onSuccess((identifier567)o); }), onError);
            }

            #endregion

            #region SimpleRecoverPassword

            public void SimpleRecoverPassword(string gameId, string usernameOrEmail)
            {
                // Only success or failure matters here; the output is not returned.
                identifier585 output = Call<identifier582, identifier585, PlayerIOError>(406, new identifier582() { identifier583 = gameId, identifier584 = usernameOrEmail });
            }

            public void SimpleRecoverPassword(string gameId, string usernameOrEmail, Callback onSuccess, Callback<PlayerIOError> onError)
            {
                // onSuccess takes no arguments because the reply carries nothing the caller
                // receives.
                Call<identifier582, identifier585, PlayerIOError>(406, new identifier582() { identifier583 = gameId, identifier584 = usernameOrEmail }, (onSuccess == null ? null : o => { onSuccess(); }), onError);
            }

            #endregion

            #region KongregateConnect

            public identifier594 KongregateConnect(string gameId, string userId, string gameAuthToken, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo)
            {
                // Message number 412; the user id and game auth token are sent as given, with no
                // checks in this method.
                identifier594 output = Call<identifier587, identifier594, PlayerIOError>(412, new identifier587() { identifier588 = gameId, identifier589 = userId, identifier590 = gameAuthToken, identifier591 = playerInsightSegments, identifier592 = clientAPI, identifier593 = KeyValuePairConverter.Convert(clientInfo) });


                return output;
            }

            public void KongregateConnect(string gameId, string userId, string gameAuthToken, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo, Callback<identifier594> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<identifier587, identifier594, PlayerIOError>(412, new identifier587() { identifier588 = gameId, identifier589 = userId, identifier590 = gameAuthToken, identifier591 = playerInsightSegments, identifier592 = clientAPI, identifier593 = KeyValuePairConverter.Convert(clientInfo) }, (onSuccess == null ? null : o => { onSuccess((identifier594)o); }), onError);
            }

            #endregion

            #region SimpleGetCaptcha

            public V_GetBackdropResponse SimpleGetCaptcha(string gameId, int width, int height)
            {
                // Width and height are sent unchecked; zero or negative sizes go to the server as
                // they are.
                V_GetBackdropResponse output = Call<identifier601, V_GetBackdropResponse, PlayerIOError>(415, new identifier601() { identifier602 = gameId, identifier603 = width, identifier604 = height });


                return output;
            }

            public void SimpleGetCaptcha(string gameId, int width, int height, Callback<V_GetBackdropResponse> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<identifier601, V_GetBackdropResponse, PlayerIOError>(415, new identifier601() { identifier602 = gameId, identifier603 = width, identifier604 = height }, (onSuccess == null ? null : o => { onSuccess((V_GetBackdropResponse)o); }), onError);
            }

            #endregion

            #region FacebookOAuthConnect

            public V_InitPlayerInsightResponse FacebookOAuthConnect(string gameId, string accessToken, string partnerId, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo)
            {
                // The access token and partner id are passed straight into the input with no
                // checks here.
                V_InitPlayerInsightResponse output = Call<V_InitPlayerInsight, V_InitPlayerInsightResponse, PlayerIOError>(418, new V_InitPlayerInsight() { GameId = gameId, AccessToken = accessToken, PartnerId = partnerId, PlayerInsightSegments = playerInsightSegments, ClientAPI = clientAPI, ClientInfo = KeyValuePairConverter.Convert(clientInfo) });


                return output;
            }

            public void FacebookOAuthConnect(string gameId, string accessToken, string partnerId, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo, Callback<V_InitPlayerInsightResponse> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<V_InitPlayerInsight, V_InitPlayerInsightResponse, PlayerIOError>(418, new V_InitPlayerInsight() { GameId = gameId, AccessToken = accessToken, PartnerId = partnerId, PlayerInsightSegments = playerInsightSegments, ClientAPI = clientAPI, ClientInfo = KeyValuePairConverter.Convert(clientInfo) }, (onSuccess == null ? null : o => { onSuccess((V_InitPlayerInsightResponse)o); }), onError);
            }

            #endregion

            #region SteamConnect

            public V_SteamConnectResponse SteamConnect(string gameId, string steamAppId, string steamSessionTicket, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo)
            {
                // The app id and session ticket are both strings and are sent as given.
                V_SteamConnectResponse output = Call<V_SteamConnect, V_SteamConnectResponse, PlayerIOError>(421, new V_SteamConnect() { GameId = gameId, SteamAppId = steamAppId, SteamSessionTicket = steamSessionTicket, PlayerInsightSegments = playerInsightSegments, ClientAPI = clientAPI, ClientInfo = KeyValuePairConverter.Convert(clientInfo) });


                return output;
            }

            public void SteamConnect(string gameId, string steamAppId, string steamSessionTicket, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo, Callback<V_SteamConnectResponse> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<V_SteamConnect, V_SteamConnectResponse, PlayerIOError>(421, new V_SteamConnect() { GameId = gameId, SteamAppId = steamAppId, SteamSessionTicket = steamSessionTicket, PlayerInsightSegments = playerInsightSegments, ClientAPI = clientAPI, ClientInfo = KeyValuePairConverter.Convert(clientInfo) }, (onSuccess == null ? null : o => { onSuccess((V_SteamConnectResponse)o); }), onError);
            }

            #endregion

            #region SimpleUserGetSecureLoginInfo

            public identifier641 SimpleUserGetSecureLoginInfo()
            {
                // The input has no fields; the request is identified by message number 424 alone.
                identifier641 output = Call<identifier640, identifier641, PlayerIOError>(424, new identifier640() {  });


                return output;
            }

            public void SimpleUserGetSecureLoginInfo(Callback<identifier641> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<identifier640, identifier641, PlayerIOError>(424, new identifier640() {  }, (onSuccess == null ? null : o => { onSuccess((identifier641)o); }), onError);
            }

            #endregion

            #region JoinCluster

            public identifier660 JoinCluster(string clusterAccessKey, bool isDevelopmentServer, System.Collections.Generic.List<int> ports, string machineName, string version, string machineId, string os, string cpu, uint cpuCores, uint cpuLogicalCores, uint cpuAddressWidth, uint cpuMaxClockSpeed, uint ramMegabytes, uint ramSpeed)
            {
                // Every hardware value is a uint, so negative counts cannot be expressed; ports
                // are sent as the list itself.
                identifier660 output = Call<identifier645, identifier660, PlayerIOError>(504, new identifier645() { identifier646 = clusterAccessKey, identifier647 = isDevelopmentServer, identifier648 = ports, identifier649 = machineName, identifier650 = version, identifier651 = machineId, identifier652 = os, identifier653 = cpu, identifier654 = cpuCores, identifier655 = cpuLogicalCores, identifier656 = cpuAddressWidth, identifier657 = cpuMaxClockSpeed, identifier658 = ramMegabytes, identifier659 = ramSpeed });


                return output;
            }

            public void JoinCluster(string clusterAccessKey, bool isDevelopmentServer, System.Collections.Generic.List<int> ports, string machineName, string version, string machineId, string os, string cpu, uint cpuCores, uint cpuLogicalCores, uint cpuAddressWidth, uint cpuMaxClockSpeed, uint ramMegabytes, uint ramSpeed, Callback<identifier660> onSuccess, Callback<PlayerIOError> onError)
            {
                // Same message number 504 and fields as the blocking overload.
                Call<identifier645, identifier660, PlayerIOError>(504, new identifier645() { identifier646 = clusterAccessKey, identifier647 = isDevelopmentServer, identifier648 = ports, identifier649 = machineName, identifier650 = version, identifier651 = machineId, identifier652 = os, identifier653 = cpu, identifier654 = cpuCores, identifier655 = cpuLogicalCores, identifier656 = cpuAddressWidth, identifier657 = cpuMaxClockSpeed, identifier658 = ramMegabytes, identifier659 = ramSpeed }, (onSuccess == null ? null : o => { onSuccess((identifier660)o); }), onError);
            }

            #endregion

            #region ServerHeartbeat

            /// <summary>
            /// This is the only call in this file with no callback overload, so heartbeats can only
            /// be sent blocking.
            /// </summary>
            public identifier720 ServerHeartbeat(string serverId, int appDomains, int serverTypes, int machineCPU, int processCPU, int memoryUsage, int avaliableMemory, int freeMemory, System.Collections.Generic.List<identifier697> runningRooms, System.Collections.Generic.List<identifier703> usedResources, uint aPIRequests, uint aPIRequestsError, uint aPIRequestsFailed, uint aPIRequestsExecuting, uint aPIRequestsQueued, uint aPIRequestsTime, long serverUnixTimeUtc)
            {
                // ServerUnixTimeUtc is a long and the APIRequests counters are uint; the names on
                // the input keep the capital "API" prefix while the parameters start with a
                // lower-case "a".
                identifier720 output = Call<identifier679, identifier720, PlayerIOError>(510, new identifier679() { identifier680 = serverId, identifier681 = appDomains, identifier682 = serverTypes, identifier683 = machineCPU, identifier684 = processCPU, identifier685 = memoryUsage, identifier686 = avaliableMemory, identifier687 = freeMemory, identifier688 = runningRooms, identifier689 = usedResources, identifier690 = aPIRequests, identifier691 = aPIRequestsError, identifier692 = aPIRequestsFailed, identifier693 = aPIRequestsExecuting, identifier694 = aPIRequestsQueued, identifier695 = aPIRequestsTime, identifier696 = serverUnixTimeUtc });


                return output;
            }

            #endregion
        }
    }
}
