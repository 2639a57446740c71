/*
 * Wraps remote operations of the channel as typed methods, with most operations given two
 * overloads: one that blocks and returns what Call produces, and one that reports through
 * onSuccess and onError callbacks. Every method builds a new input object from its arguments and
 * passes it, with a fixed number, to the shared generic Call, whose type arguments name the input,
 * output and error classes. In the callback overloads a null onSuccess is passed to Call as null;
 * otherwise a lambda reshapes the output for the callback, by dropping it, passing it whole, or
 * passing one of its fields. Dictionary arguments always go through KeyValuePairConverter.Convert,
 * while lists are assigned to the input's properties directly. No fields are declared here, so the
 * methods share nothing but Call itself.
 */
namespace PlayerIOClient
{
    namespace Internal
    {
        public abstract partial class PlayerIOChannel
        {
            #region NotificationsRegisterEndpoints

            /// <summary>
            /// The blocking form sends lastVersion and the endpoint list and returns the
            /// NotificationsRegisterEndpointsOutput from Call whole, with no fields picked out.
            /// </summary>
            public NotificationsRegisterEndpointsOutput NotificationsRegisterEndpoints(string lastVersion, System.Collections.Generic.List<PaymentProviderEndpoint> endpoints)
            {
                // The number 216 is also passed by the callback overload below; the two forms of
                // an operation must pass the same number and the same type arguments to Call, or
                // they stop being the same request.
                return Call<NotificationsRegisterEndpointsInput, NotificationsRegisterEndpointsOutput, PlayerIOError>(216, new NotificationsRegisterEndpointsInput() { LastVersion = lastVersion, Endpoints = endpoints });
            }

            /// <summary>
            /// Nothing is returned from this form; the reply or the PlayerIOError reaches the
            /// caller only through onSuccess or onError.
            /// </summary>
            public void NotificationsRegisterEndpoints(string lastVersion, System.Collections.Generic.List<PaymentProviderEndpoint> endpoints, Callback<NotificationsRegisterEndpointsOutput> onSuccess, Callback<PlayerIOError> onError)
            {
                // When onSuccess is null, the conditional hands Call a null instead of a lambda;
                // otherwise the lambda forwards the output object unchanged, so both forms give
                // the caller the same value.
                Call<NotificationsRegisterEndpointsInput, NotificationsRegisterEndpointsOutput, PlayerIOError>(216, new NotificationsRegisterEndpointsInput() { LastVersion = lastVersion, Endpoints = endpoints }, (onSuccess == null ? null : o => { onSuccess(o); }), onError);
            }

            #endregion

            #region NotificationsSend

            /// <summary>
            /// The NotificationsSendOutput from Call is discarded, so this form gives the caller
            /// nothing from the reply.
            /// </summary>
            public void NotificationsSend(System.Collections.Generic.List<NotificationsOutgoingNotification> notifications)
            {
                Call<NotificationsSendInput, NotificationsSendOutput, PlayerIOError>(219, new NotificationsSendInput() { Notifications = notifications });
            }

            /// <summary>
            /// Because onSuccess is a parameterless Callback, the lambda takes the output and drops
            /// it; only the fact that success was reported reaches the caller.
            /// </summary>
            public void NotificationsSend(System.Collections.Generic.List<NotificationsOutgoingNotification> notifications, Callback onSuccess, Callback<PlayerIOError> onError)
            {
                Call<NotificationsSendInput, NotificationsSendOutput, PlayerIOError>(219, new NotificationsSendInput() { Notifications = notifications }, (onSuccess == null ? null : o => { onSuccess(); }), onError);
            }

            #endregion

            #region NotificationsToggleEndpoints

            /// <summary>
            /// A single Enabled value is placed on the input next to the whole id list, not one
            /// value per id; for example, three ids with enabled false produce one input holding
            /// three ids and one false.
            /// </summary>
            public NotificationsToggleEndpointsOutput NotificationsToggleEndpoints(string lastVersion, System.Collections.Generic.List<NotificationEndpointId> endpoints, bool enabled)
            {
                return Call<NotificationsToggleEndpointsInput, NotificationsToggleEndpointsOutput, PlayerIOError>(222, new NotificationsToggleEndpointsInput() { LastVersion = lastVersion, Endpoints = endpoints, Enabled = enabled });
            }

