/// <summary>
/// Defines byte keys 0, 1 and 2 as constants, so their values are copied into each place that uses
/// them.
/// </summary>
public static class EncryptionDataParameters
{
    public const byte Mode = 0;
    public const byte Secret1 = 1;
    public const byte Secret2 = 2;
}
