using System;
using System.Collections.Generic;

namespace PlayerIOClient.Internal {
public abstract partial class identifier105 {
  /// <summary>
  /// Blocking call. It sends args under methodId and returns the decoded response of type O. A
  /// subclass decides how the request is carried and how failures surface as E. Every wrapper in
  /// this file passes PlayerIOError for E.
  /// </summary>
  public abstract O Call<A, O, E>(int methodId, A args)
      where A : identifier996, new()
      where O : identifier996, new()
      where E : Exception;

  /// <summary>
  /// Callback form of Call. The wrappers here may pass null for success when the caller gave none,
  /// so an implementation must accept a null success callback. The error callback is forwarded
  /// unchanged and may also be null.
  /// </summary>
  public abstract void Call<A, O, E>(
      int methodId, A args, Callback<O> success, Callback<E> error)
      where A : identifier996, new()
      where O : identifier996, new()
      where E : Exception;

  /// <summary>
  /// Abstract string property; each subclass decides where it is stored and how it is used.
  /// </summary>
  public abstract string identifier106 { get; set; }

  /// <summary>
  /// Blocking connect, method id 10. clientInfo goes through KeyVal.Convert before sending. The
  /// whole response object is returned rather than a single field, so callers read what they need
  /// from it.
  /// </summary>
  public identifier119 Connect(
      string gameId, string connectionId, string userId,
      string auth, string partnerId,
      List<string> playerInsightSegments,
      string clientAPI,
      Dictionary<string, string> clientInfo) {
    // Ids are numbered in steps of three across this file (10, 13, 21, 24, 27, 30 and so on). A
    // new operation should take an id the server expects, not simply the next free number.
    var res = Call<identifier107, identifier119, PlayerIOError>(10,
               new identifier107 {
                 identifier108 = gameId,
                 identifier109 = connectionId,
                 identifier110 = userId,
                 identifier111 = auth,
                 identifier112 = partnerId,
                 identifier113 = playerInsightSegments,
                 identifier114 = clientAPI,
                 identifier115 = KeyVal.Convert(clientInfo)
               });
    return res;
  }
  /// <summary>
  /// Callback form of Connect. It must build exactly the same request as the blocking form above,
  /// so a field added to one has to be added to the other.
  /// </summary>
  public void Connect(
      string gameId, string connectionId, string userId,
      string auth, string partnerId,
      List<string> playerInsightSegments,
      string clientAPI,
      Dictionary<string, string> clientInfo,
      Callback<identifier119> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier107, identifier119, PlayerIOError>(10,
               new identifier107 {
                 identifier108 = gameId,
                 identifier109 = connectionId,
                 identifier110 = userId,
                 identifier111 = auth,
                 identifier112 = partnerId,
                 identifier113 = playerInsightSegments,
                 identifier114 = clientAPI,
                 identifier115 = KeyVal.Convert(clientInfo)
               },
               (onSuccess != null) ?
                 new Callback<identifier119>(result => { onSuccess(result); }) :
                 (Callback<identifier119>)null,
               onError);
  }

  /// <summary>
  /// Blocking authenticate, method id 13. Both authenticationArguments and clientInfo are converted
  /// with KeyVal.Convert. playerInsightSegments and playCodes are sent as the lists given, without
  /// conversion.
  /// </summary>
  public identifier141 Authenticate(
      string gameId, string connectionId,
      Dictionary<string, string> authenticationArguments,
      List<string> playerInsightSegments,
      string clientAPI,
      Dictionary<string, string> clientInfo,
      List<string> playCodes) {
    var res = Call<identifier133, identifier141, PlayerIOError>(13,
               new identifier133 {
                 identifier134 = gameId,
                 identifier135 = connectionId,
                 identifier136 = KeyVal.Convert(authenticationArguments),
                 identifier137 = playerInsightSegments,
                 identifier138 = clientAPI,
                 identifier139 = KeyVal.Convert(clientInfo),
                 identifier140 = playCodes
               });
    return res;
  }
  /// <summary>
  /// Callback form of Authenticate. Its fields match the blocking form one for one.
  /// </summary>
  public void Authenticate(
      string gameId, string connectionId,
      Dictionary<string, string> authenticationArguments,
      List<string> playerInsightSegments,
      string clientAPI,
      Dictionary<string, string> clientInfo,
      List<string> playCodes,
      Callback<identifier141> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier133, identifier141, PlayerIOError>(13,
               new identifier133 {
                 identifier134 = gameId,
                 identifier135 = connectionId,
                 identifier136 = KeyVal.Convert(authenticationArguments),
                 identifier137 = playerInsightSegments,
                 identifier138 = clientAPI,
                 identifier139 = KeyVal.Convert(clientInfo),
                 identifier140 = playCodes
               },
               (onSuccess != null) ?
                 new Callback<identifier141>(result => { onSuccess(result); }) :
                 (Callback<identifier141>)null,
               onError);
  }