            public void NotificationsToggleEndpoints(string lastVersion, System.Collections.Generic.List<NotificationEndpointId> endpoints, bool enabled, Callback<NotificationsToggleEndpointsOutput> onSuccess, Callback<PlayerIOError> onError)
            {
                // The conditional builds the forwarding lambda only when onSuccess is not null,
                // which is the same rule as in every callback overload here.
                Call<NotificationsToggleEndpointsInput, NotificationsToggleEndpointsOutput, PlayerIOError>(222, new NotificationsToggleEndpointsInput() { LastVersion = lastVersion, Endpoints = endpoints, Enabled = enabled }, (onSuccess == null ? null : o => { onSuccess(o); }), onError);
            }

            #endregion

            #region NotificationsDeleteEndpoints

            /// <summary>
            /// The return type is GetSegmentsGrantInfo_internal because that is the output type
            /// named in Call's type arguments; changing it means changing this signature and the
            /// callback overload's together.
            /// </summary>
            public GetSegmentsGrantInfo_internal NotificationsDeleteEndpoints(string lastVersion, System.Collections.Generic.List<NotificationEndpointId> endpoints)
            {
                return Call<NotificationsDeleteEndpointsInput, GetSegmentsGrantInfo_internal, PlayerIOError>(225, new NotificationsDeleteEndpointsInput() { LastVersion = lastVersion, Endpoints = endpoints });
            }

            /// <summary>
            /// The callback is typed Callback&lt;GetSegmentsGrantInfo_internal&gt;, so it receives
            /// the reply exactly as Call produced it.
            /// </summary>
            public void NotificationsDeleteEndpoints(string lastVersion, System.Collections.Generic.List<NotificationEndpointId> endpoints, Callback<GetSegmentsGrantInfo_internal> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<NotificationsDeleteEndpointsInput, GetSegmentsGrantInfo_internal, PlayerIOError>(225, new NotificationsDeleteEndpointsInput() { LastVersion = lastVersion, Endpoints = endpoints }, (onSuccess == null ? null : o => { onSuccess(o); }), onError);
            }

            #endregion

            #region GameRequestsSend

            /// <summary>
            /// The output type is ProtobufDummy and this form returns void, so nothing from the
            /// reply is kept.
            /// </summary>
            public void GameRequestsSend(string requestType, System.Collections.Generic.Dictionary<string,string> requestData, System.Collections.Generic.List<string> requestRecipients)
            {
                // RequestData is converted from a dictionary by KeyValuePairConverter.Convert before
                // sending; the dictionary itself is not placed on the input.
                Call<GetSegmentsGrantInfo_other, ProtobufDummy, PlayerIOError>(241, new GetSegmentsGrantInfo_other() { RequestType = requestType, RequestData = KeyValuePairConverter.Convert(requestData), RequestRecipients = requestRecipients });
            }

            public void GameRequestsSend(string requestType, System.Collections.Generic.Dictionary<string,string> requestData, System.Collections.Generic.List<string> requestRecipients, Callback onSuccess, Callback<PlayerIOError> onError)
            {
                // Each call runs KeyValuePairConverter.Convert on requestData anew while building
                // the input, just as the blocking form does.
                Call<GetSegmentsGrantInfo_other, ProtobufDummy, PlayerIOError>(241, new GetSegmentsGrantInfo_other() { RequestType = requestType, RequestData = KeyValuePairConverter.Convert(requestData), RequestRecipients = requestRecipients }, (onSuccess == null ? null : o => { onSuccess(); }), onError);
            }

            #endregion

            #region GameRequestsRefresh

            /// <summary>
            /// playCodes are assigned to the PlayCodes property of a DeleteRequestsInfo input, and
            /// the RequestMessages reply is returned whole.
            /// </summary>
            public RequestMessages GameRequestsRefresh(System.Collections.Generic.List<string> playCodes)
            {
                return Call<DeleteRequestsInfo, RequestMessages, PlayerIOError>(244, new DeleteRequestsInfo() { PlayCodes = playCodes });
            }

            public void GameRequestsRefresh(System.Collections.Generic.List<string> playCodes, Callback<RequestMessages> onSuccess, Callback<PlayerIOError> onError)
            {
                // The lambda passes the RequestMessages reply on unchanged, matching what the
                // blocking form returns.
                Call<DeleteRequestsInfo, RequestMessages, PlayerIOError>(244, new DeleteRequestsInfo() { PlayCodes = playCodes }, (onSuccess == null ? null : o => { onSuccess(o); }), onError);
            }

            #endregion

            #region GameRequestsDelete

            /// <summary>
            /// requestIds are assigned to the RequestIds property of a GetRequestsInfo input, and
            /// the reply comes back as RequestMessages_fill.
            /// </summary>
            public RequestMessages_fill GameRequestsDelete(System.Collections.Generic.List<string> requestIds)
            {
                return Call<GetRequestsInfo, RequestMessages_fill, PlayerIOError>(247, new GetRequestsInfo() { RequestIds = requestIds });
            }

