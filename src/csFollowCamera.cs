/*
 * Each frame, eases the camera toward a point above and behind target in target's own space, then
 * turns it to face target, either smoothly or at once.
 */
using UnityEngine;

public class csFollowCamera : MonoBehaviour {
	public Transform target;
	public float height;
	public float Distance;
	public bool smoothRotation; 

	void Update () {
		Vector3 posNoTilt = target.TransformPoint(0.0f,height,-Distance);
		// At 60 fps the factor is about 0.033, so each frame closes roughly 3% of the remaining
		// gap.
		transform.position = Vector3.Lerp (transform.position,
		                                  posNoTilt,Time.deltaTime * 2.0f);

		if(smoothRotation){
			Quaternion newRot = Quaternion.LookRotation(target.position
			                                            - transform.position,target.up);
			//SmoothLook
			transform.rotation= Quaternion.Slerp(transform.rotation,
			                                     newRot,Time.deltaTime * 10.0f);
		}
		
		else{
			transform.LookAt (target,target.up);
		}
	}
}
