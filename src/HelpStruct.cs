/// <summary>
/// Holds honor items, even though the file is named after help requests.
/// </summary>
[System.Serializable]
public struct HonorStruct
{
    public ItemData[] items;
}

public enum HonorType
{
    None,
    Diamonds,
    Money
}
