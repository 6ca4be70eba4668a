/// <summary>
/// A music track; its value indexes MusicScript's clips.
/// </summary>
public enum Track
{
    levelUp
}
