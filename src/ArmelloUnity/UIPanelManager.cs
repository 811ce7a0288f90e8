using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
// Only one instance of this should exist per panel GameObject.
// You can get a child's UIPanel using GetChild(string).
// Make sure the widgets that you're looking for are *exactly* as specified in the Unity editor, case sensitive.
public class UIPanelManager
{
	private GameObject gameObject;

	// Only pass in PanelRoot. (panel root: ArmelloGame/PanelRoot/*Panel, e.g. HeroShelfPanel)
	public UIPanelManager(GameObject gameObject)
	{
		this.gameObject = gameObject;
	}
	
	public GameObject GameObject
	{
		get { return gameObject; }
	}
	
	public UIPanelManager GetChild(string name)
	{
		Transform newObject = gameObject.transform.Find(name);
		// A missing child yields a manager wrapping null, so a chain of GetChild calls never
		// throws here; calling Widget on it will.
		return new UIPanelManager(newObject != null ? newObject.gameObject : null);
	}
	
	public T Widget<T>() where T : UnityEngine.Component
	{
		return gameObject.GetComponent<T>();
	}
	
	public void SetLabelText(string labelName, string labelValue)
	{
		// Throws if the child or its UILabel is missing.
		UILabel label = GetChild(labelName).Widget<UILabel>();
		label.text = labelValue;
	}
}
}
