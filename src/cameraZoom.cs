using UnityEngine;

public class cameraZoom : MonoBehaviour {

    public Camera mainCamera;

    void Start () {
        mainCamera = GetComponent<Camera>(); 
    }
	
	void Update () {
        // Each window changes orthographicSize every frame, so the total zoom scales with frame
        // rate: at 60 fps, three seconds of 0.1 steps adds about 18.
        if (Time.time >= 25 && Time.time <= 28) mainCamera.orthographicSize += 0.1f;
        if (Time.time >= 31 && Time.time <= 32) mainCamera.orthographicSize -= 0.1f;
        if (Time.time >= 70 && Time.time <= 74) mainCamera.orthographicSize += 0.05f;
        if (Time.time >= 110 && Time.time <= 112) mainCamera.orthographicSize -= 0.1f;
        if (Time.time >= 114 && Time.time <= 116) mainCamera.orthographicSize -= 0.1f;
        if (Time.time >= 127 && Time.time <= 129) mainCamera.orthographicSize += 0.1f;
        if (Time.time >= 153 && Time.time <= 155) mainCamera.orthographicSize -= 0.1f;
        if (Time.time >= 181 && Time.time <= 183) mainCamera.orthographicSize += 0.1f;
        if (Time.time >= 240 && Time.time <= 242) mainCamera.orthographicSize += 0.1f;
        if (Time.time >= 268 && Time.time <= 278) mainCamera.orthographicSize -= 0.1f;
    }
}
