/// <summary>
/// Six currency kinds, numbered 0 to 5 in declaration order.
/// </summary>
public enum Currency
{
    HC,
    SC,
    vt,
    special,
    vp,
    crate
}
