using UnityEngine;

[System.Serializable]
public class JSUseExample : MonoBehaviour {
	public void OnGUI()
	{
		// Make a button. We pass it Rect for position/dimensions, and a string which is the label for the button
		if (GUI.Button(new Rect(10, 70, 200, 70), "Connect"))
		{
        // Calls a method called ConnectToPlaySertivce on the game object, using SendMessage
        // Please call this after player has clicked a button stating that he whishes to connect
        gameObject.SendMessage("ConnectToPlaySertivce");
    }
	}

	public void PlayerConnectd()
	{
		// This is a Callback function called when the player sucessfully connects to google play services
		Debug.Log("Player Connected Event received");
	}

	public void PlayerDisconected()
	{
		// Callback function called when player Disconnects from google play services.
		Debug.Log("Player Disconected Event received");
	}
}
