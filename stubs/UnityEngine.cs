// A stand-in for the Unity engine, with only what src/ calls.
global using System.Numerics;
using System;
using System.Collections;

namespace UnityEngine;

public class GameObject
{
	public Transform transform = new();
	public Component[] components;

	public GameObject(params Component[] components)
	{
		this.components = components;
		foreach (Component component in components)
		{
			component.gameObject = this;
		}
	}

	public T GetComponent<T>() where T : Component => Array.Find(components, component => component is T) as T;
}

public class Component
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;

	public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

	public static implicit operator bool(Component component) => component is not null;
}

public class MonoBehaviour : Component
{
	public IEnumerator coroutine;

	/// <summary>
	/// Only stores the routine, unlike Unity, which starts running it at once; the caller steps it
	/// with MoveNext.
	/// </summary>
	public void StartCoroutine(IEnumerator routine) => coroutine = routine;
}

public class Transform : Component
{
	public Vector3 position;
	public Quaternion rotation = Quaternion.Identity;

	public void LookAt(Transform target) => rotation = Quaternion.LookRotation(target.position - position);
}

public static class QuaternionExtensions
{
	extension(Quaternion)
	{
		public static Quaternion LookRotation(Vector3 forward) => Quaternion.CreateFromRotationMatrix(Matrix4x4.CreateWorld(default, -forward, Vector3.UnitY));
	}
}

public class Light : Component { public float intensity; }
public class Rigidbody : Component { public bool freezeRotation; }
public class Renderer : Component { public Material material = new(); }
public class Material { public Vector2 mainTextureOffset; }
public record WaitForSeconds(float seconds);
/// <summary>
/// Plain fields the caller sets and advances, unlike Unity's read-only, engine-advanced values.
/// </summary>
public static class Time { public static float time, deltaTime; }
