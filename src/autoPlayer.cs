using UnityEngine;

/// <summary>
/// The boy: his hp, his taunt and his turn.
/// </summary>
public class autoPlayer : MonoBehaviour {

	public static autoPlayer Instance;
	public float hp = 100;
	public bool turn = false;

	void Awake () {
		Instance = this;
	}

	public void PushDame(float dame)
	{
		hp -= dame;
	}

	public void leuleu()
	{
		soundController.Instance.playSound (SoundPlay.LeuLeu);
	}

	public void Chien()
	{
		turn = true;
		autoGirl.Instance.turn = false;
	}
}
