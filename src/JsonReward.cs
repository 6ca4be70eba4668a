/// <summary>
/// One reward of a daily reward reply; nothing here reads its fields.
/// </summary>
[System.Serializable]
public struct JsonReward
{
}