  /// <summary>
  /// Creates a room with method id 21. Only one string field of the response is returned, not the
  /// whole object.
  /// </summary>
  public string CreateRoom(
      string roomId, string roomType, bool visible,
      Dictionary<string, string> roomData,
      bool isDevRoom) {
    var res = Call<identifier155, identifier161, PlayerIOError>(21,
               new identifier155 {
                 identifier156 = roomId,
                 identifier157 = roomType,
                 identifier158 = visible,
                 identifier159 = KeyVal.Convert(roomData),
                 identifier160 = isDevRoom
               });
    return res.identifier162;
  }
  /// <summary>
  /// Callback form of CreateRoom. The success callback receives only that string field, matching
  /// the blocking return value.
  /// </summary>
  public void CreateRoom(
      string roomId, string roomType, bool visible,
      Dictionary<string, string> roomData,
      bool isDevRoom,
      Callback<string> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier155, identifier161, PlayerIOError>(21,
               new identifier155 {
                 identifier156 = roomId,
                 identifier157 = roomType,
                 identifier158 = visible,
                 identifier159 = KeyVal.Convert(roomData),
                 identifier160 = isDevRoom
               },
               (onSuccess != null) ?
                 new Callback<identifier161>(result => { onSuccess(result.identifier162); }) :
                 (Callback<identifier161>)null,
               onError);
  }

  /// <summary>
  /// Joins an existing room with method id 24. joinData is converted with KeyVal.Convert, and the
  /// whole response is returned.
  /// </summary>
  public identifier168 JoinRoom(
      string roomId,
      Dictionary<string, string> joinData,
      bool isDevRoom) {
    var res = Call<identifier164, identifier168, PlayerIOError>(24,
               new identifier164 {
                 identifier165 = roomId,
                 identifier166 = KeyVal.Convert(joinData),
                 identifier167 = isDevRoom
               });
    return res;
  }
  /// <summary>
  /// Callback form of JoinRoom; it sends the same fields as the blocking form.
  /// </summary>
  public void JoinRoom(
      string roomId,
      Dictionary<string, string> joinData,
      bool isDevRoom,
      Callback<identifier168> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier164, identifier168, PlayerIOError>(24,
               new identifier164 {
                 identifier165 = roomId,
                 identifier166 = KeyVal.Convert(joinData),
                 identifier167 = isDevRoom
               },
               (onSuccess != null) ?
                 new Callback<identifier168>(result => { onSuccess(result); }) :
                 (Callback<identifier168>)null,
               onError);
  }

  /// <summary>
  /// Create and join in one request, method id 27. roomData and joinData are converted separately
  /// and sent in two different fields, so they must not be swapped.
  /// </summary>
  public identifier182 CreateJoinRoom(
      string roomId, string roomType, bool visible,
      Dictionary<string, string> roomData,
      Dictionary<string, string> joinData,
      bool isDevRoom) {
    var res = Call<identifier175, identifier182, PlayerIOError>(27,
               new identifier175 {
                 identifier176 = roomId,
                 identifier177 = roomType,
                 identifier178 = visible,
                 identifier179 = KeyVal.Convert(roomData),
                 identifier180 = KeyVal.Convert(joinData),
                 identifier181 = isDevRoom
               });
    return res;
  }
  /// <summary>
  /// Callback form of CreateJoinRoom.
  /// </summary>
  public void CreateJoinRoom(
      string roomId, string roomType, bool visible,
      Dictionary<string, string> roomData,
      Dictionary<string, string> joinData,
      bool isDevRoom,
      Callback<identifier182> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier175, identifier182, PlayerIOError>(27,
               new identifier175 {
                 identifier176 = roomId,
                 identifier177 = roomType,
                 identifier178 = visible,
                 identifier179 = KeyVal.Convert(roomData),
                 identifier180 = KeyVal.Convert(joinData),
                 identifier181 = isDevRoom
               },
               (onSuccess != null) ?
                 new Callback<identifier182>(result => { onSuccess(result); }) :
                 (Callback<identifier182>)null,
               onError);
  }

