using System;
using UnityEngine;
using System.Collections.Generic;

namespace RaldeRa.ArmelloUnity
{
public static class NGUIExtensions
{
	//Sets the UIPopupList's options and highlights the first string in the list. During this process, the popup list will inform all selection listeners that a selection has taken place.
	public static void SetOptions(this UIPopupList popupList, List<string> options)
	{
		popupList.items = options;
		
		// An empty list clears the selection instead of indexing past the end.
		if (options.Count > 0)
			popupList.value = options[0];
		else
			popupList.value = String.Empty;
	}
}
}
