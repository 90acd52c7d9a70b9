using UnityEngine;

/// <summary>
/// The wind, drawn anew for each turn.
/// </summary>
public class obseverController : MonoBehaviour {

	public static obseverController Instance;
	public float wind;

	void Awake () {
		Instance = this;
	}

	public void initWind()
	{
		wind = Random.Range(-5f, 5f);
	}

	public void newWind()
	{
		initWind();
	}
}
