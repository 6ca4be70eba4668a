/// <summary>
/// Wraps an array of TitleDataMap entries under a single maps field.
/// </summary>
public struct MapsArray {
    public TitleDataMap[] maps;
}
