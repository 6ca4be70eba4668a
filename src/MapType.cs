/// <summary>
/// Two map kinds with explicit values: Normal is 0 and Random is 1.
/// </summary>
public enum MapType
{
    Normal = 0, Random = 1
}
