/// <summary>
/// One transform entry of a CustomDictionary; nothing here reads its fields.
/// </summary>
[System.Serializable]
public struct Trans
{
}
