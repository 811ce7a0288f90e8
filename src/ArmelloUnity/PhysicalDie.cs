/*
 * Physics-driven die. Init attaches the model and effects from a DieAsset, and Roll places and
 * pushes the rigidbody. A coroutine then completes the roll transaction once the die has stayed
 * still for EnsureSettledPeriod, or once ForceSettledPeriod runs out. The upward face is read from
 * the rotation and mapped through FaceValues to a symbol, which drives the symbol effects;
 * resolution effects and vibration follow the assigned ResolutionData. Remove and RemoveInstant
 * freeze and destroy the die, and Destroy first completes any pending transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;
using Random = UnityEngine.Random;



namespace RaldeRa.ArmelloUnity
{
	public class PhysicalDie : MonoBehaviour
	{
		const float		EnsureSettledPeriod		= 0.4f;	// Extra time after dice have apparently settled
		const float		ForceSettledPeriod		= 10;	// Time after which we force the roll to complete
		const float		AngleThreshold			= .02f;

		/// <summary>
		/// FaceValues is indexed by BoxFace, while SymbolRotation is indexed by the DiceSymbol's
		/// integer value, not by face.
		/// </summary>
		[SerializeField]
		public DiceSymbol[] FaceValues;
		[SerializeField]
		public float[] SymbolRotation;
		public PhysicMaterial LocalDieMaterial;
		public PhysicMaterial RemoteDieMaterial;
		/// <summary>
		/// During a roll, remote dice moving slower than this are sped back up to it.
		/// </summary>
		public float RemoteDieMinimumSpeed = 5;
		public float SpecialMovementParticleMinimumSpeed = 3;

		/// <summary>
		/// A face counts as up when its world normal's y is at least cos 45°, i.e. within 45° of
		/// vertical.
		/// </summary>
		static readonly float Cos45 = Mathf.Sqrt(2) / 2;

		static readonly int FaceCount = Enum.Count<BoxFace>();

		public DieAsset DieAsset { get; private set; }

		public Creature Creature { get; private set; }

		public SymbolResolutionData ResolutionData { get; set; }
		
		public InstanceId DieInstanceId { get; set; }

		private ParticleSystemController _specialMovementParticleController;
		private TrailRenderer _trailRenderer;
		private SimpleTransaction<PhysicalDie> _rollTransaction;

		/// <summary>
		/// A frozen die has its collider off and its rigidbody kinematic, so physics no longer
		/// moves it.
		/// </summary>
		public bool IsFrozen
		{
			get
			{
				return GetComponent<Rigidbody>().isKinematic;
			}
			set
			{
				GetComponent<Collider>().enabled = !value;
				GetComponent<Rigidbody>().isKinematic = value;
			}
		}

		public bool IsRolling
		{
			get
			{
				return !IsFrozen && !GetComponent<Rigidbody>().IsSleeping();
			}
		}

		void Awake()
		{
			GameObject go = gameObject;

			if (go.GetComponent<Rigidbody>() == null)
			{
				go.AddComponent<Rigidbody>();
			}

			_trailRenderer = GetComponent<TrailRenderer>();

			// An array shorter than one entry per face is replaced by a new all-default array,
			// which discards the shorter serialized values.
			if (FaceValues == null || FaceValues.Length < FaceCount)
			{
				FaceValues = new DiceSymbol[FaceCount];
			}
			if (SymbolRotation == null || SymbolRotation.Length < FaceCount)
			{
				SymbolRotation = new float[FaceCount];
			}
		}

		void Update()
		{
			// The controller exists only when the asset has movement particles. Emission follows
			// speed: at the default threshold of 3, a speed of 2.5 emits nothing and 3.1 emits.
			if (_specialMovementParticleController)
			{
				float currentSpeed = GetComponent<Rigidbody>().velocity.magnitude;
				if (currentSpeed >= SpecialMovementParticleMinimumSpeed)
				{
					_specialMovementParticleController.SetEmissionEnabled(true);
				}
				else
				{
					_specialMovementParticleController.SetEmissionEnabled(false);
				}
			}
		}

		public void OnCollisionEnter(Collision c)
		{
			if (DieAsset.SpecialCollideParticles!=null)
			{
				ParticleSystemController _particleSystemController = ParticleSystemController.Create(DieAsset.SpecialCollideParticles, transform);
				_particleSystemController.PlayOnceAndDestroy();
			}
		}

		public void Destroy()
		{
			if (_rollTransaction != null)
			{
				// Clearing the field first means RollCoroutine's final check sees null and does
				// not complete the transaction again.
				var transaction = _rollTransaction;
				_rollTransaction = null;
				transaction.Complete(this);
			}

			Destroy(gameObject);
		}

		public void Init(DieAsset asset, Creature creature)
		{
			DieAsset = asset;
			Creature = creature;
			GameObject model = Instantiate(asset.ModelPrefab);
			model.transform.parent = transform;
			model.transform.localPosition = Vector3.zero;
			model.transform.localRotation = Quaternion.identity;

			NGUITools.SetLayer(gameObject, Layer.Dice);

			if (DieAsset != null)
			{
				if (DieAsset.SpecialMovementParticles!=null)
				{
					_specialMovementParticleController = ParticleSystemController.Create(DieAsset.SpecialMovementParticles, transform);
					_specialMovementParticleController.Play();
					// The effect is played with emission off; Update turns emission on only while
					// the die moves fast enough.
					_specialMovementParticleController.SetEmissionEnabled(false);
				}
				_trailRenderer.material = DieAsset.TrailMaterial;

			}
		}

		public void Roll(Vector3 initialPosition, Quaternion initialRotation, Vector3 force, Vector3 torque, SimpleTransaction<PhysicalDie> rollTransaction)
		{
			transform.position = initialPosition;
			transform.rotation = initialRotation;

			// Unfreezing makes the rigidbody non-kinematic so the force and torque apply, and
			// zeroing the velocities keeps a reused die from carrying motion over from its last
			// roll.
			IsFrozen = false;
			GetComponent<Rigidbody>().velocity = Vector3.zero;
			GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
			GetComponent<Rigidbody>().AddForce(force);
			GetComponent<Rigidbody>().AddTorque(torque);

			StartCoroutine(RollCoroutine(rollTransaction));

			SendMessage("OnStartRoll", SendMessageOptions.DontRequireReceiver);
		}

		/// <summary>
		/// The transaction is accepted and stored so that Destroy can complete it early.
		/// </summary>
		IEnumerator RollCoroutine(SimpleTransaction<PhysicalDie> rollTransaction)
		{
			rollTransaction.Accept();
			_rollTransaction = rollTransaction;

			float rollTimer = 0;
			float settledTimer = 0;

			// Each frame adds deltaTime. The loop ends once the die has been still for
			// EnsureSettledPeriod without a break, or after ForceSettledPeriod in total. E.g. a
			// die that stops at 2.0 s completes at about 2.4 s, while one that keeps moving
			// completes at 10 s.
			while (rollTimer < ForceSettledPeriod)
			{
				rollTimer += Time.deltaTime;

				// Ensure remote dice have a minimum speed for watchability. Don't do this for pool dice.
				if (!IsFrozen && Type == PhysicalDieType.Remote)
				{
					float currentSpeed = GetComponent<Rigidbody>().velocity.magnitude;
					if (currentSpeed < RemoteDieMinimumSpeed)
					{
						// This keeps the current direction and only raises the magnitude; a die
						// with zero velocity gets a zero direction and stays still.
						Vector3 velocityDirection = GetComponent<Rigidbody>().velocity.normalized;
						GetComponent<Rigidbody>().velocity = velocityDirection * RemoteDieMinimumSpeed;
					}
				}

				if (!IsRolling)
				{
					// Wait a certain amount of time with velocity zero to ensure we're done rolling
					settledTimer += Time.deltaTime;
					if (settledTimer >= EnsureSettledPeriod)
					{
						break;
					}
				}
				else
				{
					// Moved after it had become still, reset timer
					settledTimer = 0;
				}
				yield return null;
			}

			if (_rollTransaction != null)
			{
				_rollTransaction = null;
				rollTransaction.Complete(this);
			}
		}

		public void PlayEffect()
		{
			DiceSymbol symbol = FaceValues[(int) TopFace];
			ParticleSystemController symbolParticles = DieAsset.GetSymbolParticles(symbol);
			if (symbolParticles == null)
			{
				return;
			}

			// The effect is not parented to the die; Follow copies the die's position onto it
			// every frame instead.
			GameObject particleEffect = (GameObject) Instantiate(symbolParticles.gameObject, transform.position, Quaternion.identity);
			particleEffect.transform.localScale = symbolParticles.transform.localScale;
			StartCoroutine(Follow(particleEffect.transform, transform));

			ParticleSystemController particleController = particleEffect.GetComponent<ParticleSystemController>();
			if (particleController != null)
			{
				particleController.Play();
				particleController.DestroyWhenDone(null);
			}

			if (DiceController.Instance.DiceVisible)
			{
				DieAsset.GetSymbolAudio(symbol).PlayOneShot(1f, null, 0f);
			}
		}

		public void PlayResolutionEffect()
		{
			GameObject particles = null;
			// Only Pierce and Stolen spawn particles. Vibration happens only for the local
			// player's own dice: Pierce and Stolen pass 1 as the first argument, other non-miss
			// resolutions pass 0, and misses do not vibrate.
			if (ResolutionData.Resolution == SymbolResolver.Resolution.Pierce)
			{
				particles = DieAsset.PiercingDieParticles.gameObject;
				if (Creature == Game.Instance.LocalPlayer.Creature)
				{
					InputController.Instance.Vibrate(1f, 0.3f, 0.2f);
				}
			}
			else if (ResolutionData.Resolution == SymbolResolver.Resolution.Stolen)
			{
				particles = DieAsset.StolenDieParticles.gameObject;
				if (Creature == Game.Instance.LocalPlayer.Creature)
				{
					InputController.Instance.Vibrate(1f, 0.5f, 0.2f);
				}
			}
			else
			{
				if (ResolutionData.Resolution != SymbolResolver.Resolution.Miss && Creature == Game.Instance.LocalPlayer.Creature)
				{
					InputController.Instance.Vibrate(0f, 0.5f, 0.2f);
				}
				return;
			}

			GameObject particleEffect = (GameObject) Instantiate(particles, transform.position, Quaternion.identity);
			ParticleSystemController particleController = particleEffect.GetComponent<ParticleSystemController>();
			if (particleController != null)
			{
				particleController.Play();
			}
			// Unlike the symbol particles in PlayEffect, this effect is parented to the die, so it
			// moves with the die.
			particleEffect.transform.localScale = particles.transform.localScale;
			particleEffect.transform.parent = transform;
		}

		private IEnumerator Follow(Transform target, Transform parent)
		{
			while (target != null && parent != null && gameObject.activeSelf)
			{
				target.position = parent.position;
				yield return null;
			}
		}


		public bool IsLevel
		{
			get
			{
				// E.g. a dot of 0.99 rounds to 1 and is 0.01 off, so it counts as level; 0.95 is
				// 0.05 off and does not.
				float dot = Vector3.Dot(Vector3.up, transform.up);
				// The dot is 1 when the die is upright, -1 when upside down and 0 when it lies on a
				// side face. A dot within AngleThreshold of one of these counts as level.
				return Mathf.Abs(dot - Mathf.Round(dot)) < AngleThreshold;
			}
		}

		public DiceSymbol Value
		{
			get
			{
				if (IsRolling)
				{
					Log.WarnWithContext("Retrieving die value while still moving!", this);
				}
				return FaceValues[(int) this.TopFace];
			}
			// Setting the value rotates the die so that the first face holding that symbol is up.
			set { this.TopFace = this.Face(value); }
		}

		public BoxFace Face(DiceSymbol symbol)
		{
			// Returns the first face holding the symbol; a symbol not on the die gives -1 cast to
			// BoxFace.
			return (BoxFace)Array.IndexOf(FaceValues, symbol);
		}

		public BoxFace TopFace
		{
			get
			{
				// Returns the first face whose rotated normal points within 45° of up; if no face
				// does, Array.Find returns default(BoxFace).
				return Array.Find(Enum.GetValues<BoxFace>(), face => (transform.rotation * face.GetNormal()).y >= Cos45);
			}
			set
			{
				// The face's local normal is converted to world space, and the shortest rotation
				// from it to world up is premultiplied, so the turn is applied in world space.
				Quaternion faceUp = Quaternion.FromToRotation(transform.TransformDirection(value.GetNormal()), Vector3.up);
				transform.rotation = faceUp * transform.rotation;
			}
		}

		private PhysicalDieType _type;
		public PhysicalDieType Type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
				GetComponent<Collider>().material = _type == PhysicalDieType.Local ? LocalDieMaterial : RemoteDieMaterial;
			}
		}

		public Quaternion Rotation(DiceSymbol symbol)
		{
			Vector3 face = Face(symbol).GetNormal();
			// Puts the symbol's face up, then turns it about the up axis by 180° plus that
			// symbol's SymbolRotation entry; e.g. an entry of 90 gives a 270° turn.
			return
				Quaternion.AngleAxis(180 + SymbolRotation[(int) symbol], Vector3.up)*
					Quaternion.FromToRotation(face, Vector3.up);
		}

		public void RandomizeRotation()
		{
			// Each axis gets 0, 90, 180 or 270 degrees, since Random.Range with ints excludes the
			// upper bound 4.
			transform.rotation = Quaternion.Euler(Random.Range(0, 4) * 90, Random.Range(0, 4) * 90, Random.Range(0, 4) * 90);
		}

		public void Remove(SymbolResolver.Resolution resolution = SymbolResolver.Resolution.Miss)
		{
			IsFrozen = true;

			GameObject particles = null;
			if (resolution == SymbolResolver.Resolution.Pierce)
			{
				particles = DieAsset.PiercedDieParticles.gameObject;
			}

			if (particles != null)
			{
				GameObject particleEffect = (GameObject) Instantiate(particles, transform.position, Quaternion.identity);
				ParticleSystemController particleController = particleEffect.GetComponent<ParticleSystemController>();
				if (particleController != null)
				{
					particleController.PlayOnceAndDestroy();
				}
				particleEffect.transform.localScale = particles.transform.localScale;
				StartCoroutine(Follow(particleEffect.transform, transform));
			}

			// Child particle systems, such as those from Init or PlayResolutionEffect, are
			// destroyed at once rather than shrinking with the die.
			ParticleSystem[] particleSystems = GetComponentsInChildren<ParticleSystem>();

			foreach (ParticleSystem ps in particleSystems)
			{
				Destroy(ps.gameObject);
			}

			var config = GetRemoveTweenConfig(resolution);
			Go.to(transform, config.Duration, new GoTweenConfig().scale(Vector3.zero, false).setEaseType(config.EaseType).onComplete(tween =>
			{
				Go.killAllTweensWithTarget(transform);
				Destroy(gameObject);
			}));
		}

		public void RemoveInstant()
		{
			IsFrozen = true;

			ParticleSystem[] particleSystems = GetComponentsInChildren<ParticleSystem>();

			foreach (ParticleSystem ps in particleSystems)
			{
				// Particles are stopped rather than destroyed, and the object is destroyed at
				// once, with no shrink tween.
				ps.Stop();
			}

			Go.killAllTweensWithTarget(transform);

			if (gameObject.activeSelf)
			{
				Destroy(gameObject);
			}
		}

		public void Appear()
		{
			transform.localScale = Vector3.zero;
			Go.to(transform, _appearTweenConfig.Duration, new GoTweenConfig().scale(Vector3.one, false).setEaseType(_appearTweenConfig.EaseType));
		}

		public class TweenConfig
		{
			public GoEaseType EaseType;
			public float Duration = 0.5f;
		}

		readonly Dictionary<SymbolResolver.Resolution,TweenConfig> _removeTweenConfigs = new Dictionary<SymbolResolver.Resolution, TweenConfig>
		{
			{SymbolResolver.Resolution.Miss,new TweenConfig{EaseType=GoEaseType.SineInOut,Duration=0.6f}},
			{SymbolResolver.Resolution.Hit,new TweenConfig{EaseType=GoEaseType.BackInOut,Duration=0.3f}},
			{SymbolResolver.Resolution.Block,new TweenConfig{EaseType=GoEaseType.BackInOut,Duration=0.3f}},
			{SymbolResolver.Resolution.Pierce,new TweenConfig{EaseType=GoEaseType.BackInOut,Duration=0.3f}}
		};

		readonly TweenConfig _appearTweenConfig = new TweenConfig { EaseType = GoEaseType.BackOut, Duration = 1 };

		/// <summary>
		/// Only Miss, Hit, Block and Pierce have entries; any other resolution makes the lookup
		/// throw KeyNotFoundException.
		/// </summary>
		TweenConfig GetRemoveTweenConfig(SymbolResolver.Resolution resolution)
		{
			return _removeTweenConfigs[resolution];
		}

		/// <summary>
		/// The rolling authority gets Local dice and everyone else gets Remote dice; Type maps
		/// these to physics materials, and RollCoroutine enforces the minimum speed for Remote
		/// dice.
		/// </summary>
		public static PhysicalDieType DetermineDieType(bool isRollAuthority)
		{
			/*
			 For a roll action the remote player acts as a spectator and is just receiving the message. 
			 For a play action the remote player actually can roll the local dice.
			 */
			return isRollAuthority ? PhysicalDieType.Local : PhysicalDieType.Remote;
		}
	}
}
