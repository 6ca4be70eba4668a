/// <summary>
/// Two encryption modes with fixed values 0 and 10, so a cast to int always gives these numbers.
/// </summary>
public enum EncryptionMode
{
    PayloadEncryption = 0,
    DatagramEncryption = 10
}
