/*
 * Typed remote calls for a client channel: each public method builds one request message, gives it
 * a numeric method id and hands it to one of two abstract Call primitives that a derived channel
 * implements. Methods come in pairs that share a method id and a request shape: a blocking form
 * that returns the response or one field of it, and a callback form that sends the same request.
 * Dictionary arguments, and a few results, go through KeyValuePairConverter.Convert; lists and
 * scalars are assigned directly. In the callback forms a null success callback becomes a null
 * handler, and the error callback is passed on unchanged.
 */
using System;
using System.Collections.Generic;

namespace PlayerIOClient.Internal {
public abstract partial class PlayerIOChannel {
  /// <summary>
  /// Blocking primitive behind every synchronous wrapper below: it takes a method id and a request
  /// of type A and produces a response of type O. The new() constraints let the implementation
  /// construct A and O instances without knowing the concrete types. E is only required to derive
  /// from Exception, and every caller here picks PlayerIOError.
  /// </summary>
  public abstract O Call<A, O, E>(int methodId, A args)
      where A : IMessage, new()
      where O : IMessage, new()
      where E : Exception;

  /// <summary>
  /// Callback primitive behind every asynchronous wrapper. The success callback receives the raw
  /// response type O, so the wrappers adapt it to the shape their own callers expect. Callers here
  /// may pass null for success when their caller supplied none.
  /// </summary>
  public abstract void Call<A, O, E>(
      int methodId, A args, Callback<O> success, Callback<E> error)
      where A : IMessage, new()
      where O : IMessage, new()
      where E : Exception;

  /// <summary>
  /// Abstract like the two Call methods, so the concrete channel decides how it is stored. None of
  /// the wrappers in this class read or write it.
  /// </summary>
  public abstract string Token { get; set; }

