using UnityEngine;

/// <summary>
/// Matches the PUN pool contract, so any pool must both create and destroy objects by prefab id.
/// </summary>
public interface IPunPrefabPool
{
    GameObject Instantiate(string prefabId, Vector3 position, Quaternion rotation);  // each pool implements its own instantiation workflow
    void Destroy(GameObject gameObject);
}

public interface IPunObservable
{
    void OnPhotonSerializeView(PhotonStream stream, PhotonMessageInfo info);
}
