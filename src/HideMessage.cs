using UnityEngine;

public class HideMessage : MonoBehaviour {

    public GameObject message;

	// Update is called once per frame
	void Update () {

        // Q only hides the message; nothing here shows it again.
        if (Input.GetKeyDown(KeyCode.Q))
        {
            message.SetActive(false);
        }
	}
}