            public void GameRequestsDelete(System.Collections.Generic.List<string> requestIds, Callback<RequestMessages_fill> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<GetRequestsInfo, RequestMessages_fill, PlayerIOError>(247, new GetRequestsInfo() { RequestIds = requestIds }, (onSuccess == null ? null : o => { onSuccess(o); }), onError);
            }

            #endregion

            #region AchievementsRefresh

            /// <summary>
            /// Only lastVersion is sent, and the whole AchievementsRefreshOutput is returned.
            /// </summary>
            public AchievementsRefreshOutput AchievementsRefresh(string lastVersion)
            {
                return Call<AchievementsRefreshInput, AchievementsRefreshOutput, PlayerIOError>(271, new AchievementsRefreshInput() { LastVersion = lastVersion });
            }

            public void AchievementsRefresh(string lastVersion, Callback<AchievementsRefreshOutput> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<AchievementsRefreshInput, AchievementsRefreshOutput, PlayerIOError>(271, new AchievementsRefreshInput() { LastVersion = lastVersion }, (onSuccess == null ? null : o => { onSuccess(o); }), onError);
            }

            #endregion

            #region AchievementsLoad

            /// <summary>
            /// Unlike most blocking forms here, this one unwraps the reply: the caller gets the
            /// Progresses list, not the AchievementsLoadOutput that holds it.
            /// </summary>
            public System.Collections.Generic.List<AchievementsProgress> AchievementsLoad(System.Collections.Generic.List<string> userIds)
            {
                AchievementsLoadOutput output = Call<AchievementsLoadInput, AchievementsLoadOutput, PlayerIOError>(274, new AchievementsLoadInput() { UserIds = userIds });


                // Only Progresses is read from output, and it is returned without any null check;
                // every other field of the reply is dropped.
                return output.Progresses;
            }

            public void AchievementsLoad(System.Collections.Generic.List<string> userIds, Callback<System.Collections.Generic.List<AchievementsProgress>> onSuccess, Callback<PlayerIOError> onError)
            {
                // The callback is typed with the list rather than the output, so the lambda reads
                // o.Progresses to give the same value the blocking form returns.
                Call<AchievementsLoadInput, AchievementsLoadOutput, PlayerIOError>(274, new AchievementsLoadInput() { UserIds = userIds }, (onSuccess == null ? null : o => { onSuccess(o.Progresses); }), onError);
            }

            #endregion

            #region AchievementsProgressSet

            /// <summary>
            /// The int goes into the Progress property; AchievementsProgressAdd below fills
            /// ProgressDelta instead, so the two inputs carry different fields.
            /// </summary>
            public AchievementsProgressSetOutput AchievementsProgressSet(string achievementId, int progress)
            {
                return Call<AchievementsProgressSetInput, AchievementsProgressSetOutput, PlayerIOError>(277, new AchievementsProgressSetInput() { AchievementId = achievementId, Progress = progress });
            }

            public void AchievementsProgressSet(string achievementId, int progress, Callback<AchievementsProgressSetOutput> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<AchievementsProgressSetInput, AchievementsProgressSetOutput, PlayerIOError>(277, new AchievementsProgressSetInput() { AchievementId = achievementId, Progress = progress }, (onSuccess == null ? null : o => { onSuccess(o); }), onError);
            }

            #endregion

            #region AchievementsProgressAdd

            /// <summary>
            /// No range check is made here: any int, including zero or a negative number, is placed
            /// on ProgressDelta as given.
            /// </summary>
            public AchievementsProgressAddOutput AchievementsProgressAdd(string achievementId, int progressDelta)
            {
                return Call<AchievementsProgressAddInput, AchievementsProgressAddOutput, PlayerIOError>(280, new AchievementsProgressAddInput() { AchievementId = achievementId, ProgressDelta = progressDelta });
            }

            public void AchievementsProgressAdd(string achievementId, int progressDelta, Callback<AchievementsProgressAddOutput> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<AchievementsProgressAddInput, AchievementsProgressAddOutput, PlayerIOError>(280, new AchievementsProgressAddInput() { AchievementId = achievementId, ProgressDelta = progressDelta }, (onSuccess == null ? null : o => { onSuccess(o); }), onError);
            }

            #endregion

            #region AchievementsProgressMax

