/// <summary>
/// Two number formats, Generic as 0 and USD as 1; C# allows the trailing comma after the last
/// member.
/// </summary>
public enum NumberType
{
    Generic,
    USD,
}
