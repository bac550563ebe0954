/*
 * Zooms the orthographic camera in and out during fixed windows of game time, with each step
 * scaled by frame time.
 */
using UnityEngine;

public class cameraZoom : MonoBehaviour {

    public Camera mainCamera;

    void Start () {
        // Replaces any camera assigned in the Inspector with the camera on this object.
        mainCamera = GetComponent<Camera>(); 
    }
	
	void Update () {
        // Steps are tuned for 60 fps; the last line scales them to the frame time.
        float size = mainCamera.orthographicSize;
        // The size changes on every frame inside a window, so at 60 fps the 25–28 s window adds
        // about 0.1 × 180 frames = 18 units.
        if (Time.time >= 25 && Time.time <= 28) mainCamera.orthographicSize += 0.1f;
        if (Time.time >= 31 && Time.time <= 32) mainCamera.orthographicSize -= 0.1f;
        if (Time.time >= 70 && Time.time <= 74) mainCamera.orthographicSize += 0.05f;
        if (Time.time >= 110 && Time.time <= 112) mainCamera.orthographicSize -= 0.1f;
        if (Time.time >= 114 && Time.time <= 116) mainCamera.orthographicSize -= 0.1f;
        if (Time.time >= 127 && Time.time <= 129) mainCamera.orthographicSize += 0.1f;
        if (Time.time >= 153 && Time.time <= 155) mainCamera.orthographicSize -= 0.1f;
        if (Time.time >= 181 && Time.time <= 183) mainCamera.orthographicSize += 0.1f;
        if (Time.time >= 240 && Time.time <= 242) mainCamera.orthographicSize += 0.1f;
        if (Time.time >= 268 && Time.time <= 270) mainCamera.orthographicSize -= 0.1f;
        // At 30 fps, deltaTime × 60 is 2, so a 0.1 step becomes 0.2; at 120 fps it becomes 0.05.
        mainCamera.orthographicSize = size + (mainCamera.orthographicSize - size) * Time.deltaTime * 60;
    }
}
