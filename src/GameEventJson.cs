/// <summary>
/// One game event of a GameEventsJson reply; nothing here reads its fields.
/// </summary>
public struct GameEventJson
{
}
