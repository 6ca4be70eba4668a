/// <summary>
/// Holds honor items.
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
