/*
 * Describes hardware for one runtime platform as a minimum and a recommended spec, and builds a
 * spec of the running machine from Unity's SystemInfo. CreateCurrentSpec parses the OS string for
 * bitness and a version number, and the processor string for a GHz speed. It takes both memory
 * sizes in MB. Spec's compare methods set this spec against another one field at a time. They
 * report below, equal, above or undetected, working on values normalised to MB or to combined MHz.
 */
namespace RaldeRa.ArmelloUnity {
	using System;
	using System.Globalization;
	using System.Text.RegularExpressions;
	using RaldeRa.UnityCommon;
	using UnityEngine;

	public class SystemRequirementsAsset : GameDatabaseAsset
	{
		#region Static functions

		public static SystemRequirementsAsset.Spec CreateCurrentSpec()
		{
			Spec spec = new Spec();

			string osInfo = SystemInfo.operatingSystem;
			spec.OSVersionString = osInfo;
			// Bitness comes from the text alone: any OS string without "64bit" counts as 32.
			spec.ArchitectureBits = osInfo.Contains("64bit") ? 64 : 32;

			spec.ProcessorString = SystemInfo.processorType;

			// OS version number
			osInfo = osInfo.Replace("32bit", string.Empty);
			osInfo = osInfo.Replace("64bit", string.Empty);
			// Matches the first run of digits with optional dot-separated parts; "OS 7 (6.1.7601)
			// 64bit" yields "7".
			Regex osRegex = new Regex("(\\d+)(\\.(\\d+))*");
			Match osRegexMatch = osRegex.Match(osInfo);
			if (osRegexMatch.Success)
			{
				spec.OSVersionNumber = osRegexMatch.Value;
				// A bare integer gets ".0" appended, so "7" becomes "7.0"; when nothing matches,
				// OSVersionNumber stays null.
				if (spec.OSVersionNumber.IndexOf('.') < 0)
				{
					spec.OSVersionNumber += ".0";
				}
			}

			// processor core count
			spec.ProcessorCount = SystemInfo.processorCount;

			// find processor speed
			Regex procRegex = new Regex("((\\d+)(\\.(\\d+))*)GHz");
			Match procRegexMatch = procRegex.Match(SystemInfo.processorType);
			if (procRegexMatch.Success)
			{
				spec.ProcessorSpeedMHz = (int)(float.Parse(procRegexMatch.Groups[1].ToString(), CultureInfo.InvariantCulture)*1000);
			}

			// system memory size
			spec.SystemMemoryUnits = Spec.MemoryUnits.MB;
			// SystemInfo reports megabytes, matching the MB unit set just above.
			spec.SystemMemory = SystemInfo.systemMemorySize;

			// graphics memory size
			spec.GraphicsMemoryUnits = Spec.MemoryUnits.MB;
			spec.GraphicsMemory = SystemInfo.graphicsMemorySize;

			return spec;
		}

		#endregion

		#region Nested Types

		[Serializable]
		public class Spec
		{
			#region Public Enums

			//
			// NOTE: DO NOT CHANGE THESE ENUM VALUES - THEY ARE SERIALZED INTO
			//       CONFIG ASSETS AND THIS WILL BREAK SERIALIZATION.
			//

			public enum MemoryUnits
			{
				/// <summary>
				/// Each value is the multiplier to MB, so a SystemMemory of 8 in GB gives
				/// SystemMemoryMB 8 * 1000 = 8000.
				/// </summary>
				MB = 1,
				GB = 1000
			}

			public enum CompareResult
			{
				BelowSpec,
				EqualsSpec,
				AboveSpec,
				Undetected
			}

			#endregion

			#region Public Fields

			public string OSVersionString;
			public int ArchitectureBits;

			public string ProcessorString;
			public string OSVersionNumber;

			public int ProcessorCount;
			public int ProcessorSpeedMHz;
			/// <summary>
			/// Speed times core count, e.g. 4 cores at 3400 MHz give 13600; 0 when either part is
			/// unknown.
			/// </summary>
			public float CombinedProcessorSpeedMHz {
				get {
					return ProcessorSpeedMHz * ProcessorCount;
				}
			}

			public int SystemMemory;
			public MemoryUnits SystemMemoryUnits = MemoryUnits.MB;
			public int SystemMemoryMB {
				get {
					return SystemMemory * (int)SystemMemoryUnits;
				}
			}

			public int GraphicsMemory;
			public MemoryUnits GraphicsMemoryUnits = MemoryUnits.MB;
			public int GraphicsMemoryMB {
				get {
					return GraphicsMemory * (int)GraphicsMemoryUnits;
				}
			}

			#endregion

			#region Public Functions

			public CompareResult CompareOS(SystemRequirementsAsset.Spec other)
			{
				return CompareResult.Undetected;
			}

			public CompareResult CompareProcessor(SystemRequirementsAsset.Spec other)
			{
				// More cores than the other spec passes at once, whatever the speed. Otherwise
				// combined speed decides. For example, 2 cores at 4000 (8000) against 4 cores at
				// 1500 (6000) still gives AboveSpec.
				CompareResult coreCount = this.Compare(ProcessorCount, other.ProcessorCount);
				if(coreCount == CompareResult.AboveSpec)
				{
					return coreCount;
				}

				// A zero combined speed on either side, as when no GHz figure was parsed, gives
				// Undetected.
				return CombinedProcessorSpeedMHz <= 0.0f || other.CombinedProcessorSpeedMHz <= 0.0f ? CompareResult.Undetected : this.Compare(CombinedProcessorSpeedMHz, other.CombinedProcessorSpeedMHz);
			}

			public CompareResult CompareSystemMemory(SystemRequirementsAsset.Spec other)
			{
				// Compared in MB, so 8 GB and 8000 MB come out EqualsSpec.
				return this.Compare(SystemMemoryMB, other.SystemMemoryMB);
			}

			public CompareResult CompareGraphicsMemory(SystemRequirementsAsset.Spec other)
			{
				return this.Compare(GraphicsMemoryMB, other.GraphicsMemoryMB);
			}

			#endregion

			#region Private Functions

			/// <summary>
			/// Result is from this spec's side: a larger own value is AboveSpec. Both arguments
			/// must box the same type, since int's CompareTo throws when given a float.
			/// </summary>
			private CompareResult Compare(IComparable c0, IComparable c1)
			{
				int result = c0.CompareTo(c1);
				if(result > 0)
				{
					return CompareResult.AboveSpec;
				}
				else if(result < 0)
				{
					return CompareResult.BelowSpec;
				}

				return CompareResult.EqualsSpec;
			}

			#endregion
		}

		#endregion

		#region Public Fields

		public RuntimePlatform Platform;

		public Spec MinSpec;

		public Spec RecommendedSpec;

		#endregion
	}
}
