/*
 * A singleton component for application-wide setup and lifetime. On init it records the launch
 * time, loads build info from a resource, logs a system report, seeds Unity's random generator and
 * disables screen sleep. Quit broadcasts AppQuit, sets the quitting flag and then kills the
 * process. Collect starts an unused-asset unload when none is pending, then runs a managed GC.
 * LoadLevel goes through "QuitScene" and runs Collect between the two loads, letting a frame pass
 * around each step.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Diagnostics;
using System.Text;

using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using Random = UnityEngine.Random;

namespace RaldeRa.UnityCommon
{
	public class App : MonoBehaviourSingleton<App>
	{
		public const string PS4ApplicationVersion = "01.03";
		public const string PS4MasterVersion = "01.00";
		public const string PS4TrophyVersion = "01.04";

		public class Message
		{
			public class AppQuit : IMessage<AppQuit> { }
		}

		private static bool _isQuitting;
		/// <summary>
		/// This is true once Quit or OnApplicationQuit has run, or whenever PhotonHandler.AppQuits
		/// is set.
		/// </summary>
		public static bool IsQuitting
		{
			get { return _isQuitting || PhotonHandler.AppQuits; }
		}

		public string BuildId { get; private set; }
		public string BuildDate { get; private set; }

		public System.DateTime LaunchDateTime { get; private set;  }

		public void Quit()
		{
			// Listeners get AppQuit before the flag is set and before Kill, because the process
			// ends at Kill.
			IMessage<Message.AppQuit>.Send();
			_isQuitting = true;

			// Need to use system process kill because this uses "Application.Shutdown" which will lockup the game when android is saving.
			Process.GetCurrentProcess().Kill();
		}

		public override void InitSingletonInstance()
		{
			// This is set before the stats log below, because CreateSystemStatsString prints it.
			LaunchDateTime = System.DateTime.Now;

			LoadBuildInfo();

			// CreateSystemStatsString reads LaunchDateTime, BuildId and BuildDate through
			// MonoBehaviourSingleton<App>.Instance rather than through this.
			Log.Trace(CreateSystemStatsString());
			
			// The seed comes from the millisecond tick count, so launches do not share one fixed
			// random sequence.
			Random.seed = Environment.TickCount;

			// Make sure that the sleep time out is always disabled (all platforms).
			Screen.sleepTimeout = SleepTimeout.NeverSleep;
		}

		void Update()
		{
		}
		
		void OnLevelWasLoaded(int level) 
		{
			Go.killAllTweens();
		}

		void OnApplicationQuit()
		{
			_isQuitting = true;
		}

		public void Collect()
		{
			// This needs to happen on the same thread as Unity's GC call.
			TryUnloadAssets();
			
			// UnloadUnusedAssets is asynchronous, so this collection runs without waiting for the
			// unload to finish.
			System.GC.Collect();
		}

		void ReceivedMemoryWarning()
		{
			// A memory warning goes through the same path as an explicit Collect: it starts an
			// asset unload if none is pending, then runs a managed GC.
			Log.Warn("ReceivedMemoryWarning");
			
			Collect();
		}

		private AsyncOperation _unloadAsyncOp;
		
		/// <summary>
		/// A new unload starts only when none is pending, so calls made while one is still running
		/// do nothing; _unloadAsyncOp keeps the latest operation for this check.
		/// </summary>
		public void TryUnloadAssets()
		{
			if (_unloadAsyncOp == null || _unloadAsyncOp.isDone)
			{
				_unloadAsyncOp = Resources.UnloadUnusedAssets();
			}
		}

		/// <summary>
		/// The Range attribute limits inspector edits to between 0.9 and 1.
		/// </summary>
		[Range(0.9f, 1f)]
		public float DisplaySafeAreaRatio = 1f;
		
		/// <summary>
		/// This builds a report of "Label: value" lines, one per line. Joystick names are indented
		/// one per line after their count; for example, two pads give "Input Joysticks: 2" followed
		/// by two indented names.
		/// </summary>
		public string CreateSystemStatsString()
		{
			StringBuilder sb = new StringBuilder();
			
			// The "u" format writes the sortable yyyy-MM-dd HH:mm:ssZ pattern; the value is still
			// local time from DateTime.Now.
			sb.AppendFormat("Launch Date: {0}\n", MonoBehaviourSingleton<App>.Instance.LaunchDateTime.ToString("u"));
			sb.AppendFormat("Build ID: {0}\n", MonoBehaviourSingleton<App>.Instance.BuildId);
			sb.AppendFormat("Build Date: {0}\n", MonoBehaviourSingleton<App>.Instance.BuildDate);
			sb.AppendFormat("Unity Version: {0}\n", Application.unityVersion);
			
			sb.AppendFormat("Device Model: {0}\n", SystemInfo.deviceModel);
			sb.AppendFormat("Device Name: {0}\n", SystemInfo.deviceName);
			sb.AppendFormat("Device Type: {0}\n", SystemInfo.deviceType);
			
			string[] inputJoysticks = Input.GetJoystickNames();
			sb.AppendFormat("Input Joysticks: {0}\n", inputJoysticks.Length);
			for (int i = 0; i < inputJoysticks.Length; ++i)
			{
				sb.AppendFormat("   {0}\n", inputJoysticks[i]);
			}
			
			sb.AppendFormat("Graphics Device ID: {0}\n", SystemInfo.graphicsDeviceID);
			sb.AppendFormat("Graphics Device Name: {0}\n", SystemInfo.graphicsDeviceName);
			sb.AppendFormat("Graphics Device Vendor: {0}\n", SystemInfo.graphicsDeviceVendor);
			sb.AppendFormat("Graphics Device Vendor ID: {0}\n", SystemInfo.graphicsDeviceVendorID);
			sb.AppendFormat("Graphics Device Version: {0}\n", SystemInfo.graphicsDeviceVersion);
			sb.AppendFormat("Graphics Memory Size: {0}\n", SystemInfo.graphicsMemorySize);
			sb.AppendFormat("Graphics Shader Level: {0}\n", SystemInfo.graphicsShaderLevel);
			
			sb.AppendFormat("NPOT Support: {0}\n", SystemInfo.npotSupport);
			sb.AppendFormat("Operating System: {0}\n", SystemInfo.operatingSystem);
			sb.AppendFormat("Processor Count: {0}\n", SystemInfo.processorCount);
			sb.AppendFormat("Processor Type: {0}\n", SystemInfo.processorType);
			
			sb.AppendFormat("Screen Current Resolution Height: {0}\n", Screen.currentResolution.height);
			sb.AppendFormat("Screen Current Resolution Refresh Rate: {0}\n", Screen.currentResolution.refreshRate);
			sb.AppendFormat("Screen Current Resolution Width: {0}\n", Screen.currentResolution.width);
			
			sb.AppendFormat("Screen DPI: {0}\n", Screen.dpi);
			sb.AppendFormat("Screen Full Screen: {0}\n", Screen.fullScreen);
			sb.AppendFormat("Screen Height: {0}\n", Screen.height);
			sb.AppendFormat("Screen Width: {0}\n", Screen.width);
			
			sb.AppendFormat("Support Render Target Count: {0}\n", SystemInfo.supportedRenderTargetCount);
			
			sb.AppendFormat("Supports 3D Textures: {0}\n", SystemInfo.supports3DTextures);
			sb.AppendFormat("Supports Accelerometer: {0}\n", SystemInfo.supportsAccelerometer);
			sb.AppendFormat("Supports Compute Shaders: {0}\n", SystemInfo.supportsComputeShaders);
			sb.AppendFormat("Supports Gyroscope: {0}\n", SystemInfo.supportsGyroscope);
			sb.AppendFormat("Supports Image Effects: {0}\n", SystemInfo.supportsImageEffects);
			sb.AppendFormat("Supports Instancing: {0}\n", SystemInfo.supportsInstancing);
			sb.AppendFormat("Supports Location Service: {0}\n", SystemInfo.supportsLocationService);
			sb.AppendFormat("Supports Render Textures: {0}\n", SystemInfo.supportsRenderTextures);
			sb.AppendFormat("Supports Render To Cubemap: {0}\n", SystemInfo.supportsRenderToCubemap);
			sb.AppendFormat("Supports Shadows: {0}\n", SystemInfo.supportsShadows);
			sb.AppendFormat("Supports Sparse Textures: {0}\n", SystemInfo.supportsSparseTextures);
			sb.AppendFormat("Supports Stencil: {0}\n", SystemInfo.supportsStencil);
			sb.AppendFormat("Supports Vibration: {0}\n", SystemInfo.supportsVibration);
			
			sb.AppendFormat("System Language: {0}\n", Application.systemLanguage);
			sb.AppendFormat("System Memory Size: {0}\n", SystemInfo.systemMemorySize);
			
			return sb.ToString();
		}
		
		/// <summary>
		/// This returns at once, and the coroutine carries out the load over the following frames.
		/// </summary>
		public void LoadLevel(string levelName)
		{
			StartCoroutine(LoadLevelCoroutine(levelName));
		}
		
		public void LoadLevel(int levelIndex)
		{
			StartCoroutine(LoadLevelCoroutine(levelIndex));
		}

		/// <summary>
		/// Each yield lets a frame pass, so the QuitScene load takes effect before Collect runs,
		/// and the unload has started before the target level is requested.
		/// </summary>
		IEnumerator LoadLevelCoroutine(string levelName)
		{
			// Need to load this level with garbage collection, because the transition between levels can have
			// garbage left in it.
			Application.LoadLevel("QuitScene");
			yield return null;

			Collect();

			yield return null;

			Application.LoadLevel(levelName);
		}

		/// <summary>
		/// This is the same sequence as the string overload, but picks the target level by build
		/// index.
		/// </summary>
		IEnumerator LoadLevelCoroutine(int levelIndex)
		{
			// Need to load this level with garbage collection, because the transition between levels can have
			// garbage left in it.
			Application.LoadLevel("QuitScene");
			yield return null;
			
			Collect();
			
			yield return null;
			
			Application.LoadLevel(levelIndex);
		}

		/// <summary>
		/// If the BuildInfo resource is missing, BuildId and BuildDate stay null and print as empty
		/// in the stats report.
		/// </summary>
		private void LoadBuildInfo()
		{
			BuildInfo buildInfo = Resources.Load("BuildInfo", typeof(BuildInfo)) as BuildInfo;
			
			if (buildInfo != null)
			{
				// Trim strips any leading and trailing whitespace from the stored text.
				this.BuildId	= buildInfo.BuildId.Trim();
				this.BuildDate	= buildInfo.BuildDate.Trim();
			}
		}
	}
}
