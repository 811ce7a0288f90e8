// Stand-in for the retinaPro plugin's retinaProAtlasController and retinaProDevice: picks the
// screen size whose atlases are used, from the device list of a retinaProData asset.
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class retinaProDevice
{
	public string name = string.Empty;
	public List<retinaProScreen> screens = new List<retinaProScreen>();
}

public class retinaProAtlasController : MonoBehaviour
{
	/// <summary>Devices and their screen sizes; without it the current screen size is used.</summary>
	public retinaProData data;

	retinaProScreen _activeScreen;

	public static retinaProAtlasController Instance
	{
		get
		{
			retinaProAtlasController controller = FindObjectOfType<retinaProAtlasController>();
			if (controller == null)
			{
				GameObject go = new GameObject("retinaProAtlasController");
				DontDestroyOnLoad(go);
				controller = go.AddComponent<retinaProAtlasController>();
			}
			return controller;
		}
	}

	/// <summary>Chooses the active screen again (after a resolution or sync change).</summary>
	public void refreshAll()
	{
		_activeScreen = null;
		GetActiveScreen();
	}

	/// <summary>The listed screen closest to the current screen size.</summary>
	public retinaProScreen GetActiveScreen()
	{
		if (_activeScreen != null)
		{
			return _activeScreen;
		}
		int width = Screen.width;
		int height = Screen.height;
		retinaProScreen best = null;
		int bestDistance = int.MaxValue;
		if (data != null && data.deviceList != null)
		{
			foreach (retinaProDevice device in data.deviceList)
			{
				if (device == null || device.screens == null) continue;
				foreach (retinaProScreen screen in device.screens)
				{
					if (screen == null || !screen.isScreenValid()) continue;
					int distance = Math.Abs(screen.width - width) + Math.Abs(screen.height - height);
					if (distance < bestDistance)
					{
						bestDistance = distance;
						best = screen;
					}
				}
			}
		}
		if (best == null)
		{
			best = new retinaProScreen();
			best.width = width;
			best.height = height;
		}
		_activeScreen = best;
		return best;
	}
}
