/// <summary>
/// One item of an honor or mission list (HonorStruct, MissionStruct); nothing here reads its fields.
/// </summary>
[System.Serializable]
public struct ItemData
{
}