            /// <summary>
            /// This takes the same arguments as AchievementsProgressSet and fills a Progress
            /// property too; the two differ only in the input and output types and the number
            /// passed to Call (283 here, 277 there).
            /// </summary>
            public AchievementsProgressMaxOutput AchievementsProgressMax(string achievementId, int progress)
            {
                return Call<AchievementsProgressMaxInput, AchievementsProgressMaxOutput, PlayerIOError>(283, new AchievementsProgressMaxInput() { AchievementId = achievementId, Progress = progress });
            }

            public void AchievementsProgressMax(string achievementId, int progress, Callback<AchievementsProgressMaxOutput> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<AchievementsProgressMaxInput, AchievementsProgressMaxOutput, PlayerIOError>(283, new AchievementsProgressMaxInput() { AchievementId = achievementId, Progress = progress }, (onSuccess == null ? null : o => { onSuccess(o); }), onError);
            }

            #endregion

            #region AchievementsProgressComplete

            /// <summary>
            /// Only achievementId is sent; unlike the other progress operations, there is no
            /// progress value.
            /// </summary>
            public AchievementsProgressCompleteOutput AchievementsProgressComplete(string achievementId)
            {
                return Call<AchievementsProgressCompleteInput, AchievementsProgressCompleteOutput, PlayerIOError>(286, new AchievementsProgressCompleteInput() { AchievementId = achievementId });
            }

            public void AchievementsProgressComplete(string achievementId, Callback<AchievementsProgressCompleteOutput> onSuccess, Callback<PlayerIOError> onError)
            {
                // The whole AchievementsProgressCompleteOutput is forwarded to onSuccess, as the
                // blocking form returns it.
                Call<AchievementsProgressCompleteInput, AchievementsProgressCompleteOutput, PlayerIOError>(286, new AchievementsProgressCompleteInput() { AchievementId = achievementId }, (onSuccess == null ? null : o => { onSuccess(o); }), onError);
            }

            #endregion

            #region PlayerInsightRefresh

            /// <summary>
            /// The empty initializer sends a PlayerInsightRefreshInput with no properties set.
            /// </summary>
            public PlayerInsightState PlayerInsightRefresh()
            {
                PlayerInsightRefreshOutput output = Call<PlayerInsightRefreshInput, PlayerInsightRefreshOutput, PlayerIOError>(301, new PlayerInsightRefreshInput() {  });


                // Only State is returned from the reply; any other output field is discarded.
                return output.State;
            }

            public void PlayerInsightRefresh(Callback<PlayerInsightState> onSuccess, Callback<PlayerIOError> onError)
            {
                // As in the blocking overload, only the State of the reply reaches the caller.
                Call<PlayerInsightRefreshInput, PlayerInsightRefreshOutput, PlayerIOError>(301, new PlayerInsightRefreshInput() {  }, (onSuccess == null ? null : o => { onSuccess(o.State); }), onError);
            }

            #endregion

            #region PlayerInsightSetSegments

            /// <summary>
            /// segments is assigned to the input as given, with no conversion step.
            /// </summary>
            public PlayerInsightState PlayerInsightSetSegments(System.Collections.Generic.List<string> segments)
            {
                PlayerInsightSetSegmentsOutput output = Call<PlayerInsightSetSegmentsInput, PlayerInsightSetSegmentsOutput, PlayerIOError>(304, new PlayerInsightSetSegmentsInput() { Segments = segments });


                // The reply's State is returned rather than the list sent in, so the caller
                // sees what the server holds after the update.
                return output.State;
            }

            public void PlayerInsightSetSegments(System.Collections.Generic.List<string> segments, Callback<PlayerInsightState> onSuccess, Callback<PlayerIOError> onError)
            {
                // The lambda reads o.State, so this callback receives the same PlayerInsightState
                // that the blocking form returns.
                Call<PlayerInsightSetSegmentsInput, PlayerInsightSetSegmentsOutput, PlayerIOError>(304, new PlayerInsightSetSegmentsInput() { Segments = segments }, (onSuccess == null ? null : o => { onSuccess(o.State); }), onError);
            }

            #endregion

            #region PlayerInsightTrackInvitedBy

            /// <summary>
            /// Both strings are placed on the input as given, and the reply is discarded.
            /// </summary>
            public void PlayerInsightTrackInvitedBy(string invitingUserId, string invitationChannel)
            {
                Call<PlayerInsightTrackInvitedByInput, PlayerInsightTrackInvitedByOutput, PlayerIOError>(307, new PlayerInsightTrackInvitedByInput() { InvitingUserId = invitingUserId, InvitationChannel = invitationChannel });
            }

