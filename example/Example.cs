// Plays Unity's part for the scripts in src/ and prints what they change.
using System;
using UnityEngine;

Light light = new();
FlickerLight flickerLight = new();
new GameObject(light, flickerLight);
Renderer renderer = new();
ScrollUV_Caustics scrollUV = new();
new GameObject(renderer, scrollUV);
SmoothLookAt smoothLookAt = new() { target = new Transform { position = new(3, 0, 4) } };
new GameObject(smoothLookAt);
flickerLight.Start();
smoothLookAt.Start();
Time.deltaTime = 0.125f;
float resumeAt = 0;
// With steps of 0.125 from 0, the loop runs 24 frames, the last at 2.875 s.
while (Time.time < 3)
{
	scrollUV.Update();
	// The coroutine steps only once the wait it last yielded has passed; resumeAt of 0 lets it
	// step in the first frame.
	if (Time.time >= resumeAt && flickerLight.coroutine.MoveNext())
	{
		resumeAt = Time.time + ((WaitForSeconds)flickerLight.coroutine.Current).seconds;
	}
	// LateUpdate runs after Update and the coroutine, as in Unity's frame order.
	smoothLookAt.LateUpdate();
	Console.WriteLine($"{Time.time}s: light {light.intensity}, offset {renderer.material.mainTextureOffset}, rotation {smoothLookAt.transform.rotation}");
	Time.time += Time.deltaTime;
}
