/// <summary>
/// Three border states, numbered in order: Selected 0, Unselected 1, Locked 2.
/// </summary>
public enum CustomBorderColor
{
    Selected,
    Unselected,
    Locked
}
