/*
 * Each LateUpdate, moves this camera behind and above a target, easing its yaw and height toward
 * the target's. It stretches the follow distance while Player.accelerating is set.
 */
using UnityEngine;

[AddComponentMenu ("Camera-Control/Smooth Follow")]
public class SmoothFollow : MonoBehaviour {

	public Transform target;
	public float distance = 10.0f;
	public float height = 5.0f;
	public float heightDamping = 2.0f;
	public float rotationDamping = 3.0f;

	void LateUpdate () 
	{
		// Distance grows by 1 unit/s while accelerating and shrinks by 0.4 unit/s otherwise,
		// staying near 1.54 to 2 (about 0.46 s to rise, about 1.15 s to fall). This runs even when
		// there is no target.
		if (Player.accelerating == true && distance < 2.0f)
		
		distance += 1 * Time.deltaTime;
		
		if (Player.accelerating == false && distance > 1.54f)
		
		distance -= .4f * Time.deltaTime;

		if (!target)
		
			return;

		float wantedRotationAngle = target.eulerAngles.y;
		float wantedHeight = target.position.y + height;
		
		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = transform.position.y;

		// Damping times deltaTime is the lerp fraction: at 60 fps, a rotationDamping of 3 closes
		// 5% of the remaining angle per frame.
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);

		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);

		Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);

		transform.position = target.position;

		transform.position -= currentRotation * Vector3.forward * distance;

		Vector3 position = transform.position;
		position.y = currentHeight;
		transform.position = position;

		transform.LookAt (target);
	}
}
