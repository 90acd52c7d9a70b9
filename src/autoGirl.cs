using UnityEngine;

/// <summary>
/// The girl, autoPlayer's copy: her hp, her taunt and her turn.
/// </summary>
public class autoGirl : MonoBehaviour {

	public static autoGirl Instance;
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
		autoPlayer.Instance.turn = false;
	}
}
