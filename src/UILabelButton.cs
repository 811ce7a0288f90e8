/*
 * Pairs a UILabel and a UIButton with an id and an interactive flag. Changing the flag enables or
 * disables the button and any UIControllerSelectionItem on it.
 */
using UnityEngine;
using RaldeRa.ArmelloUnity;

public class UILabelButton : MonoBehaviour
{
	public UILabel			Label;
	public UIButton			Button;

	public int				Id							{ get; set; }

	private bool			_isInteractive				= true;

	/// <summary>
	/// Assigning the value the flag already holds skips Refresh.
	/// </summary>
	public bool				IsInteractive				{ get { return _isInteractive; } set { if (_isInteractive != value) { _isInteractive = value; Refresh(); } } }

	public void Refresh()
	{
		Button.isEnabled = IsInteractive;

        UIControllerSelectionItem controllerSelectionItem = Button.GetComponent<UIControllerSelectionItem>();

        if (controllerSelectionItem != null)
        {
            controllerSelectionItem.enabled = IsInteractive;
        }
	}
}
