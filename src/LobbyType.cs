/// <summary>
/// Byte values are Photon protocol codes, so they must not be renumbered; value 1 is not used.
/// </summary>
public enum LobbyType : byte
{
    /// <summary>
    /// Useful when the room does not really matter. Matching is done by name filters. Ironically, lobby name is string.Empty for this case.
    /// </summary>
    Default = 0,

    /// <summary>This lobby features filters using an sql-like where clause.</summary>
    /// <remarks>
    /// The Custom Lobby Type "SqlLobby" is very flexible but matchmaking times are higher.
    /// Clients must join the lobby to use filters. If no game matches, clients need to create one.
    /// This lobby is great if you want a custom title browser but only up to 10.000 rooms.
    ///
    /// See the remarks of:
    /// https://doc.photonengine.com/en-us/pun/current/gameplay/matchmaking-and-lobby#sql_lobby
    /// </remarks>
    SqlLobby = 2,

    /// <summary>This lobby features faster matchmaking but limited filters and it does not scale up as high as the typed lobby.</summary>
    /// <remarks>
    /// The matchmaking in this lobby may not be useful for all types of games, but for many.
    /// Clients don't actually "join" a Matchmaking Lobby, but they just add filter values when joining a random room.
    /// The filters select a random room among those who match.
    /// This lobby type is best used when random rooms get created on demand and all room names are empty.
    ///
    /// See the remarks of:
    /// https://doc.photonengine.com/en-us/pun/current/gameplay/matchmaking-and-lobby#asyncrandom_lobby
    /// </remarks>
    AsyncRandomLobby = 3
}