  /// <summary>
  /// Blocking connect, method id 10. clientInfo goes through KeyValuePairConverter.Convert before sending. The
  /// whole response object is returned rather than a single field, so callers read what they need
  /// from it.
  /// </summary>
  public AuthenticateOutput Connect(
      string gameId, string connectionId, string userId,
      string auth, string partnerId,
      List<string> playerInsightSegments,
      string clientAPI,
      Dictionary<string, string> clientInfo) {
    // Only clientInfo is converted. The other seven arguments go straight into AuthenticateArgs,
    // so a null string or list reaches Call unchanged.
    return Call<AuthenticateArgs, AuthenticateOutput, PlayerIOError>(10,
               new AuthenticateArgs {
                 GameId = gameId,
                 ConnectionId = connectionId,
                 UserId = userId,
                 Auth = auth,
                 PartnerId = partnerId,
                 PlayerInsightSegments = playerInsightSegments,
                 ClientAPI = clientAPI,
                 ClientInfo = KeyValuePairConverter.Convert(clientInfo)
               });
  }
  /// <summary>
  /// Callback form of Connect. It builds exactly the same AuthenticateArgs as the blocking
  /// overload, so the two must be edited together. The success lambda forwards the whole
  /// AuthenticateOutput. With a null onSuccess a null handler is sent, and onError is passed on as
  /// given.
  /// </summary>
  public void Connect(
      string gameId, string connectionId, string userId,
      string auth, string partnerId,
      List<string> playerInsightSegments,
      string clientAPI,
      Dictionary<string, string> clientInfo,
      Callback<AuthenticateOutput> onSuccess, Callback<PlayerIOError> onError) {
    Call<AuthenticateArgs, AuthenticateOutput, PlayerIOError>(10,
               new AuthenticateArgs {
                 GameId = gameId,
                 ConnectionId = connectionId,
                 UserId = userId,
                 Auth = auth,
                 PartnerId = partnerId,
                 PlayerInsightSegments = playerInsightSegments,
                 ClientAPI = clientAPI,
                 ClientInfo = KeyValuePairConverter.Convert(clientInfo)
               },
               (onSuccess != null) ?
                 new Callback<AuthenticateOutput>(result => { onSuccess(result); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Blocking authenticate, method id 13. Both authenticationArguments and clientInfo are converted
  /// with KeyValuePairConverter.Convert. playerInsightSegments and playCodes are sent as the lists given, without
  /// conversion.
  /// </summary>
  public ConnectOutput Authenticate(
      string gameId, string connectionId,
      Dictionary<string, string> authenticationArguments,
      List<string> playerInsightSegments,
      string clientAPI,
      Dictionary<string, string> clientInfo,
      List<string> playCodes) {
    // Builds the request field by field in the same order as the callback overload below. Keep
    // both in step, so that the same arguments send an identical ConnectArgs whichever path is
    // taken. The ConnectOutput is returned whole.
    return Call<ConnectArgs, ConnectOutput, PlayerIOError>(13,
               new ConnectArgs {
                 GameId = gameId,
                 ConnectionId = connectionId,
                 AuthenticationArguments = KeyValuePairConverter.Convert(authenticationArguments),
                 PlayerInsightSegments = playerInsightSegments,
                 ClientAPI = clientAPI,
                 ClientInfo = KeyValuePairConverter.Convert(clientInfo),
                 PlayCodes = playCodes
               });
  }
  /// <summary>
  /// Callback form of Authenticate. It converts the same two dictionaries and forwards the full
  /// ConnectOutput to onSuccess. A null onSuccess becomes a null handler, and onError is not
  /// wrapped.
  /// </summary>
  public void Authenticate(
      string gameId, string connectionId,
      Dictionary<string, string> authenticationArguments,
      List<string> playerInsightSegments,
      string clientAPI,
      Dictionary<string, string> clientInfo,
      List<string> playCodes,
      Callback<ConnectOutput> onSuccess, Callback<PlayerIOError> onError) {
    Call<ConnectArgs, ConnectOutput, PlayerIOError>(13,
               new ConnectArgs {
                 GameId = gameId,
                 ConnectionId = connectionId,
                 AuthenticationArguments = KeyValuePairConverter.Convert(authenticationArguments),
                 PlayerInsightSegments = playerInsightSegments,
                 ClientAPI = clientAPI,
                 ClientInfo = KeyValuePairConverter.Convert(clientInfo),
                 PlayCodes = playCodes
               },
               (onSuccess != null) ?
                 new Callback<ConnectOutput>(result => { onSuccess(result); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Sends method id 21 and returns only RoomId from CreateRoomOutput. The id comes from the
  /// response rather than being echoed from the roomId argument. For example, a response whose
  /// RoomId is "r1" makes this return "r1". roomData is converted, and visible and isDevRoom are
  /// copied as booleans.
  /// </summary>
  public string CreateRoom(
      string roomId, string roomType, bool visible,
      Dictionary<string, string> roomData,
      bool isDevRoom) {
    var res = Call<CreateRoomArgs, CreateRoomOutput, PlayerIOError>(21,
               new CreateRoomArgs {
                 RoomId = roomId,
                 RoomType = roomType,
                 Visible = visible,
                 RoomData = KeyValuePairConverter.Convert(roomData),
                 IsDevRoom = isDevRoom
               });
    return res.RoomId;
  }
  /// <summary>
  /// The success lambda unwraps CreateRoomOutput.RoomId, so onSuccess receives a plain string, just
  /// as the blocking overload returns. For example, a response with RoomId "r1" calls
  /// onSuccess("r1").
  /// </summary>
  public void CreateRoom(
      string roomId, string roomType, bool visible,
      Dictionary<string, string> roomData,
      bool isDevRoom,
      Callback<string> onSuccess, Callback<PlayerIOError> onError) {
    Call<CreateRoomArgs, CreateRoomOutput, PlayerIOError>(21,
               new CreateRoomArgs {
                 RoomId = roomId,
                 RoomType = roomType,
                 Visible = visible,
                 RoomData = KeyValuePairConverter.Convert(roomData),
                 IsDevRoom = isDevRoom
               },
               (onSuccess != null) ?
                 new Callback<CreateRoomOutput>(result => { onSuccess(result.RoomId); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Joins an existing room with method id 24. joinData is converted with KeyValuePairConverter.Convert, and the
  /// whole response is returned.
  /// </summary>
  public JoinData JoinRoom(
      string roomId,
      Dictionary<string, string> joinData,
      bool isDevRoom) {
    // The request carries only the room id, the converted join data and the dev flag. There is no
    // room type, visibility or room data, unlike CreateJoinRoom.
    return Call<FairLoginPositionRpcRequest, JoinData, PlayerIOError>(24,
               new FairLoginPositionRpcRequest {
                 RoomId = roomId,
                 JoinData = KeyValuePairConverter.Convert(joinData),
                 IsDevRoom = isDevRoom
               });
  }
  /// <summary>
  /// Callback form of JoinRoom. It sends the same request under id 24 and passes the JoinData
  /// response to onSuccess without change.
  /// </summary>
  public void JoinRoom(
      string roomId,
      Dictionary<string, string> joinData,
      bool isDevRoom,
      Callback<JoinData> onSuccess, Callback<PlayerIOError> onError) {
    Call<FairLoginPositionRpcRequest, JoinData, PlayerIOError>(24,
               new FairLoginPositionRpcRequest {
                 RoomId = roomId,
                 JoinData = KeyValuePairConverter.Convert(joinData),
                 IsDevRoom = isDevRoom
               },
               (onSuccess != null) ?
                 new Callback<JoinData>(result => { onSuccess(result); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Creates and joins in one call under method id 27. roomData and joinData are converted
  /// independently, so either can be null or empty without affecting the other. The EncodedResponse
  /// comes back whole.
  /// </summary>
  public EncodedResponse CreateJoinRoom(
      string roomId, string roomType, bool visible,
      Dictionary<string, string> roomData,
      Dictionary<string, string> joinData,
      bool isDevRoom) {
    return Call<JoinRoomRpcRequest, EncodedResponse, PlayerIOError>(27,
               new JoinRoomRpcRequest {
                 RoomId = roomId,
                 RoomType = roomType,
                 Visible = visible,
                 RoomData = KeyValuePairConverter.Convert(roomData),
                 JoinData = KeyValuePairConverter.Convert(joinData),
                 IsDevRoom = isDevRoom
               });
  }
  /// <summary>
  /// Callback form of CreateJoinRoom. It builds the same JoinRoomRpcRequest and forwards the
  /// EncodedResponse unchanged to onSuccess.
  /// </summary>
  public void CreateJoinRoom(
      string roomId, string roomType, bool visible,
      Dictionary<string, string> roomData,
      Dictionary<string, string> joinData,
      bool isDevRoom,
      Callback<EncodedResponse> onSuccess, Callback<PlayerIOError> onError) {
    Call<JoinRoomRpcRequest, EncodedResponse, PlayerIOError>(27,
               new JoinRoomRpcRequest {
                 RoomId = roomId,
                 RoomType = roomType,
                 Visible = visible,
                 RoomData = KeyValuePairConverter.Convert(roomData),
                 JoinData = KeyValuePairConverter.Convert(joinData),
                 IsDevRoom = isDevRoom
               },
               (onSuccess != null) ?
                 new Callback<EncodedResponse>(result => { onSuccess(result); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Lists rooms with method id 30. resultLimit and resultOffset are sent as given, with no range
  /// check here. The returned list is turned into RoomInfo[] by KeyValuePairConverter.Convert.
  /// </summary>
  public RoomInfo[] ListRooms(
      string roomType,
      Dictionary<string, string> searchCriteria,
      int resultLimit, int resultOffset,
      bool onlyDevRooms) {
    // searchCriteria is converted before the call. The result conversion at the return runs only
    // after Call has produced an EncodedRooms. For example, resultLimit 20 with resultOffset 40 is
    // placed in the RoomSearch exactly as 20 and 40.
    var res = Call<RoomSearch, EncodedRooms, PlayerIOError>(30,
               new RoomSearch {
                 RoomType = roomType,
                 SearchCriteria = KeyValuePairConverter.Convert(searchCriteria),
                 ResultLimit = resultLimit,
                 ResultOffset = resultOffset,
                 OnlyDevRooms = onlyDevRooms
               });
    return KeyValuePairConverter.Convert(res.Rooms);
  }
  /// <summary>
  /// Unlike most wrappers, this one does real work inside the success lambda. The rooms are
  /// converted to RoomInfo[] when the response arrives, and only if onSuccess was supplied. With a
  /// null onSuccess no conversion happens at all.
  /// </summary>
  public void ListRooms(
      string roomType,
      Dictionary<string, string> searchCriteria,
      int resultLimit, int resultOffset,
      bool onlyDevRooms,
      Callback<RoomInfo[]> onSuccess, Callback<PlayerIOError> onError) {
    Call<RoomSearch, EncodedRooms, PlayerIOError>(30,
               new RoomSearch {
                 RoomType = roomType,
                 SearchCriteria = KeyValuePairConverter.Convert(searchCriteria),
                 ResultLimit = resultLimit,
                 ResultOffset = resultOffset,
                 OnlyDevRooms = onlyDevRooms
               },
               (onSuccess != null) ?
                 new Callback<EncodedRooms>(result => { onSuccess(KeyValuePairConverter.Convert(result.Rooms)); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Reports a departure under method id 40. newPlayerCount and closed are sent as given, and the
  /// UserLeftRoomOutput is discarded, so the method returns nothing.
  /// </summary>
  public void UserLeftRoom(
      string extendedRoomId,
      int newPlayerCount,
      bool closed) {
    Call<UserLeftRoomArgs, UserLeftRoomOutput, PlayerIOError>(40,
               new UserLeftRoomArgs {
                 ExtendedRoomId = extendedRoomId,
                 NewPlayerCount = newPlayerCount,
                 Closed = closed
               });
  }
  /// <summary>
  /// The success callback takes no arguments. The lambda ignores the UserLeftRoomOutput and only
  /// signals completion.
  /// </summary>
  public void UserLeftRoom(
      string extendedRoomId,
      int newPlayerCount,
      bool closed,
      Callback onSuccess, Callback<PlayerIOError> onError) {
    Call<UserLeftRoomArgs, UserLeftRoomOutput, PlayerIOError>(40,
               new UserLeftRoomArgs {
                 ExtendedRoomId = extendedRoomId,
                 NewPlayerCount = newPlayerCount,
                 Closed = closed
               },
               (onSuccess != null) ?
                 new Callback<UserLeftRoomOutput>(result => { onSuccess(); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Sends an error report with method id 50. extraData goes through KeyValuePairConverter.Convert, and nothing is
  /// returned.
  /// </summary>
  public void WriteError(
      string source, string error, string details, string stacktrace,
      Dictionary<string, string> extraData) {
    // source, error, details and stacktrace are copied without change; only extraData is
    // converted. The WriteErrorOutput is dropped.
    Call<WriteErrorArgs, WriteErrorOutput, PlayerIOError>(50,
               new WriteErrorArgs {
                 Source = source,
                 Error = error,
                 Details = details,
                 Stacktrace = stacktrace,
                 ExtraData = KeyValuePairConverter.Convert(extraData)
               });
  }
  /// <summary>
  /// Callback form of WriteError. The parameterless onSuccess fires once the response arrives, and
  /// the WriteErrorOutput itself is ignored.
  /// </summary>
  public void WriteError(
      string source, string error, string details, string stacktrace,
      Dictionary<string, string> extraData,
      Callback onSuccess, Callback<PlayerIOError> onError) {
    Call<WriteErrorArgs, WriteErrorOutput, PlayerIOError>(50,
               new WriteErrorArgs {
                 Source = source,
                 Error = error,
                 Details = details,
                 Stacktrace = stacktrace,
                 ExtraData = KeyValuePairConverter.Convert(extraData)
               },
               (onSuccess != null) ?
                 new Callback<WriteErrorOutput>(result => { onSuccess(); }) :
                 null,
               onError);
  }

  /// <summary>
  /// visible is an int here, unlike the bool taken by CreateRoom and CreateJoinRoom, and it is sent
  /// exactly as passed. roomData is converted. The response of method id 53 is discarded.
  /// </summary>
  public void UpdateRoom(
      string extendedRoomId,
      int visible,
      Dictionary<string, string> roomData) {
    Call<UpdateRoomArgs, UpdateRoomOutput, PlayerIOError>(53,
               new UpdateRoomArgs {
                 ExtendedRoomId = extendedRoomId,
                 Visible = visible,
                 RoomData = KeyValuePairConverter.Convert(roomData)
               });
  }
  /// <summary>
  /// Callback form of UpdateRoom. It sends the same UpdateRoomArgs and signals completion through a
  /// parameterless onSuccess.
  /// </summary>
  public void UpdateRoom(
      string extendedRoomId,
      int visible,
      Dictionary<string, string> roomData,
      Callback onSuccess, Callback<PlayerIOError> onError) {
    Call<UpdateRoomArgs, UpdateRoomOutput, PlayerIOError>(53,
               new UpdateRoomArgs {
                 ExtendedRoomId = extendedRoomId,
                 Visible = visible,
                 RoomData = KeyValuePairConverter.Convert(roomData)
               },
               (onSuccess != null) ?
                 new Callback<UpdateRoomOutput>(result => { onSuccess(); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Method id 82. The objects list and loadExisting go into the request unconverted, and only the
  /// Objects list of the response is returned.
  /// </summary>
  public List<DatabaseObject> CreateObjects(
      List<NewObject> objects,
      bool loadExisting) {
    var res = Call<CreateObjectsArgs, CreateObjectsOutput, PlayerIOError>(82,
               new CreateObjectsArgs {
                 Objects = objects,
                 LoadExisting = loadExisting
               });
    return res.Objects;
  }
  /// <summary>
  /// The lambda pulls Objects out of CreateObjectsOutput, so onSuccess receives the same list type
  /// that the blocking overload returns.
  /// </summary>
  public void CreateObjects(
      List<NewObject> objects,
      bool loadExisting,
      Callback<List<DatabaseObject>> onSuccess, Callback<PlayerIOError> onError) {
    Call<CreateObjectsArgs, CreateObjectsOutput, PlayerIOError>(82,
               new CreateObjectsArgs {
                 Objects = objects,
                 LoadExisting = loadExisting
               },
               (onSuccess != null) ?
                 new Callback<CreateObjectsOutput>(result => { onSuccess(result.Objects); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Loads objects by id under method id 85. The id list is sent as given, and the response's
  /// Objects list is returned.
  /// </summary>
  public List<DatabaseObject> LoadObjects(
      List<ObjectIds> objectIds) {
    var res = Call<LoadObjectsArgs, LoadObjectsOutput, PlayerIOError>(85,
               new LoadObjectsArgs {
                 ObjectIds = objectIds
               });
    return res.Objects;
  }
  /// <summary>
  /// Callback form of LoadObjects. It unwraps LoadObjectsOutput.Objects before calling onSuccess.
  /// </summary>
  public void LoadObjects(
      List<ObjectIds> objectIds,
      Callback<List<DatabaseObject>> onSuccess, Callback<PlayerIOError> onError) {
    Call<LoadObjectsArgs, LoadObjectsOutput, PlayerIOError>(85,
               new LoadObjectsArgs {
                 ObjectIds = objectIds
               },
               (onSuccess != null) ?
                 new Callback<LoadObjectsOutput>(result => { onSuccess(result.Objects); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Method id 88. lockType, the changesets and createIfMissing are copied into SaveChangesArgs,
  /// and only the Versions list of the response is returned.
  /// </summary>
  public List<string> SaveObjectChanges(
      LockType lockType,
      List<Changeset> changesets,
      bool createIfMissing) {
    var res = Call<SaveChangesArgs, SaveChangesOutput, PlayerIOError>(88,
               new SaveChangesArgs {
                 LockType = lockType,
                 Changesets = changesets,
                 CreateIfMissing = createIfMissing
               });
    return res.Versions;
  }
  /// <summary>
  /// Callback form of SaveObjectChanges. The lambda passes result.Versions to onSuccess and drops
  /// the rest of the output.
  /// </summary>
  public void SaveObjectChanges(
      LockType lockType,
      List<Changeset> changesets,
      bool createIfMissing,
      Callback<List<string>> onSuccess, Callback<PlayerIOError> onError) {
    Call<SaveChangesArgs, SaveChangesOutput, PlayerIOError>(88,
               new SaveChangesArgs {
                 LockType = lockType,
                 Changesets = changesets,
                 CreateIfMissing = createIfMissing
               },
               (onSuccess != null) ?
                 new Callback<SaveChangesOutput>(result => { onSuccess(result.Versions); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Method id 91 with an ObjectIdsArgs request. The response type is EmptyOutput, so there is
  /// nothing to return.
  /// </summary>
  public void DeleteObjects(
      List<ObjectIds> objectIds) {
    Call<ObjectIdsArgs, EmptyOutput, PlayerIOError>(91,
               new ObjectIdsArgs {
                 ObjectIds = objectIds
               });
  }
  /// <summary>
  /// onSuccess takes no arguments, and the EmptyOutput is ignored once it arrives.
  /// </summary>
  public void DeleteObjects(
      List<ObjectIds> objectIds,
      Callback onSuccess, Callback<PlayerIOError> onError) {
    Call<ObjectIdsArgs, EmptyOutput, PlayerIOError>(91,
               new ObjectIdsArgs {
                 ObjectIds = objectIds
               },
               (onSuccess != null) ?
                 new Callback<EmptyOutput>(result => { onSuccess(); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Method id 94. table, index, indexValue and limit are copied as given with no range check on
  /// limit, and the Objects list of the response is returned.
  /// </summary>
  public List<DatabaseObject> LoadMatchingObjects(
      string table, string index,
      List<ValueObject> indexValue,
      int limit) {
    var res = Call<LoadIndexArgs, LoadIndexOutput, PlayerIOError>(94,
               new LoadIndexArgs {
                 Table = table,
                 Index = index,
                 IndexValue = indexValue,
                 Limit = limit
               });
    return res.Objects;
  }
  /// <summary>
  /// Callback form of LoadMatchingObjects. It sends the same LoadIndexArgs and unwraps Objects for
  /// onSuccess.
  /// </summary>
  public void LoadMatchingObjects(
      string table, string index,
      List<ValueObject> indexValue,
      int limit,
      Callback<List<DatabaseObject>> onSuccess, Callback<PlayerIOError> onError) {
    Call<LoadIndexArgs, LoadIndexOutput, PlayerIOError>(94,
               new LoadIndexArgs {
                 Table = table,
                 Index = index,
                 IndexValue = indexValue,
                 Limit = limit
               },
               (onSuccess != null) ?
                 new Callback<LoadIndexOutput>(result => { onSuccess(result.Objects); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Method id 97 with both bounds of the range sent unconverted. Only Objects is taken from the
  /// response.
  /// </summary>
  public List<DatabaseObject> LoadIndexRange(
      string table, string index,
      List<ValueObject> startIndexValue,
      List<ValueObject> stopIndexValue,
      int limit) {
    var res = Call<LoadIndexRangeArgs, LoadIndexRangeOutput, PlayerIOError>(97,
               new LoadIndexRangeArgs {
                 Table = table,
                 Index = index,
                 StartIndexValue = startIndexValue,
                 StopIndexValue = stopIndexValue,
                 Limit = limit
               });
    return res.Objects;
  }
  /// <summary>
  /// Callback form of LoadIndexRange. The lambda extracts result.Objects, matching the blocking
  /// return value.
  /// </summary>
  public void LoadIndexRange(
      string table, string index,
      List<ValueObject> startIndexValue,
      List<ValueObject> stopIndexValue,
      int limit,
      Callback<List<DatabaseObject>> onSuccess, Callback<PlayerIOError> onError) {
    Call<LoadIndexRangeArgs, LoadIndexRangeOutput, PlayerIOError>(97,
               new LoadIndexRangeArgs {
                 Table = table,
                 Index = index,
                 StartIndexValue = startIndexValue,
                 StopIndexValue = stopIndexValue,
                 Limit = limit
               },
               (onSuccess != null) ?
                 new Callback<LoadIndexRangeOutput>(result => { onSuccess(result.Objects); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Method id 100. It takes the same range bounds as LoadIndexRange but has no limit, and the
  /// response is discarded.
  /// </summary>
  public void DeleteIndexRange(
      string table, string index,
      List<ValueObject> startIndexValue,
      List<ValueObject> stopIndexValue) {
    Call<DeleteIndexRangeArgs, DeleteIndexRangeOutput, PlayerIOError>(100,
               new DeleteIndexRangeArgs {
                 Table = table,
                 Index = index,
                 StartIndexValue = startIndexValue,
                 StopIndexValue = stopIndexValue
               });
  }
  /// <summary>
  /// Callback form of DeleteIndexRange. A parameterless onSuccess signals completion, and
  /// DeleteIndexRangeOutput is not passed on.
  /// </summary>
  public void DeleteIndexRange(
      string table, string index,
      List<ValueObject> startIndexValue,
      List<ValueObject> stopIndexValue,
      Callback onSuccess, Callback<PlayerIOError> onError) {
    Call<DeleteIndexRangeArgs, DeleteIndexRangeOutput, PlayerIOError>(100,
               new DeleteIndexRangeArgs {
                 Table = table,
                 Index = index,
                 StartIndexValue = startIndexValue,
                 StopIndexValue = stopIndexValue
               },
               (onSuccess != null) ?
                 new Callback<DeleteIndexRangeOutput>(result => { onSuccess(); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Sends an argument object with no fields set under method id 103, so the call depends only on
  /// the channel's own state. It returns the PlayerObject field of the response.
  /// </summary>
  public DatabaseObject LoadMyPlayerObject() {
    var res = Call<LoadMyPlayerObjectArgs, LoadMyPlayerObjectOutput, PlayerIOError>(103,
               new LoadMyPlayerObjectArgs { });
    return res.PlayerObject;
  }
  /// <summary>
  /// Callback form of LoadMyPlayerObject. It sends the same empty request and unwraps PlayerObject
  /// for onSuccess.
  /// </summary>
  public void LoadMyPlayerObject(
      Callback<DatabaseObject> onSuccess, Callback<PlayerIOError> onError) {
    Call<LoadMyPlayerObjectArgs, LoadMyPlayerObjectOutput, PlayerIOError>(103,
               new LoadMyPlayerObjectArgs { },
               (onSuccess != null) ?
                 new Callback<LoadMyPlayerObjectOutput>(result => { onSuccess(result.PlayerObject); }) :
                 null,
               onError);
  }

  /// <summary>
  /// page and pageSize are uint, so negative values cannot be passed; zero is sent unchanged. The
  /// Entries list of the response is returned.
  /// </summary>
  public List<PayVaultHistoryEntry> PayVaultReadHistory(
      uint page,
      uint pageSize) {
    var res = Call<PayVaultReadHistoryArgs, PayVaultReadHistoryOutput, PlayerIOError>(160,
               new PayVaultReadHistoryArgs {
                 Page = page,
                 PageSize = pageSize
               });
    return res.Entries;
  }
  /// <summary>
  /// Callback form of PayVaultReadHistory. The lambda forwards result.Entries to onSuccess.
  /// </summary>
  public void PayVaultReadHistory(
      uint page,
      uint pageSize,
      Callback<List<PayVaultHistoryEntry>> onSuccess, Callback<PlayerIOError> onError) {
    Call<PayVaultReadHistoryArgs, PayVaultReadHistoryOutput, PlayerIOError>(160,
               new PayVaultReadHistoryArgs {
                 Page = page,
                 PageSize = pageSize
               },
               (onSuccess != null) ?
                 new Callback<PayVaultReadHistoryOutput>(result => { onSuccess(result.Entries); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Method id 163 with lastVersion copied as given. Only VaultContents is returned from the
  /// response.
  /// </summary>
  public VaultContents PayVaultRefresh(
      string lastVersion) {
    var res = Call<cloudVaultLoadArgs, cloudVaultLoadOutput, PlayerIOError>(163,
               new cloudVaultLoadArgs {
                 LastVersion = lastVersion
               });
    return res.VaultContents;
  }
  /// <summary>
  /// Callback form of PayVaultRefresh. It unwraps VaultContents before calling onSuccess.
  /// </summary>
  public void PayVaultRefresh(
      string lastVersion,
      Callback<VaultContents> onSuccess, Callback<PlayerIOError> onError) {
    Call<cloudVaultLoadArgs, cloudVaultLoadOutput, PlayerIOError>(163,
               new cloudVaultLoadArgs {
                 LastVersion = lastVersion
               },
               (onSuccess != null) ?
                 new Callback<cloudVaultLoadOutput>(result => { onSuccess(result.VaultContents); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Method id 166. The ids list is sent as is, and the resulting VaultContents is returned.
  /// </summary>
  public VaultContents PayVaultConsume(
      List<string> ids) {
    var res = Call<cloudVaultLoadMultipleArgs, cloudVaultLoadMultipleOutput, PlayerIOError>(166,
               new cloudVaultLoadMultipleArgs {
                 Ids = ids
               });
    return res.VaultContents;
  }
  /// <summary>
  /// Callback form of PayVaultConsume. onSuccess receives the VaultContents field, not the whole
  /// output.
  /// </summary>
  public void PayVaultConsume(
      List<string> ids,
      Callback<VaultContents> onSuccess, Callback<PlayerIOError> onError) {
    Call<cloudVaultLoadMultipleArgs, cloudVaultLoadMultipleOutput, PlayerIOError>(166,
               new cloudVaultLoadMultipleArgs {
                 Ids = ids
               },
               (onSuccess != null) ?
                 new Callback<cloudVaultLoadMultipleOutput>(result => { onSuccess(result.VaultContents); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Method id 169. amount is a uint, so the type itself rules out negative credits, and zero is
  /// passed through. The updated VaultContents is returned.
  /// </summary>
  public VaultContents PayVaultCredit(
      uint amount,
      string reason) {
    var res = Call<cloudVaultEarnArgs, cloudVaultEarnOutput, PlayerIOError>(169,
               new cloudVaultEarnArgs {
                 Amount = amount,
                 Reason = reason
               });
    return res.VaultContents;
  }
  /// <summary>
  /// Callback form of PayVaultCredit, with the same request and the same VaultContents unwrapping.
  /// </summary>
  public void PayVaultCredit(
      uint amount,
      string reason,
      Callback<VaultContents> onSuccess, Callback<PlayerIOError> onError) {
    Call<cloudVaultEarnArgs, cloudVaultEarnOutput, PlayerIOError>(169,
               new cloudVaultEarnArgs {
                 Amount = amount,
                 Reason = reason
               },
               (onSuccess != null) ?
                 new Callback<cloudVaultEarnOutput>(result => { onSuccess(result.VaultContents); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Method id 172. It has the same shape as PayVaultCredit, taking a uint amount and a reason
  /// string, and returns the resulting VaultContents.
  /// </summary>
  public VaultContents PayVaultDebit(
      uint amount,
      string reason) {
    var res = Call<cloudVaultSpendArgs, cloudVaultSpendOutput, PlayerIOError>(172,
               new cloudVaultSpendArgs {
                 Amount = amount,
                 Reason = reason
               });
    return res.VaultContents;
  }
  /// <summary>
  /// Callback form of PayVaultDebit. The lambda passes result.VaultContents to onSuccess.
  /// </summary>
  public void PayVaultDebit(
      uint amount,
      string reason,
      Callback<VaultContents> onSuccess, Callback<PlayerIOError> onError) {
    Call<cloudVaultSpendArgs, cloudVaultSpendOutput, PlayerIOError>(172,
               new cloudVaultSpendArgs {
                 Amount = amount,
                 Reason = reason
               },
               (onSuccess != null) ?
                 new Callback<cloudVaultSpendOutput>(result => { onSuccess(result.VaultContents); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Method id 175. The items list and the storeItems flag are copied into the request, and
  /// VaultContents is returned from the response.
  /// </summary>
  public VaultContents PayVaultBuy(
      List<cloudVaultUnlockItem> items,
      bool storeItems) {
    var res = Call<cloudVaultUnlockArgs, cloudVaultUnlockOutput, PlayerIOError>(175,
               new cloudVaultUnlockArgs {
                 Items = items,
                 StoreItems = storeItems
               });
    return res.VaultContents;
  }
  /// <summary>
  /// Callback form of PayVaultBuy. It sends the same items and flag and unwraps VaultContents.
  /// </summary>
  public void PayVaultBuy(
      List<cloudVaultUnlockItem> items,
      bool storeItems,
      Callback<VaultContents> onSuccess, Callback<PlayerIOError> onError) {
    Call<cloudVaultUnlockArgs, cloudVaultUnlockOutput, PlayerIOError>(175,
               new cloudVaultUnlockArgs {
                 Items = items,
                 StoreItems = storeItems
               },
               (onSuccess != null) ?
                 new Callback<cloudVaultUnlockOutput>(result => { onSuccess(result.VaultContents); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Method id 178. It takes items only, with no storeItems flag unlike PayVaultBuy, and returns
  /// the VaultContents of the response.
  /// </summary>
  public VaultContents PayVaultGive(
      List<cloudVaultUnlockItem> items) {
    var res = Call<cloudVaultUnlockedArgs, VaultBuyOutput, PlayerIOError>(178,
               new cloudVaultUnlockedArgs {
                 Items = items
               });
    return res.VaultContents;
  }
  /// <summary>
  /// Callback form of PayVaultGive. onSuccess receives result.VaultContents.
  /// </summary>
  public void PayVaultGive(
      List<cloudVaultUnlockItem> items,
      Callback<VaultContents> onSuccess, Callback<PlayerIOError> onError) {
    Call<cloudVaultUnlockedArgs, VaultBuyOutput, PlayerIOError>(178,
               new cloudVaultUnlockedArgs {
                 Items = items
               },
               (onSuccess != null) ?
                 new Callback<VaultBuyOutput>(result => { onSuccess(result.VaultContents); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Converts in both directions. purchaseArguments goes out through KeyValuePairConverter.Convert,
  /// and the ProviderArguments returned by method id 181 are converted back to a dictionary. For
  /// example, a dictionary in yields a dictionary out.
  /// </summary>
  public Dictionary<string, string> PayVaultPaymentInfo(
      string provider,
      Dictionary<string, string> purchaseArguments,
      List<cloudVaultUnlockItem> items) {
    var res = Call<VaultBuyPaymentInput, VaultBuyPaymentOutput, PlayerIOError>(181,
               new VaultBuyPaymentInput {
                 Provider = provider,
                 ProviderArguments = KeyValuePairConverter.Convert(purchaseArguments),
                 Items = items
               });
    return KeyValuePairConverter.Convert(res.ProviderArguments);
  }
  /// <summary>
  /// As in ListRooms, the return conversion happens inside the success lambda. A null onSuccess
  /// therefore skips converting ProviderArguments entirely.
  /// </summary>
  public void PayVaultPaymentInfo(
      string provider,
      Dictionary<string, string> purchaseArguments,
      List<cloudVaultUnlockItem> items,
      Callback<Dictionary<string, string>> onSuccess, Callback<PlayerIOError> onError) {
    Call<VaultBuyPaymentInput, VaultBuyPaymentOutput, PlayerIOError>(181,
               new VaultBuyPaymentInput {
                 Provider = provider,
                 ProviderArguments = KeyValuePairConverter.Convert(purchaseArguments),
                 Items = items
               },
               (onSuccess != null) ?
                 new Callback<VaultBuyPaymentOutput>(result => { onSuccess(KeyValuePairConverter.Convert(result.ProviderArguments)); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Method id 184. providerArguments is converted on the way out, and the
  /// VaultInventoryPaymentOutput is returned whole instead of being reduced to one field.
  /// </summary>
  public VaultInventoryPaymentOutput PayVaultUsePaymentInfo(
      string provider,
      Dictionary<string, string> providerArguments) {
    return Call<VaultInventoryPaymentInput, VaultInventoryPaymentOutput, PlayerIOError>(184,
               new VaultInventoryPaymentInput {
                 Provider = provider,
                 ProviderArguments = KeyValuePairConverter.Convert(providerArguments)
               });
  }
  /// <summary>
  /// Callback form of PayVaultUsePaymentInfo. The full output object is forwarded to onSuccess.
  /// </summary>
  public void PayVaultUsePaymentInfo(
      string provider,
      Dictionary<string, string> providerArguments,
      Callback<VaultInventoryPaymentOutput> onSuccess, Callback<PlayerIOError> onError) {
    Call<VaultInventoryPaymentInput, VaultInventoryPaymentOutput, PlayerIOError>(184,
               new VaultInventoryPaymentInput {
                 Provider = provider,
                 ProviderArguments = KeyValuePairConverter.Convert(providerArguments)
               },
               (onSuccess != null) ?
                 new Callback<VaultInventoryPaymentOutput>(result => { onSuccess(result); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Method id 200. key and count are copied as given, and the response is discarded.
  /// </summary>
  public void PartnerPayTrigger(
      string key,
      uint count) {
    Call<VaultServiceMessage, VaultInventoryWantsServiceOutput, PlayerIOError>(200,
               new VaultServiceMessage {
                 Key = key,
                 Count = count
               });
  }
  /// <summary>
  /// Callback form of PartnerPayTrigger. The parameterless onSuccess ignores the response object.
  /// </summary>
  public void PartnerPayTrigger(
      string key,
      uint count,
      Callback onSuccess, Callback<PlayerIOError> onError) {
    Call<VaultServiceMessage, VaultInventoryWantsServiceOutput, PlayerIOError>(200,
               new VaultServiceMessage {
                 Key = key,
                 Count = count
               },
               (onSuccess != null) ?
                 new Callback<VaultInventoryWantsServiceOutput>(result => { onSuccess(); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Method id 203 with a single partnerId field. Nothing from the response is returned.
  /// </summary>
  public void PartnerPaySetTag(
      string partnerId) {
    Call<PayVaultRefreshInput, PayVaultRefreshOutput, PlayerIOError>(203,
               new PayVaultRefreshInput {
                 PartnerId = partnerId
               });
  }
  /// <summary>
  /// Callback form of PartnerPaySetTag. It signals completion through a parameterless onSuccess.
  /// </summary>
  public void PartnerPaySetTag(
      string partnerId,
      Callback onSuccess, Callback<PlayerIOError> onError) {
    Call<PayVaultRefreshInput, PayVaultRefreshOutput, PlayerIOError>(203,
               new PayVaultRefreshInput {
                 PartnerId = partnerId
               },
               (onSuccess != null) ?
                 new Callback<PayVaultRefreshOutput>(result => { onSuccess(); }) :
                 null,
               onError);
  }

  /// <summary>
  /// Method id 213 with lastVersion copied as given. The whole PaymentProvidersResponse is
  /// returned.
  /// </summary>
  public PaymentProvidersResponse NotificationsRefresh(
      string lastVersion) {
    return Call<PaymentProvidersRequest, PaymentProvidersResponse, PlayerIOError>(213,
               new PaymentProvidersRequest {
                 LastVersion = lastVersion
               });
  }
  /// <summary>
  /// Callback form of NotificationsRefresh. The response is handed to onSuccess unchanged, and
  /// onError is passed straight to Call.
  /// </summary>
  public void NotificationsRefresh(
      string lastVersion,
      Callback<PaymentProvidersResponse> onSuccess, Callback<PlayerIOError> onError) {
    Call<PaymentProvidersRequest, PaymentProvidersResponse, PlayerIOError>(213,
               new PaymentProvidersRequest {
                 LastVersion = lastVersion
               },
               (onSuccess != null) ?
                 new Callback<PaymentProvidersResponse>(result => { onSuccess(result); }) :
                 null,
               onError);
  }
}
}
