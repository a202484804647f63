// Stand-in for the Google Play services plug-in, which signs the player in on the phone and calls
// back on the same object. There is no Play services here, so every request connects.
using UnityEngine;

public class PlayServices : MonoBehaviour
{
    public void ConnectToPlaySertivce()
    {
        gameObject.SendMessage("PlayerConnectd");
    }
}
