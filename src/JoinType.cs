/// <summary>
/// Internal enum, so it is visible only inside its own assembly; it has four join kinds, numbered 0
/// to 3.
/// </summary>
internal enum JoinType
{
    /// <summary>CreateRoom</summary>
    CreateRoom,
    /// <summary>JoinRoom</summary>
    JoinRoom,
    /// <summary>JoinRandomRoom</summary>
    JoinRandomRoom,
    /// <summary>JoinOrCreateRoom</summary>
    JoinOrCreateRoom
}
