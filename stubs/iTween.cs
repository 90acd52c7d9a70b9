// Stand-in for the iTween plug-in: MoveTo puts the target at the given x at once, with no tween.
using System;
using UnityEngine;

public class iTween {
	public enum EaseType { linear }
	public static object[] Hash(params object[] args) { return args; }
	public static void MoveTo(GameObject target, object[] args) {
		target.transform.position.x = (float)args[Array.IndexOf(args, "x") + 1];
	}
}
