/*
 * Drives the stone that damages the player tagged "Girl". A hit sends damage to autoGirl, and a
 * ground contact makes autoGirl taunt. MatLuot later parks the stone and settles the turn. Unlike
 * the Boy-side stone, it calls newWind and pans the camera the opposite way.
 */
using UnityEngine;
using DemoObserver;

public class stoneGirl : MonoBehaviour {

	private float _dame = 0;
	/// <summary>
	/// Set by the first Girl or Ground contact so that no second hit is scored; cleared only in
	/// MatLuot.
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
		GetComponent<Rigidbody2D>().isKinematic = true;
		this.RegisterListener(EventID.OnStoneX2, (sender, param) => this.initX2());
		this.RegisterListener(EventID.OnStonePow, (sender, param) => this.initPow());
		this.RegisterListener(EventID.OnNox2, (sender, param) => { _x2 = _pow = false; this.transform.localScale = new Vector3(2,2,1); });
	}
	
	void initX2()
	{
		_x2 = true;
	}
	
	void initPow()
	{
		_pow = true;
		// Pow enlarges the stone from 2x to 3x until the throw resolves.
		this.transform.localScale = new Vector3(3,3,1);
	}
	
	void OnCollisionEnter2D(Collision2D coli)
	{
		if (_isColl)
			return;
		if (coli.gameObject.tag == "Girl")
		{
			_isColl = true;
			autoGirl.Instance.PushDame(_dame);
			soundController.Instance.playSound (SoundPlay.oneHit);
			// Waits 1.5 s after a hit, or 2.5 s after a ground taunt, before resetting.
			Invoke("MatLuot",1.5f);
		}
		else if (coli.gameObject.tag == "Ground")
		{
			_isColl = true;
			autoGirl.Instance.leuleu();
			Invoke("MatLuot",2.5f);
		}
	}
	/// <summary>
	/// Resets the throw: clears follow's state, moves the stone off to (10,10) and makes it
	/// kinematic again.
	/// </summary>
	void MatLuot()
	{
		follow.Instance.MoveLeft = false;
		follow.Instance.MoveRight = false;
		follow.Instance.bullet = null;
		this.transform.position = new Vector3(10, 10, 0);
		GetComponent<Rigidbody2D>().isKinematic = true;
		_isColl = false;
		// With x2 the camera returns to the thrower at 3.9, who keeps the turn.
		if (_x2 == false)
		{
			// The turn passes: autoGirl.Chien runs, a new wind is rolled and the camera pans to x
			// -3.9.
			autoGirl.Instance.Chien();
			obseverController.Instance.newWind();
			iTween.MoveTo(Camera.main.gameObject, iTween.Hash("x", -3.9f, "time", 1f, "easetype", iTween.EaseType.linear));
		}
		else
		{
			iTween.MoveTo(Camera.main.gameObject, iTween.Hash("x", 3.9f, "time", 1f, "easetype", iTween.EaseType.linear));
			_x2 = false;
		}
		if (_pow)
		{
			this.transform.localScale = new Vector3(2,2,1);
			_pow = false;
		}
		// Clears x2 and pow on both stones and restores their 2x scale.
		this.PostEvent(EventID.OnNox2);
	}
}