  /// <summary>
  /// Lists rooms with method id 30. resultLimit and resultOffset are sent as given, with no range
  /// check here. The returned list is turned into RoomInfo[] by KeyVal.Convert.
  /// </summary>
  public RoomInfo[] ListRooms(
      string roomType,
      Dictionary<string, string> searchCriteria,
      int resultLimit, int resultOffset,
      bool onlyDevRooms) {
    var res = Call<identifier187, identifier193, PlayerIOError>(30,
               new identifier187 {
                 identifier188 = roomType,
                 identifier189 = KeyVal.Convert(searchCriteria),
                 identifier190 = resultLimit,
                 identifier191 = resultOffset,
                 identifier192 = onlyDevRooms
               });
    // This conversion runs on the caller's thread in the blocking form, but inside the success
    // lambda in the callback form.
    return KeyVal.Convert(res.identifier194);
  }
  /// <summary>
  /// Callback form of ListRooms. The RoomInfo[] conversion happens before onSuccess is invoked.
  /// </summary>
  public void ListRooms(
      string roomType,
      Dictionary<string, string> searchCriteria,
      int resultLimit, int resultOffset,
      bool onlyDevRooms,
      Callback<RoomInfo[]> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier187, identifier193, PlayerIOError>(30,
               new identifier187 {
                 identifier188 = roomType,
                 identifier189 = KeyVal.Convert(searchCriteria),
                 identifier190 = resultLimit,
                 identifier191 = resultOffset,
                 identifier192 = onlyDevRooms
               },
               (onSuccess != null) ?
                 new Callback<identifier193>(result => { onSuccess(KeyVal.Convert(result.identifier194)); }) :
                 (Callback<identifier193>)null,
               onError);
  }

  /// <summary>
  /// Reports a player leaving a room, method id 40. The response is decoded but discarded, so the
  /// blocking form only signals failure through Call.
  /// </summary>
  public void UserLeftRoom(
      string extendedRoomId,
      int newPlayerCount,
      bool closed) {
    Call<identifier201, identifier205, PlayerIOError>(40,
               new identifier201 {
                 identifier202 = extendedRoomId,
                 identifier203 = newPlayerCount,
                 identifier204 = closed
               });
  }
  /// <summary>
  /// Callback form of UserLeftRoom. Callback takes no arguments because there is no result to pass
  /// on.
  /// </summary>
  public void UserLeftRoom(
      string extendedRoomId,
      int newPlayerCount,
      bool closed,
      Callback onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier201, identifier205, PlayerIOError>(40,
               new identifier201 {
                 identifier202 = extendedRoomId,
                 identifier203 = newPlayerCount,
                 identifier204 = closed
               },
               (onSuccess != null) ?
                 new Callback<identifier205>(result => { onSuccess(); }) :
                 (Callback<identifier205>)null,
               onError);
  }

