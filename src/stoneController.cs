/*
 * Drives the stone that damages the player tagged "Boy". The stone waits in kinematic mode, and
 * only its first contact counts. On a hit it pushes its damage to autoPlayer; on the ground it
 * makes autoPlayer taunt. After a delay, MatLuot resets the stone and settles the next turn, with
 * the x2 and pow event flags changing that reset.
 */
using UnityEngine;
using DemoObserver;

public class stoneController : MonoBehaviour {

	/// <summary>
	/// Damage sent to autoPlayer.PushDame on a hit; zero until set through the dame property.
	/// </summary>
	private float _dame = 0;
	/// <summary>
	/// Latches on the first counted contact so later bounces are ignored until MatLuot clears it.
	/// </summary>
	private bool _isColl = false;
	private bool _x2 = false;
	private bool _pow = false;

	public float dame 
	{
		get { return _dame;}
		set {_dame = value;}
	}

	// Use this for initialization
	void Start () {
		// Physics does not move a kinematic body; MatLuot restores this after every throw.
		GetComponent<Rigidbody2D>().isKinematic = true;
		// Every stone listening to these events reacts, so one broadcast arms both stones; OnNox2 disarms both.
		this.RegisterListener(EventID.OnStoneX2, (sender, param) => this.initX2());
		this.RegisterListener(EventID.OnStonePow, (sender, param) => this.initPow());
		this.RegisterListener(EventID.OnNox2, (sender, param) => { _x2 = _pow = false; this.transform.localScale = new Vector3(2,2,1); });
	}
	// Update is called once per frame
	void Update () {
	}

	void initX2()
	{
		_x2 = true;
	}

	void initPow()
	{
		_pow = true;
		// A pow stone is drawn at 3x scale instead of the normal 2x.
		this.transform.localScale = new Vector3(3,3,1);
	}

	void OnCollisionEnter2D(Collision2D coli)
	{
		if (_isColl)
			return;
		if (coli.gameObject.tag == "Boy")
		{
			_isColl = true;
			autoPlayer.Instance.PushDame(_dame);
			soundController.Instance.playSound (SoundPlay.oneHit);
			// The hit resets after 1.5 s, while a ground miss waits 2.5 s after the taunt.
			Invoke("MatLuot",1.5f);
		}
		else if (coli.gameObject.tag == "Ground")
		{
			_isColl = true;
			autoPlayer.Instance.leuleu();
			Invoke("MatLuot",2.5f);
		}
	}
	/// <summary>
	/// Parks the stone at (10,10), clears follow's movement and bullet, and re-arms collision.
	/// </summary>
	void MatLuot()
	{
		follow.Instance.MoveLeft = false;
		follow.Instance.MoveRight = false;
		follow.Instance.bullet = null;
		this.transform.position = new Vector3(10, 10, 0);
		GetComponent<Rigidbody2D>().isKinematic = true;
		_isColl = false;
		if (_x2 == false)
		{
			// Without x2, autoPlayer.Chien runs, the wind is re-initialised and the camera pans to
			// x 3.9 over 1 s.
			autoPlayer.Instance.Chien();
			obseverController.Instance.initWind();
			iTween.MoveTo(Camera.main.gameObject, iTween.Hash("x", 3.9f, "time", 1f, "easetype", iTween.EaseType.linear));
		}
		else
		{
			iTween.MoveTo(Camera.main.gameObject, iTween.Hash("x", -3.9f, "time", 1f, "easetype", iTween.EaseType.linear));
			_x2 = false;
		}
		if (_pow)
		{
			this.transform.localScale = new Vector3(2,2,1);
			_pow = false;
		}
		// Every stone receives this, so both return to plain 2x state.
		this.PostEvent(EventID.OnNox2);
	}
}
