/*
 * Follows the target each frame at the offset measured once in Start.
 */
using UnityEngine;

public class CameraMove : MonoBehaviour {

    public Transform target; 
    private Vector3 offset; 
    public Camera mainCamera;

    void Start () {
        offset = transform.position - target.position; 
    }
	
    void Update () {
        transform.position = target.position + offset;
    }
}