  /// <summary>
  /// Sends an error report with method id 50. extraData goes through KeyVal.Convert, and nothing is
  /// returned.
  /// </summary>
  public void WriteError(
      string source, string error, string details, string stacktrace,
      Dictionary<string, string> extraData) {
    Call<identifier207, identifier213, PlayerIOError>(50,
               new identifier207 {
                 identifier208 = source,
                 identifier209 = error,
                 identifier210 = details,
                 identifier211 = stacktrace,
                 identifier212 = KeyVal.Convert(extraData)
               });
  }
  /// <summary>
  /// Callback form of WriteError.
  /// </summary>
  public void WriteError(
      string source, string error, string details, string stacktrace,
      Dictionary<string, string> extraData,
      Callback onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier207, identifier213, PlayerIOError>(50,
               new identifier207 {
                 identifier208 = source,
                 identifier209 = error,
                 identifier210 = details,
                 identifier211 = stacktrace,
                 identifier212 = KeyVal.Convert(extraData)
               },
               (onSuccess != null) ?
                 new Callback<identifier213>(result => { onSuccess(); }) :
                 (Callback<identifier213>)null,
               onError);
  }

  /// <summary>
  /// Updates a room with method id 53. visible is an int here, not the bool used by CreateRoom, so
  /// any range or meaning is decided by the server.
  /// </summary>
  public void UpdateRoom(
      string extendedRoomId,
      int visible,
      Dictionary<string, string> roomData) {
    Call<identifier215, identifier219, PlayerIOError>(53,
               new identifier215 {
                 identifier216 = extendedRoomId,
                 identifier217 = visible,
                 identifier218 = KeyVal.Convert(roomData)
               });
  }
  /// <summary>
  /// Callback form of UpdateRoom.
  /// </summary>
  public void UpdateRoom(
      string extendedRoomId,
      int visible,
      Dictionary<string, string> roomData,
      Callback onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier215, identifier219, PlayerIOError>(53,
               new identifier215 {
                 identifier216 = extendedRoomId,
                 identifier217 = visible,
                 identifier218 = KeyVal.Convert(roomData)
               },
               (onSuccess != null) ?
                 new Callback<identifier219>(result => { onSuccess(); }) :
                 (Callback<identifier219>)null,
               onError);
  }

  /// <summary>
  /// Creates objects with method id 82. The objects list and the loadExisting flag are sent as
  /// given, and the list of result objects from the response is returned.
  /// </summary>
  public List<identifier249> CreateObjects(
      List<identifier224> objects,
      bool loadExisting) {
    var res = Call<identifier221, identifier247, PlayerIOError>(82,
               new identifier221 {
                 identifier222 = objects,
                 identifier223 = loadExisting
               });
    return res.identifier248;
  }
  /// <summary>
  /// Callback form of CreateObjects.
  /// </summary>
  public void CreateObjects(
      List<identifier224> objects,
      bool loadExisting,
      Callback<List<identifier249>> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier221, identifier247, PlayerIOError>(82,
               new identifier221 {
                 identifier222 = objects,
                 identifier223 = loadExisting
               },
               (onSuccess != null) ?
                 new Callback<identifier247>(result => { onSuccess(result.identifier248); }) :
                 (Callback<identifier247>)null,
               onError);
  }

  /// <summary>
  /// Loads objects by id with method id 85.
  /// </summary>
  public List<identifier249> LoadObjects(
      List<identifier258> objectIds) {
    var res = Call<identifier256, identifier261, PlayerIOError>(85,
               new identifier256 {
                 identifier257 = objectIds
               });
    return res.identifier262;
  }
  /// <summary>
  /// Callback form of LoadObjects.
  /// </summary>
  public void LoadObjects(
      List<identifier258> objectIds,
      Callback<List<identifier249>> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier256, identifier261, PlayerIOError>(85,
               new identifier256 {
                 identifier257 = objectIds
               },
               (onSuccess != null) ?
                 new Callback<identifier261>(result => { onSuccess(result.identifier262); }) :
                 (Callback<identifier261>)null,
               onError);
  }

  /// <summary>
  /// Saves changesets with method id 88 under the given lockType. The returned list of strings
  /// comes straight from the response field.
  /// </summary>
  public List<string> SaveObjectChanges(
      identifier276 lockType,
      List<identifier268> changesets,
      bool createIfMissing) {
    var res = Call<identifier264, identifier274, PlayerIOError>(88,
               new identifier264 {
                 identifier265 = lockType,
                 identifier266 = changesets,
                 identifier267 = createIfMissing
               });
    return res.identifier275;
  }
  /// <summary>
  /// Callback form of SaveObjectChanges.
  /// </summary>
  public void SaveObjectChanges(
      identifier276 lockType,
      List<identifier268> changesets,
      bool createIfMissing,
      Callback<List<string>> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier264, identifier274, PlayerIOError>(88,
               new identifier264 {
                 identifier265 = lockType,
                 identifier266 = changesets,
                 identifier267 = createIfMissing
               },
               (onSuccess != null) ?
                 new Callback<identifier274>(result => { onSuccess(result.identifier275); }) :
                 (Callback<identifier274>)null,
               onError);
  }

