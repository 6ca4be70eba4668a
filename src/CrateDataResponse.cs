/// <summary>
/// The crate part of a LevelUpResponse; nothing here reads its fields.
/// </summary>
public struct CrateDataResponse
{
}