            public void PlayerInsightTrackInvitedBy(string invitingUserId, string invitationChannel, Callback onSuccess, Callback<PlayerIOError> onError)
            {
                Call<PlayerInsightTrackInvitedByInput, PlayerInsightTrackInvitedByOutput, PlayerIOError>(307, new PlayerInsightTrackInvitedByInput() { InvitingUserId = invitingUserId, InvitationChannel = invitationChannel }, (onSuccess == null ? null : o => { onSuccess(); }), onError);
            }

            #endregion

            #region PlayerInsightTrackEvents

            /// <summary>
            /// The events list is assigned directly to Events, and this form returns nothing from
            /// the reply.
            /// </summary>
            public void PlayerInsightTrackEvents(System.Collections.Generic.List<PlayerInsightEvent> events)
            {
                Call<PlayerInsightTrackEventsInput, PlayerInsightTrackEventsOutput, PlayerIOError>(311, new PlayerInsightTrackEventsInput() { Events = events });
            }

            public void PlayerInsightTrackEvents(System.Collections.Generic.List<PlayerInsightEvent> events, Callback onSuccess, Callback<PlayerIOError> onError)
            {
                Call<PlayerInsightTrackEventsInput, PlayerInsightTrackEventsOutput, PlayerIOError>(311, new PlayerInsightTrackEventsInput() { Events = events }, (onSuccess == null ? null : o => { onSuccess(); }), onError);
            }

            #endregion

            #region PlayerInsightTrackExternalPayment

            /// <summary>
            /// currency and amount are placed on the input with no conversion or range check, so
            /// any int amount, including zero, is sent as given.
            /// </summary>
            public void PlayerInsightTrackExternalPayment(string currency, int amount)
            {
                Call<PlayerInsightTrackExternalPaymentInput, PlayerInsightTrackExternalPaymentOutput, PlayerIOError>(314, new PlayerInsightTrackExternalPaymentInput() { Currency = currency, Amount = amount });
            }

            public void PlayerInsightTrackExternalPayment(string currency, int amount, Callback onSuccess, Callback<PlayerIOError> onError)
            {
                Call<PlayerInsightTrackExternalPaymentInput, PlayerInsightTrackExternalPaymentOutput, PlayerIOError>(314, new PlayerInsightTrackExternalPaymentInput() { Currency = currency, Amount = amount }, (onSuccess == null ? null : o => { onSuccess(); }), onError);
            }

            #endregion

            #region PlayerInsightSessionKeepAlive

            /// <summary>
            /// No arguments and an empty input are sent; the reply is discarded, so this form only
            /// waits on Call.
            /// </summary>
            public void PlayerInsightSessionKeepAlive()
            {
                Call<PlayerInsightSessionKeepAliveInput, PlayerInsightSessionKeepAliveOutput, PlayerIOError>(317, new PlayerInsightSessionKeepAliveInput() {  });
            }

            public void PlayerInsightSessionKeepAlive(Callback onSuccess, Callback<PlayerIOError> onError)
            {
                // onSuccess takes no arguments, so the lambda drops the
                // PlayerInsightSessionKeepAliveOutput and reports only that the call succeeded.
                Call<PlayerInsightSessionKeepAliveInput, PlayerInsightSessionKeepAliveOutput, PlayerIOError>(317, new PlayerInsightSessionKeepAliveInput() {  }, (onSuccess == null ? null : o => { onSuccess(); }), onError);
            }

            #endregion

            #region SimpleConnect

            /// <summary>
            /// The password is placed on the input as given, and the whole SimpleConnectOutput is
            /// returned.
            /// </summary>
            public SimpleConnectOutput SimpleConnect(string gameId, string usernameOrEmail, string password, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo)
            {
                // ClientInfo goes through KeyValuePairConverter.Convert while PlayerInsightSegments is
                // passed as the list itself.
                return Call<SimpleConnectInput, SimpleConnectOutput, PlayerIOError>(400, new SimpleConnectInput() { GameId = gameId, UsernameOrEmail = usernameOrEmail, Password = password, PlayerInsightSegments = playerInsightSegments, ClientAPI = clientAPI, ClientInfo = KeyValuePairConverter.Convert(clientInfo) });
            }

