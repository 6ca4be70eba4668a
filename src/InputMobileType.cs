/// <summary>
/// Three mobile input contexts, numbered in order: chat 0, lobby 1, searchLegion 2.
/// </summary>
public enum InputMobileType
{
    chat, lobby, searchLegion
}