  /// <summary>
  /// Deletes objects by id with method id 91. There is no result on success.
  /// </summary>
  public void DeleteObjects(
      List<identifier258> objectIds) {
    Call<identifier278, identifier280, PlayerIOError>(91,
               new identifier278 {
                 identifier279 = objectIds
               });
  }
  /// <summary>
  /// Callback form of DeleteObjects.
  /// </summary>
  public void DeleteObjects(
      List<identifier258> objectIds,
      Callback onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier278, identifier280, PlayerIOError>(91,
               new identifier278 {
                 identifier279 = objectIds
               },
               (onSuccess != null) ?
                 new Callback<identifier280>(result => { onSuccess(); }) :
                 (Callback<identifier280>)null,
               onError);
  }

  /// <summary>
  /// Loads objects whose index matches indexValue, with method id 94. limit is sent as given
  /// without any check.
  /// </summary>
  public List<identifier249> LoadMatchingObjects(
      string table, string index,
      List<identifier231> indexValue,
      int limit) {
    var res = Call<identifier282, identifier287, PlayerIOError>(94,
               new identifier282 {
                 identifier283 = table,
                 identifier284 = index,
                 identifier285 = indexValue,
                 identifier286 = limit
               });
    return res.identifier288;
  }
  /// <summary>
  /// Callback form of LoadMatchingObjects.
  /// </summary>
  public void LoadMatchingObjects(
      string table, string index,
      List<identifier231> indexValue,
      int limit,
      Callback<List<identifier249>> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier282, identifier287, PlayerIOError>(94,
               new identifier282 {
                 identifier283 = table,
                 identifier284 = index,
                 identifier285 = indexValue,
                 identifier286 = limit
               },
               (onSuccess != null) ?
                 new Callback<identifier287>(result => { onSuccess(result.identifier288); }) :
                 (Callback<identifier287>)null,
               onError);
  }

  /// <summary>
  /// Loads an index range with method id 97. The start and stop values are sent in separate fields,
  /// so their order matters.
  /// </summary>
  public List<identifier249> LoadIndexRange(
      string table, string index,
      List<identifier231> startIndexValue,
      List<identifier231> stopIndexValue,
      int limit) {
    var res = Call<identifier290, identifier296, PlayerIOError>(97,
               new identifier290 {
                 identifier291 = table,
                 identifier292 = index,
                 identifier293 = startIndexValue,
                 identifier294 = stopIndexValue,
                 identifier295 = limit
               });
    return res.identifier297;
  }
  /// <summary>
  /// Callback form of LoadIndexRange.
  /// </summary>
  public void LoadIndexRange(
      string table, string index,
      List<identifier231> startIndexValue,
      List<identifier231> stopIndexValue,
      int limit,
      Callback<List<identifier249>> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier290, identifier296, PlayerIOError>(97,
               new identifier290 {
                 identifier291 = table,
                 identifier292 = index,
                 identifier293 = startIndexValue,
                 identifier294 = stopIndexValue,
                 identifier295 = limit
               },
               (onSuccess != null) ?
                 new Callback<identifier296>(result => { onSuccess(result.identifier297); }) :
                 (Callback<identifier296>)null,
               onError);
  }

