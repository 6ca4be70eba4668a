// Stand-in for Photon's PhotonStream and PhotonMessageInfo, the two types IPunObservable names
// (Photon is not served by any registry). Types only: nothing in this project sends over Photon.
public class PhotonStream
{
}

public struct PhotonMessageInfo
{
}
