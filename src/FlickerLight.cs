/*
 * Repeatedly flashes this object's Light: Start launches a coroutine that, every second,
 * alternately raises the intensity and turns it off.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public partial class FlickerLight : MonoBehaviour
{
	public bool flickering;

	public FlickerLight()
	{
		flickering = true;
	}

	public virtual IEnumerator flickerLight()
	{
		// Checked only once per two-second cycle, so clearing flickering takes effect after the
		// current off step.
		while (flickering)
		{
			yield return new WaitForSeconds(1f);
			gameObject.GetComponent<Light>().intensity += 8;
			yield return new WaitForSeconds(1f);
			gameObject.GetComponent<Light>().intensity = 0f;
		}
	}

	public virtual void Start()
	{
		StartCoroutine(flickerLight());
	}

	public virtual void Update()
	{ }
}
