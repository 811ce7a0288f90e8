/*
 * Shows an integer on a sibling UILabel and counts toward a target one step at a time. Callers set
 * Value, and Update moves the shown number by one per step, at most once every changeDelta
 * seconds. Each step sends OnValueIncrease or OnValueDecrease to the object's components and
 * flashes the label in highlightColor at a larger scale before tweening back. JumpValue skips the
 * animation, and zero is shown as zeroString.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class UICounter : MonoBehaviour
    {
		[SerializeField]
		private string zeroString = "0";
		[SerializeField]
		private Color highlightColor = Color.white;
		[SerializeField]
		private float highlightScaleRatio = 1.3f;
		[SerializeField]
		private float tweenDuration = 0.2f;
		[SerializeField]
		private float changeDelta = 0.1f;
		
		private Vector3 _highlightScale;
		private float _lastChangeTime;
		/// <summary>
		/// Number currently on screen; it trails Value while the counter animates.
		/// </summary>
		private int _current;
		private UILabel _label;
		private Vector3 _scale;
		private Color _color;

		public int Value { get; set; }

		public void JumpValue(int newValue)
		{
			_current = newValue;
			Value = newValue;
			if (_label != null)
			{
				_label.text = (newValue == 0) ? zeroString :  newValue.ToString();
			}
		}
		
		private void Awake()
		{
			_label = GetComponent<UILabel>();
			_color = _label.color;
			_scale = transform.localScale;
			_highlightScale = _scale * highlightScaleRatio;
			_label.text = zeroString;
		}

		private void Update()
		{
			// Going from 3 to 6 takes three steps, each more than changeDelta after the last, so
			// about 0.3 s at the default 0.1.
			if (Value != _current && (Time.time - _lastChangeTime > changeDelta))
			{
				if (Value > _current)
				{
					_current++;
					Message("OnValueIncrease");
				}
				else
				{
					_current--;
					Message("OnValueDecrease");
				}
				SetCount(_current);
                _lastChangeTime = Time.time;
			}
		}
		
		void SetCount(int count)
		{
			_label.color = highlightColor;
			transform.localScale = _highlightScale;
			TweenColor.Begin(gameObject, tweenDuration, _color);
			TweenScale.Begin(gameObject, tweenDuration, _scale);
			if (_label != null)
			{
				_label.text = (count == 0) ? zeroString : count.ToString();
			}
		}
		
		void Message(string messageName)
		{
			SendMessage(messageName, this, SendMessageOptions.DontRequireReceiver);
		}
	}
}
