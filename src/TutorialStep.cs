/// <summary>
/// The profile's meta-game tutorial step; none, the default, means no step is active.
/// </summary>
public enum TutorialStep
{
    none,
    buyDeliver
}
