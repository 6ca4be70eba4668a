/// <summary>
/// Wraps an array of GameEventJson items under a single events field.
/// </summary>
public struct GameEventsJson
{
    public GameEventJson[] events;
}
