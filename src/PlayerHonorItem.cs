/// <summary>
/// One honor item of the player in a GetHonorResponse; nothing here reads its fields.
/// </summary>
[System.Serializable]
public struct PlayerHonorItem
{
}
