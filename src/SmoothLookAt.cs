/*
 * Turns the object toward a target after other updates, either easing or snapping, and freezes any
 * Rigidbody's rotation.
 */
using System;
using UnityEngine;

[Serializable]
public partial class SmoothLookAt : MonoBehaviour
{
	public Transform target;
	public float damping;
	public bool smooth;

	public SmoothLookAt()
	{
		damping = 6f;
		smooth = true;
	}

	public virtual void LateUpdate()
	{
		if (target)
		{
			if (smooth)
			{
				Quaternion rotation = Quaternion.LookRotation(target.position - transform.position);
				// With damping 6 at 60 fps, t is 0.1, covering a tenth of the remaining angle each
				// frame.
				transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);
			}
			else
			{
				transform.LookAt(target);
			}
		}
	}

	public virtual void Start()
	{
		if (GetComponent<Rigidbody>())
		{
			// Keeps physics from rotating the body against the look-at rotation.
			GetComponent<Rigidbody>().freezeRotation = true;
		}
	}
}
