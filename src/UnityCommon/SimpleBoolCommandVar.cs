/*
 * Wraps a bool for the command console. SetValue stores it, prints the new value and reports
 * success, GetValue returns it boxed, and implicit conversions let it stand in for a plain bool.
 */
using UnityEngine;
using System;

namespace RaldeRa.UnityCommon
{
	[System.Serializable]
	public class SimpleBoolCommandVar
	{
		public bool Value;
		
		public SimpleBoolCommandVar(bool value)
		{
			Value = value;
		}
		
		public bool SetValue(bool value)
		{
			Value = value;
			CommandConsole.Print("Value set to {0}", value);
			return true;
		}

		public object GetValue()
		{
			return Value;
		}

		public static implicit operator SimpleBoolCommandVar(bool value) {
			return new SimpleBoolCommandVar(value);
		}
		
		public static implicit operator bool(SimpleBoolCommandVar var) {
			return var.Value;
		}
	}
}