            public void SimpleConnect(string gameId, string usernameOrEmail, string password, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo, Callback<SimpleConnectOutput> onSuccess, Callback<PlayerIOError> onError)
            {
                // The callback form builds the same SimpleConnectInput, converting clientInfo
                // again for this call.
                Call<SimpleConnectInput, SimpleConnectOutput, PlayerIOError>(400, new SimpleConnectInput() { GameId = gameId, UsernameOrEmail = usernameOrEmail, Password = password, PlayerInsightSegments = playerInsightSegments, ClientAPI = clientAPI, ClientInfo = KeyValuePairConverter.Convert(clientInfo) }, (onSuccess == null ? null : o => { onSuccess(o); }), onError);
            }

            #endregion

            #region SimpleRegister

            /// <summary>
            /// This is the only operation here whose third type argument to Call is
            /// PlayerIORegistrationError rather than PlayerIOError; it takes eleven arguments.
            /// </summary>
            public SimpleRegisterOutput SimpleRegister(string gameId, string username, string password, string email, string captchaKey, string captchaValue, System.Collections.Generic.Dictionary<string,string> extraData, string partnerId, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo)
            {
                return Call<SimpleRegisterInput, SimpleRegisterOutput, PlayerIORegistrationError>(403, new SimpleRegisterInput() { GameId = gameId, Username = username, Password = password, Email = email, CaptchaKey = captchaKey, CaptchaValue = captchaValue, ExtraData = KeyValuePairConverter.Convert(extraData), PartnerId = partnerId, PlayerInsightSegments = playerInsightSegments, ClientAPI = clientAPI, ClientInfo = KeyValuePairConverter.Convert(clientInfo) });
            }

            /// <summary>
            /// onError must be a Callback&lt;PlayerIORegistrationError&gt; to match Call's error
            /// type, so a handler typed for PlayerIOError does not fit here.
            /// </summary>
            public void SimpleRegister(string gameId, string username, string password, string email, string captchaKey, string captchaValue, System.Collections.Generic.Dictionary<string,string> extraData, string partnerId, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo, Callback<SimpleRegisterOutput> onSuccess, Callback<PlayerIORegistrationError> onError)
            {
                // ExtraData and ClientInfo are both converted by KeyValuePairConverter.Convert; the other
                // arguments are copied as given.
                Call<SimpleRegisterInput, SimpleRegisterOutput, PlayerIORegistrationError>(403, new SimpleRegisterInput() { GameId = gameId, Username = username, Password = password, Email = email, CaptchaKey = captchaKey, CaptchaValue = captchaValue, ExtraData = KeyValuePairConverter.Convert(extraData), PartnerId = partnerId, PlayerInsightSegments = playerInsightSegments, ClientAPI = clientAPI, ClientInfo = KeyValuePairConverter.Convert(clientInfo) }, (onSuccess == null ? null : o => { onSuccess(o); }), onError);
            }

            #endregion

            #region SimpleRecoverPassword

            /// <summary>
            /// Both arguments are sent as given, and the SimpleRecoverPasswordOutput is discarded.
            /// </summary>
            public void SimpleRecoverPassword(string gameId, string usernameOrEmail)
            {
                Call<SimpleRecoverPasswordInput, SimpleRecoverPasswordOutput, PlayerIOError>(406, new SimpleRecoverPasswordInput() { GameId = gameId, UsernameOrEmail = usernameOrEmail });
            }

            public void SimpleRecoverPassword(string gameId, string usernameOrEmail, Callback onSuccess, Callback<PlayerIOError> onError)
            {
                Call<SimpleRecoverPasswordInput, SimpleRecoverPasswordOutput, PlayerIOError>(406, new SimpleRecoverPasswordInput() { GameId = gameId, UsernameOrEmail = usernameOrEmail }, (onSuccess == null ? null : o => { onSuccess(); }), onError);
            }

            #endregion

            #region KongregateConnect

            /// <summary>
            /// It has the same shape as SimpleConnect, but userId and gameAuthToken take the place
            /// of the username and password; clientInfo is still converted.
            /// </summary>
            public KongregateConnectOutput KongregateConnect(string gameId, string userId, string gameAuthToken, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo)
            {
                return Call<KongregateConnectInput, KongregateConnectOutput, PlayerIOError>(412, new KongregateConnectInput() { GameId = gameId, UserId = userId, GameAuthToken = gameAuthToken, PlayerInsightSegments = playerInsightSegments, ClientAPI = clientAPI, ClientInfo = KeyValuePairConverter.Convert(clientInfo) });
            }

            public void KongregateConnect(string gameId, string userId, string gameAuthToken, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo, Callback<KongregateConnectOutput> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<KongregateConnectInput, KongregateConnectOutput, PlayerIOError>(412, new KongregateConnectInput() { GameId = gameId, UserId = userId, GameAuthToken = gameAuthToken, PlayerInsightSegments = playerInsightSegments, ClientAPI = clientAPI, ClientInfo = KeyValuePairConverter.Convert(clientInfo) }, (onSuccess == null ? null : o => { onSuccess(o); }), onError);
            }

