using UnityEngine;

/// <summary>
/// The camera follow's state: which way it pans and the stone it follows.
/// </summary>
public class follow : MonoBehaviour {

	public static follow Instance;
	public bool MoveLeft = false;
	public bool MoveRight = false;
	public GameObject bullet;

	void Awake () {
		Instance = this;
	}
}