  /// <summary>
  /// Deletes an index range with method id 100. It takes the same start and stop pair as
  /// LoadIndexRange, but has no limit.
  /// </summary>
  public void DeleteIndexRange(
      string table, string index,
      List<identifier231> startIndexValue,
      List<identifier231> stopIndexValue) {
    Call<identifier299, identifier304, PlayerIOError>(100,
               new identifier299 {
                 identifier300 = table,
                 identifier301 = index,
                 identifier302 = startIndexValue,
                 identifier303 = stopIndexValue
               });
  }
  /// <summary>
  /// Callback form of DeleteIndexRange.
  /// </summary>
  public void DeleteIndexRange(
      string table, string index,
      List<identifier231> startIndexValue,
      List<identifier231> stopIndexValue,
      Callback onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier299, identifier304, PlayerIOError>(100,
               new identifier299 {
                 identifier300 = table,
                 identifier301 = index,
                 identifier302 = startIndexValue,
                 identifier303 = stopIndexValue
               },
               (onSuccess != null) ?
                 new Callback<identifier304>(result => { onSuccess(); }) :
                 (Callback<identifier304>)null,
               onError);
  }

  /// <summary>
  /// Method id 103. It sends an argument object with no fields set, because the request type is
  /// still required by the new() constraint.
  /// </summary>
  public identifier249 LoadMyPlayerObject() {
    var res = Call<identifier306, identifier307, PlayerIOError>(103,
               new identifier306 { });
    return res.identifier308;
  }
  /// <summary>
  /// Callback form of LoadMyPlayerObject.
  /// </summary>
  public void LoadMyPlayerObject(
      Callback<identifier249> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier306, identifier307, PlayerIOError>(103,
               new identifier306 { },
               (onSuccess != null) ?
                 new Callback<identifier307>(result => { onSuccess(result.identifier308); }) :
                 (Callback<identifier307>)null,
               onError);
  }

  /// <summary>
  /// Reads payment history with method id 160. page and pageSize are uint, so negative values
  /// cannot be passed.
  /// </summary>
  public List<identifier315> PayVaultReadHistory(
      uint page,
      uint pageSize) {
    var res = Call<identifier310, identifier313, PlayerIOError>(160,
               new identifier310 {
                 identifier311 = page,
                 identifier312 = pageSize
               });
    return res.identifier314;
  }
  /// <summary>
  /// Callback form of PayVaultReadHistory.
  /// </summary>
  public void PayVaultReadHistory(
      uint page,
      uint pageSize,
      Callback<List<identifier315>> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier310, identifier313, PlayerIOError>(160,
               new identifier310 {
                 identifier311 = page,
                 identifier312 = pageSize
               },
               (onSuccess != null) ?
                 new Callback<identifier313>(result => { onSuccess(result.identifier314); }) :
                 (Callback<identifier313>)null,
               onError);
  }

  /// <summary>
  /// Method id 163. It sends lastVersion and returns one field of the response.
  /// </summary>
  public identifier328 PayVaultRefresh(
      string lastVersion) {
    var res = Call<identifier324, identifier326, PlayerIOError>(163,
               new identifier324 {
                 identifier325 = lastVersion
               });
    return res.identifier327;
  }
  /// <summary>
  /// Callback form of PayVaultRefresh.
  /// </summary>
  public void PayVaultRefresh(
      string lastVersion,
      Callback<identifier328> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier324, identifier326, PlayerIOError>(163,
               new identifier324 {
                 identifier325 = lastVersion
               },
               (onSuccess != null) ?
                 new Callback<identifier326>(result => { onSuccess(result.identifier327); }) :
                 (Callback<identifier326>)null,
               onError);
  }

  /// <summary>
  /// Consumes items by id with method id 166. The response field it returns has the same type as
  /// the one from Refresh.
  /// </summary>
  public identifier328 PayVaultConsume(
      List<string> ids) {
    var res = Call<identifier338, identifier340, PlayerIOError>(166,
               new identifier338 {
                 identifier339 = ids
               });
    return res.identifier341;
  }
  /// <summary>
  /// Callback form of PayVaultConsume.
  /// </summary>
  public void PayVaultConsume(
      List<string> ids,
      Callback<identifier328> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier338, identifier340, PlayerIOError>(166,
               new identifier338 {
                 identifier339 = ids
               },
               (onSuccess != null) ?
                 new Callback<identifier340>(result => { onSuccess(result.identifier341); }) :
                 (Callback<identifier340>)null,
               onError);
  }