            #endregion

            #region SimpleGetCaptcha

            /// <summary>
            /// width and height are ints placed on a V_GetBackdrop input with no check, and the
            /// V_GetBackdropResponse is returned whole.
            /// </summary>
            public V_GetBackdropResponse SimpleGetCaptcha(string gameId, int width, int height)
            {
                return Call<V_GetBackdrop, V_GetBackdropResponse, PlayerIOError>(415, new V_GetBackdrop() { GameId = gameId, Width = width, Height = height });
            }

            public void SimpleGetCaptcha(string gameId, int width, int height, Callback<V_GetBackdropResponse> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<V_GetBackdrop, V_GetBackdropResponse, PlayerIOError>(415, new V_GetBackdrop() { GameId = gameId, Width = width, Height = height }, (onSuccess == null ? null : o => { onSuccess(o); }), onError);
            }

            #endregion

            #region FacebookOAuthConnect

            /// <summary>
            /// accessToken and partnerId go on a V_InitPlayerInsight input, and the reply type is
            /// V_InitPlayerInsightResponse.
            /// </summary>
            public V_InitPlayerInsightResponse FacebookOAuthConnect(string gameId, string accessToken, string partnerId, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo)
            {
                return Call<V_InitPlayerInsight, V_InitPlayerInsightResponse, PlayerIOError>(418, new V_InitPlayerInsight() { GameId = gameId, AccessToken = accessToken, PartnerId = partnerId, PlayerInsightSegments = playerInsightSegments, ClientAPI = clientAPI, ClientInfo = KeyValuePairConverter.Convert(clientInfo) });
            }

            public void FacebookOAuthConnect(string gameId, string accessToken, string partnerId, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo, Callback<V_InitPlayerInsightResponse> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<V_InitPlayerInsight, V_InitPlayerInsightResponse, PlayerIOError>(418, new V_InitPlayerInsight() { GameId = gameId, AccessToken = accessToken, PartnerId = partnerId, PlayerInsightSegments = playerInsightSegments, ClientAPI = clientAPI, ClientInfo = KeyValuePairConverter.Convert(clientInfo) }, (onSuccess == null ? null : o => { onSuccess(o); }), onError);
            }

            #endregion

            #region SteamConnect

            /// <summary>
            /// steamAppId and steamSessionTicket are strings placed on a V_SteamConnect input as
            /// given, along with the same segments, clientAPI and converted clientInfo as the other
            /// connect operations.
            /// </summary>
            public V_SteamConnectResponse SteamConnect(string gameId, string steamAppId, string steamSessionTicket, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo)
            {
                return Call<V_SteamConnect, V_SteamConnectResponse, PlayerIOError>(421, new V_SteamConnect() { GameId = gameId, SteamAppId = steamAppId, SteamSessionTicket = steamSessionTicket, PlayerInsightSegments = playerInsightSegments, ClientAPI = clientAPI, ClientInfo = KeyValuePairConverter.Convert(clientInfo) });
            }

            public void SteamConnect(string gameId, string steamAppId, string steamSessionTicket, System.Collections.Generic.List<string> playerInsightSegments, string clientAPI, System.Collections.Generic.Dictionary<string,string> clientInfo, Callback<V_SteamConnectResponse> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<V_SteamConnect, V_SteamConnectResponse, PlayerIOError>(421, new V_SteamConnect() { GameId = gameId, SteamAppId = steamAppId, SteamSessionTicket = steamSessionTicket, PlayerInsightSegments = playerInsightSegments, ClientAPI = clientAPI, ClientInfo = KeyValuePairConverter.Convert(clientInfo) }, (onSuccess == null ? null : o => { onSuccess(o); }), onError);
            }

            #endregion

            #region SimpleUserGetSecureLoginInfo

            /// <summary>
            /// An empty input is sent, and the SimpleUserGetSecureLoginInfoOutput is returned
            /// whole.
            /// </summary>
            public SimpleUserGetSecureLoginInfoOutput SimpleUserGetSecureLoginInfo()
            {
                return Call<SimpleUserGetSecureLoginInfoInput, SimpleUserGetSecureLoginInfoOutput, PlayerIOError>(424, new SimpleUserGetSecureLoginInfoInput() {  });
            }

