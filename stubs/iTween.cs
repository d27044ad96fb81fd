// Small working replacement of the iTween library (not the library): the eight static calls the
// scripts make, each played linearly over simulated time by a component on the target. A call of
// the same kind on an object that is still running one is ignored.
using System;
using System.Collections.Generic;
using UnityEngine;

public class iTween : MonoBehaviour
{
	static readonly List<iTween> running = new List<iTween>();

	string kind;
	Vector3 amount;
	Vector3 start;
	float time;
	float elapsed;

	/// <summary>Reaches the position after time seconds.</summary>
	public static void MoveTo(GameObject target, Vector3 position, float time) { Launch(target, "MoveTo", position, time); }
	/// <summary>Reaches the scale after time seconds.</summary>
	public static void ScaleTo(GameObject target, Vector3 scale, float time) { Launch(target, "ScaleTo", scale, time); }
	/// <summary>Reaches the Euler angles after time seconds.</summary>
	public static void RotateTo(GameObject target, Vector3 rotation, float time) { Launch(target, "RotateTo", rotation, time); }
	/// <summary>Adds the Euler angles over time seconds.</summary>
	public static void RotateAdd(GameObject target, Vector3 amount, float time) { Launch(target, "RotateAdd", amount, time); }
	/// <summary>Moves away by up to the amount and back.</summary>
	public static void PunchPosition(GameObject target, Vector3 amount, float time) { Launch(target, "PunchPosition", amount, time); }
	public static void PunchScale(GameObject target, Vector3 amount, float time) { Launch(target, "PunchScale", amount, time); }
	public static void PunchRotation(GameObject target, Vector3 amount, float time) { Launch(target, "PunchRotation", amount, time); }
	/// <summary>Moves at random within the amount and back to the start at the end.</summary>
	public static void ShakePosition(GameObject target, Vector3 amount, float time) { Launch(target, "ShakePosition", amount, time); }

	static void Launch(GameObject target, string kind, Vector3 amount, float time)
	{
		running.RemoveAll(t => t == null);
		if (running.Exists(t => t.gameObject == target && t.kind == kind)) return;
		iTween tween = (iTween)target.AddComponent(typeof(iTween));
		tween.kind = kind;
		tween.amount = amount;
		tween.time = time;
		tween.start = tween.Value;
		running.Add(tween);
	}

	/// <summary>The property this kind of tween drives.</summary>
	Vector3 Value
	{
		get
		{
			if (kind.EndsWith("Scale") || kind == "ScaleTo") return transform.localScale;
			if (kind.StartsWith("Rotate") || kind == "PunchRotation") return transform.eulerAngles;
			return transform.position;
		}
		set
		{
			if (kind.EndsWith("Scale") || kind == "ScaleTo") transform.localScale = value;
			else if (kind.StartsWith("Rotate") || kind == "PunchRotation") transform.eulerAngles = value;
			else transform.position = value;
		}
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		float p = Math.Min(1, elapsed / time);
		if (kind.EndsWith("To")) Value = start + (amount - start) * p;
		else if (kind == "RotateAdd") Value = start + amount * p;
		else if (kind.StartsWith("Punch")) Value = start + amount * (float)Math.Sin(Math.PI * p);
		else Value = p < 1 ? start + new Vector3(UnityEngine.Random.Range(-amount.x, amount.x), UnityEngine.Random.Range(-amount.y, amount.y), UnityEngine.Random.Range(-amount.z, amount.z)) : start;
		if (p >= 1)
		{
			running.Remove(this);
			Destroy(this);
		}
	}
}
