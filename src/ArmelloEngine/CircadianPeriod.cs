/*
 * Day1–Day4 are 0–3, Night1–Night4 are 4–7; Count is 8, None -1.
 */
using System;


namespace RaldeRa.ArmelloEngine
{
	[Serializable]
	public enum CircadianPeriod
	{
		None = -1,
		Day1,
		Day2,
		Day3,
		Day4,
		Night1,
		Night2,
		Night3,
		Night4,
		Count
	}
}
