/*
 * Keeps the pose its object had at the start of the scene; Reset puts the object back in it.
 */
using UnityEngine;

public class CameraControl : MonoBehaviour
{
	Vector3 startPosition;
	Quaternion startRotation;

	void Start()
	{
		startPosition = transform.position;
		startRotation = transform.rotation;
	}

	public void Reset()
	{
		transform.position = startPosition;
		transform.rotation = startRotation;
	}
}
