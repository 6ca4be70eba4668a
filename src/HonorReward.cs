/// <summary>
/// One honor reward of a GetHonorResponse; nothing here reads its fields.
/// </summary>
[System.Serializable]
public struct HonorReward
{
}
