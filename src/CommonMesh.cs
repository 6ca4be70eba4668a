/// <summary>
/// The shared mesh of a customization; CustomDictionary carries it and nothing here reads its fields.
/// </summary>
[System.Serializable]
public struct CommonMesh
{
}