  /// <summary>
  /// Credit with method id 169. amount is a uint, so zero can be sent but negatives cannot.
  /// </summary>
  public identifier328 PayVaultCredit(
      uint amount,
      string reason) {
    var res = Call<identifier343, identifier346, PlayerIOError>(169,
               new identifier343 {
                 identifier344 = amount,
                 identifier345 = reason
               });
    return res.identifier347;
  }
  /// <summary>
  /// Callback form of PayVaultCredit.
  /// </summary>
  public void PayVaultCredit(
      uint amount,
      string reason,
      Callback<identifier328> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier343, identifier346, PlayerIOError>(169,
               new identifier343 {
                 identifier344 = amount,
                 identifier345 = reason
               },
               (onSuccess != null) ?
                 new Callback<identifier346>(result => { onSuccess(result.identifier347); }) :
                 (Callback<identifier346>)null,
               onError);
  }

  /// <summary>
  /// Debit with method id 172. It mirrors Credit but uses its own request and response types.
  /// </summary>
  public identifier328 PayVaultDebit(
      uint amount,
      string reason) {
    var res = Call<identifier349, identifier352, PlayerIOError>(172,
               new identifier349 {
                 identifier350 = amount,
                 identifier351 = reason
               });
    return res.identifier353;
  }
  /// <summary>
  /// Callback form of PayVaultDebit.
  /// </summary>
  public void PayVaultDebit(
      uint amount,
      string reason,
      Callback<identifier328> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier349, identifier352, PlayerIOError>(172,
               new identifier349 {
                 identifier350 = amount,
                 identifier351 = reason
               },
               (onSuccess != null) ?
                 new Callback<identifier352>(result => { onSuccess(result.identifier353); }) :
                 (Callback<identifier352>)null,
               onError);
  }

  /// <summary>
  /// Buy with method id 175. The storeItems flag is passed through unchanged.
  /// </summary>
  public identifier328 PayVaultBuy(
      List<identifier358> items,
      bool storeItems) {
    var res = Call<identifier355, identifier361, PlayerIOError>(175,
               new identifier355 {
                 identifier356 = items,
                 identifier357 = storeItems
               });
    return res.identifier362;
  }
  /// <summary>
  /// Callback form of PayVaultBuy.
  /// </summary>
  public void PayVaultBuy(
      List<identifier358> items,
      bool storeItems,
      Callback<identifier328> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier355, identifier361, PlayerIOError>(175,
               new identifier355 {
                 identifier356 = items,
                 identifier357 = storeItems
               },
               (onSuccess != null) ?
                 new Callback<identifier361>(result => { onSuccess(result.identifier362); }) :
                 (Callback<identifier361>)null,
               onError);
  }

  /// <summary>
  /// Give with method id 178. It takes the same item type as Buy but has no flag.
  /// </summary>
  public identifier328 PayVaultGive(
      List<identifier358> items) {
    var res = Call<identifier364, identifier366, PlayerIOError>(178,
               new identifier364 {
                 identifier365 = items
               });
    return res.identifier367;
  }
  /// <summary>
  /// Callback form of PayVaultGive.
  /// </summary>
  public void PayVaultGive(
      List<identifier358> items,
      Callback<identifier328> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier364, identifier366, PlayerIOError>(178,
               new identifier364 {
                 identifier365 = items
               },
               (onSuccess != null) ?
                 new Callback<identifier366>(result => { onSuccess(result.identifier367); }) :
                 (Callback<identifier366>)null,
               onError);
  }

