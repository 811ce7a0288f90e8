/*
 * Runs one declaration card's on-screen life. Awake caches the rotation, scale and dissolve
 * components and the start position, then hides the card. Appear brings it back face down and
 * scales it in, and ShowCard flips it while the FlipCard coroutine reveals the front once it faces
 * the camera. SelectCard moves the chosen card to _chosenPos and completes the caller's
 * transaction, and BurnCard dissolves and destroys it. OnHover and OnSelect only record the hover
 * flag; Update turns changes in that flag into particle start and stop. The position setters must
 * run before Appear or SelectCard for their values to be used.
 */
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;
using System.Collections;

namespace RaldeRa.ArmelloUnity
{
public class KingsDecCard : MonoBehaviour
{
	public UILabel Title;
	public UILabel Description;
	public GameObject Seal;
	public GameObject[] FrontElements;
	public float SelectMoveDelay = 0.6f;
	public Vector3 SelectScale = new Vector3(1.2f, 1.2f, 1.2f);
	public TweenConfig MoveConfig;
	public FMODAudioEvent BurnCardAudio;
	public FMODAudioEvent SelectCardAudio;
	public UIParticleSystemController HoverParticleSystemController;

	private bool _isHovered;
	/// <summary>
	/// Holds the hover flag from the previous Update, so particles react only when the flag
	/// changes.
	/// </summary>
	private bool _wasHovered;
	private TweenRotation _tweenRotation;
	/// <summary>
	/// Stops ShowCard from restarting the flip once the front is shown. Appear and
	/// AbortAndDisappear clear it.
	/// </summary>
	private bool _frontShown;
	private Dissolve _dissolve;
	private TweenScale _tweenScale;
	private Vector3 _startingPos;
	/// <summary>
	/// Target of the SelectCard move. It stays Vector3.zero until SetChosenPosition is called.
	/// </summary>
	private Vector3 _chosenPos;
	private Vector3 _visualizationPos;

	protected void Awake()
	{
		_tweenRotation = GetComponent<TweenRotation>();
		_tweenScale = GetComponent<TweenScale>();
		_dissolve = GetComponentInChildren<Dissolve>();
		// Captured before the object is deactivated. SetStartingPosition can later replace it.
		_startingPos = transform.localPosition;

		gameObject.SetActive(false);
		GetComponent<Collider>().enabled = false;
	}

	public void Appear()
	{
		gameObject.SetActive(true);
		GetComponent<Collider>().enabled = false;
		// Snaps the rotation tween to its start so the card shows its back again.
		_tweenRotation.Sample(0f, true);
		_tweenScale.ResetToBeginning();
		_tweenScale.PlayForward();
		_frontShown = false;
		Seal.SetActive(false);
		transform.localPosition = _startingPos;
	}

	public void AbortAndDisappear()
	{
		GetComponent<Collider>().enabled = false;
		// Stops any Go move on the transform, such as one from SelectCard or MoveToCentre, then
		// resets the state Appear resets. It does not deactivate the object.
		Go.killAllTweensWithTarget(transform);
		_tweenRotation.Sample(0f, true);
		_tweenScale.ResetToBeginning();
		_frontShown = false;
		Seal.SetActive(false);
		transform.localPosition = _startingPos;
	}

	public void SelectCard(SimpleTransaction onCompleteTransaction)
	{
		// The transaction is accepted now and completed only in the tween's finish handler. For
		// example, with the default 0.6 delay, it stays open for 0.6 plus MoveConfig.Duration
		// seconds.
		onCompleteTransaction.Accept();
		onCompleteTransaction.InsertCompleteAction(() => { });
		// allowInput is left false, so the collider stays off while the card moves.
		ShowCard(true);
		var tweenConfig = new GoTweenConfig()
			.setDelay(SelectMoveDelay)
			.localPosition(_chosenPos, false)
			.scale(SelectScale, false)
			.setEaseType(MoveConfig.EaseType);
		Seal.SetActive(true);
		Seal.SendMessage("OnShow");
		tweenConfig.onCompleteHandler = (t) =>
		{
			Log.Trace(LogTag.GameplayVisualization, "Completing KingDec SelectCard tween to position");
			onCompleteTransaction.Complete();
		};
		SelectCardAudio.PlayOneShot();
		Go.to(transform, MoveConfig.Duration, tweenConfig);
		// Clears hover so the next Update stops the particles.
		OnHover(false);
	}

	public void ShowCard(bool front, bool allowInput = false)
	{
		gameObject.SetActive(true);
		GetComponent<Collider>().enabled = false;
		// Front parts are hidden when the back is asked for or before the first flip. Asking for
		// the front when it is already shown changes nothing.
		if (front == false || !_frontShown)
			foreach (GameObject frontElement in FrontElements)
				frontElement.SetActive(false);
		if (!_frontShown && front)
		{
			_frontShown = true;
			_tweenRotation.ResetToBeginning();
			_tweenRotation.PlayForward();
			StartCoroutine(FlipCard(allowInput));
		}
	}

	/// <summary>
	/// Plays particles when the hover flag turns on and stops and clears them when it turns off.
	/// </summary>
	public void Update()
	{
		if (_isHovered)
		{
			if (!_wasHovered)
			{
				HoverParticleSystemController.Play();
			}
		}
		else if(_wasHovered)
		{
			HoverParticleSystemController.StopAndClear();
		}
		_wasHovered = _isHovered;
	}

	void OnHover(bool isOver)
	{
		if (isOver && !_isHovered)
		{
			_isHovered = true;
		}
		else if (!isOver && _isHovered)
		{
			_isHovered = false;
		}
	}

	void OnSelect(bool isSelected)
	{
		OnHover(isSelected);
	}

	public bool ShowTweenComplete
	{
		// A disabled rotation tween is taken as a finished flip.
		get { return _tweenRotation.enabled == false; }
	}

	public void BurnCard()
	{
		// The collider is turned off first so the card takes no input while dissolving. The
		// callback destroys the card when the dissolve ends.
		GetComponent<Collider>().enabled = false;
		_dissolve.StartDissolve(() =>
		{
			gameObject.SetActive(false);
			Destroy(gameObject);
		});
		BurnCardAudio.PlayOneShot();
	}

	private IEnumerator FlipCard(bool allowInput)
	{
		// Poor man's dynamic wait until it's facing the camera
		while (transform.forward.z < 0)	yield return null;
		foreach (GameObject frontElement in FrontElements)
		{
			frontElement.SetActive(true);
			if (allowInput)
				GetComponent<Collider>().enabled = true;
		}
	}

	public void MoveToCentre(System.Action<AbstractGoTween> action)
	{
		// Moves to the parent's origin at unit scale, using MoveConfig's duration and ease. The
		// caller's action receives the tween when it finishes.
		var moveConfig = new GoTweenConfig()
			.localPosition(Vector3.zero, false)
			.scale(Vector3.one, false)
			.setEaseType(MoveConfig.EaseType);
		moveConfig.onCompleteHandler = action;

		Go.to(transform, MoveConfig.Duration, moveConfig);
	}

	public void SetStartingPosition(Vector3 position)
	{
		_startingPos = position;
	}

	public void SetChosenPosition(Vector3 position)
	{
		_chosenPos = position;
	}
}
}
