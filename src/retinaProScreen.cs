/*
 * Serializable screen size entry with a flag for using it in both orientations. A zero width or
 * height marks it as invalid.
 */
using System;
using UnityEngine;

[System.Serializable]
public class retinaProScreen
{
	/// <summary>
	/// A new instance starts at 0 by 0, so it stays invalid until both sizes are set.
	/// </summary>
	public retinaProScreen()
	{
		this.width = 0;
		this.height = 0;
		this.useForBothLandscapePortrait = false;
	}
	
    [SerializeField] private int _width;
    public int width {
        get { return _width; }
        set { _width = value; }
    }
    
    [SerializeField] private int _height;
    public int height {
        get { return _height; }
        set { _height = value; }
    }
	
    [SerializeField] private bool _useForBothLandscapePortrait;
    public bool useForBothLandscapePortrait {
        get { return _useForBothLandscapePortrait; }
        set { _useForBothLandscapePortrait = value; }
    }
	
	
	
	public bool isScreenValid()
	{
		// For example, 1024 by 0 returns false.
		if(_width == 0 || _height == 0)
		{
			return false;
		}
		return true;
	}
}