  /// <summary>
  /// Method id 181. purchaseArguments is converted on the way out and the response is converted
  /// back into a dictionary on the way in.
  /// </summary>
  public Dictionary<string, string> PayVaultPaymentInfo(
      string provider,
      Dictionary<string, string> purchaseArguments,
      List<identifier358> items) {
    var res = Call<identifier369, identifier373, PlayerIOError>(181,
               new identifier369 {
                 identifier370 = provider,
                 identifier371 = KeyVal.Convert(purchaseArguments),
                 identifier372 = items
               });
    return KeyVal.Convert(res.identifier374);
  }
  /// <summary>
  /// Callback form of PayVaultPaymentInfo. The response is converted inside the lambda before
  /// onSuccess runs.
  /// </summary>
  public void PayVaultPaymentInfo(
      string provider,
      Dictionary<string, string> purchaseArguments,
      List<identifier358> items,
      Callback<Dictionary<string, string>> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier369, identifier373, PlayerIOError>(181,
               new identifier369 {
                 identifier370 = provider,
                 identifier371 = KeyVal.Convert(purchaseArguments),
                 identifier372 = items
               },
               (onSuccess != null) ?
                 new Callback<identifier373>(result => { onSuccess(KeyVal.Convert(result.identifier374)); }) :
                 (Callback<identifier373>)null,
               onError);
  }

  /// <summary>
  /// Method id 184. providerArguments is converted, and the whole response is returned.
  /// </summary>
  public identifier379 PayVaultUsePaymentInfo(
      string provider,
      Dictionary<string, string> providerArguments) {
    var res = Call<identifier376, identifier379, PlayerIOError>(184,
               new identifier376 {
                 identifier377 = provider,
                 identifier378 = KeyVal.Convert(providerArguments)
               });
    return res;
  }
  /// <summary>
  /// Callback form of PayVaultUsePaymentInfo.
  /// </summary>
  public void PayVaultUsePaymentInfo(
      string provider,
      Dictionary<string, string> providerArguments,
      Callback<identifier379> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier376, identifier379, PlayerIOError>(184,
               new identifier376 {
                 identifier377 = provider,
                 identifier378 = KeyVal.Convert(providerArguments)
               },
               (onSuccess != null) ?
                 new Callback<identifier379>(result => { onSuccess(result); }) :
                 (Callback<identifier379>)null,
               onError);
  }

  /// <summary>
  /// Method id 200. It sends key and count, and returns no result.
  /// </summary>
  public void PartnerPayTrigger(
      string key,
      uint count) {
    Call<identifier383, identifier386, PlayerIOError>(200,
               new identifier383 {
                 identifier384 = key,
                 identifier385 = count
               });
  }
  /// <summary>
  /// Callback form of PartnerPayTrigger.
  /// </summary>
  public void PartnerPayTrigger(
      string key,
      uint count,
      Callback onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier383, identifier386, PlayerIOError>(200,
               new identifier383 {
                 identifier384 = key,
                 identifier385 = count
               },
               (onSuccess != null) ?
                 new Callback<identifier386>(result => { onSuccess(); }) :
                 (Callback<identifier386>)null,
               onError);
  }

  /// <summary>
  /// Method id 203. It sends partnerId only.
  /// </summary>
  public void PartnerPaySetTag(
      string partnerId) {
    Call<identifier388, identifier390, PlayerIOError>(203,
               new identifier388 {
                 identifier389 = partnerId
               });
  }
  /// <summary>
  /// Callback form of PartnerPaySetTag.
  /// </summary>
  public void PartnerPaySetTag(
      string partnerId,
      Callback onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier388, identifier390, PlayerIOError>(203,
               new identifier388 {
                 identifier389 = partnerId
               },
               (onSuccess != null) ?
                 new Callback<identifier390>(result => { onSuccess(); }) :
                 (Callback<identifier390>)null,
               onError);
  }

  /// <summary>
  /// Method id 213. It sends lastVersion and returns the whole response.
  /// </summary>
  public identifier394 NotificationsRefresh(
      string lastVersion) {
    var res = Call<identifier392, identifier394, PlayerIOError>(213,
               new identifier392 {
                 identifier393 = lastVersion
               });
    return res;
  }
  /// <summary>
  /// Callback form of NotificationsRefresh.
  /// </summary>
  public void NotificationsRefresh(
      string lastVersion,
      Callback<identifier394> onSuccess, Callback<PlayerIOError> onError) {
    Call<identifier392, identifier394, PlayerIOError>(213,
               new identifier392 {
                 identifier393 = lastVersion
               },
               (onSuccess != null) ?
                 new Callback<identifier394>(result => { onSuccess(result); }) :
                 (Callback<identifier394>)null,
               onError);
  }
}
}
