/*
 * Scrolls the renderer's main texture offset every frame, at separate X and Y speeds.
 */
using System;
using UnityEngine;

[Serializable]
public partial class ScrollUV_Caustics : MonoBehaviour
{
	public float scrollSpeed_X;
	public float scrollSpeed_Y;

	public ScrollUV_Caustics()
	{
		scrollSpeed_X = 0.5f;
		scrollSpeed_Y = 0.5f;
	}

	public virtual void Update()
	{
		// The offset grows with elapsed time, so at 4 seconds with the 0.5 defaults it is (2, 2).
		GetComponent<Renderer>().material.mainTextureOffset = new Vector2(Time.time * scrollSpeed_X, Time.time * scrollSpeed_Y);
	}
}
