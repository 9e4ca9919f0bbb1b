using UnityEngine;

/// <summary>
/// Spins this object about its Y axis while keeping a fixed 14 degree tilt on X.
/// </summary>
public class ME : MonoBehaviour {
    Vector3 rotate = new Vector3(14,0,0);

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // The spin is per frame rather than per second, so its speed follows frame rate. At 60 fps
        // it turns 30 degrees per second.
        rotate.y += 0.5f;
        transform.localEulerAngles = rotate;
	}
}