            public void SimpleUserGetSecureLoginInfo(Callback<SimpleUserGetSecureLoginInfoOutput> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<SimpleUserGetSecureLoginInfoInput, SimpleUserGetSecureLoginInfoOutput, PlayerIOError>(424, new SimpleUserGetSecureLoginInfoInput() {  }, (onSuccess == null ? null : o => { onSuccess(o); }), onError);
            }

            #endregion

            #region JoinCluster

            /// <summary>
            /// It takes fourteen arguments; ports is a list of int, and the six hardware figures
            /// from cpuCores to ramSpeed are uint, so none of them can be negative.
            /// </summary>
            public JoinClusterOutput JoinCluster(string clusterAccessKey, bool isDevelopmentServer, System.Collections.Generic.List<int> ports, string machineName, string version, string machineId, string os, string cpu, uint cpuCores, uint cpuLogicalCores, uint cpuAddressWidth, uint cpuMaxClockSpeed, uint ramMegabytes, uint ramSpeed)
            {
                // Each parameter lands in the property of the same name with its first letter
                // capitalized, for example cpuMaxClockSpeed into CpuMaxClockSpeed.
                return Call<JoinClusterInput, JoinClusterOutput, PlayerIOError>(504, new JoinClusterInput() { ClusterAccessKey = clusterAccessKey, IsDevelopmentServer = isDevelopmentServer, Ports = ports, MachineName = machineName, Version = version, MachineId = machineId, Os = os, Cpu = cpu, CpuCores = cpuCores, CpuLogicalCores = cpuLogicalCores, CpuAddressWidth = cpuAddressWidth, CpuMaxClockSpeed = cpuMaxClockSpeed, RamMegabytes = ramMegabytes, RamSpeed = ramSpeed });
            }

            public void JoinCluster(string clusterAccessKey, bool isDevelopmentServer, System.Collections.Generic.List<int> ports, string machineName, string version, string machineId, string os, string cpu, uint cpuCores, uint cpuLogicalCores, uint cpuAddressWidth, uint cpuMaxClockSpeed, uint ramMegabytes, uint ramSpeed, Callback<JoinClusterOutput> onSuccess, Callback<PlayerIOError> onError)
            {
                Call<JoinClusterInput, JoinClusterOutput, PlayerIOError>(504, new JoinClusterInput() { ClusterAccessKey = clusterAccessKey, IsDevelopmentServer = isDevelopmentServer, Ports = ports, MachineName = machineName, Version = version, MachineId = machineId, Os = os, Cpu = cpu, CpuCores = cpuCores, CpuLogicalCores = cpuLogicalCores, CpuAddressWidth = cpuAddressWidth, CpuMaxClockSpeed = cpuMaxClockSpeed, RamMegabytes = ramMegabytes, RamSpeed = ramSpeed }, (onSuccess == null ? null : o => { onSuccess(o); }), onError);
            }

            #endregion

            #region ServerHeartbeat

            /// <summary>
            /// Unlike every other region here, this one has no callback overload; it takes
            /// seventeen arguments, among them seven ints, six uints and a long serverUnixTimeUtc.
            /// </summary>
            public ServerHeartbeatOutput ServerHeartbeat(string serverId, int appDomains, int serverTypes, int machineCPU, int processCPU, int memoryUsage, int avaliableMemory, int freeMemory, System.Collections.Generic.List<RunningRoom> runningRooms, System.Collections.Generic.List<UsedResources> usedResources, uint aPIRequests, uint aPIRequestsError, uint aPIRequestsFailed, uint aPIRequestsExecuting, uint aPIRequestsQueued, uint aPIRequestsTime, long serverUnixTimeUtc)
            {
                // The names carry over as they stand: aPIRequests goes into APIRequests and
                // avaliableMemory into AvaliableMemory, so renaming a property also means editing
                // this initializer.
                return Call<ServerHeartbeatInput, ServerHeartbeatOutput, PlayerIOError>(510, new ServerHeartbeatInput() { ServerId = serverId, AppDomains = appDomains, ServerTypes = serverTypes, MachineCPU = machineCPU, ProcessCPU = processCPU, MemoryUsage = memoryUsage, AvaliableMemory = avaliableMemory, FreeMemory = freeMemory, RunningRooms = runningRooms, UsedResources = usedResources, APIRequests = aPIRequests, APIRequestsError = aPIRequestsError, APIRequestsFailed = aPIRequestsFailed, APIRequestsExecuting = aPIRequestsExecuting, APIRequestsQueued = aPIRequestsQueued, APIRequestsTime = aPIRequestsTime, ServerUnixTimeUtc = serverUnixTimeUtc });
            }

            #endregion
        }
    }
}
