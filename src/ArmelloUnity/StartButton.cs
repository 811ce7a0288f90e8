/*
 * Button that stays disabled until a clan asset id other than Invalid is assigned, then loads
 * nextScene when clicked.
 */
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	[RequireComponent(typeof(UIButton))]
	public class StartButton : MonoBehaviour
	{
		private UIButton _button;
		public string nextScene = "Game Loading";

		private Serialization.GameDatabaseAssetId _clanAssetId = Serialization.GameDatabaseAssetId.Invalid;
		public Serialization.GameDatabaseAssetId ClanAssetId
		{
			get { return _clanAssetId; }
			set
			{
				// Assigning Invalid disables the button again; this needs Start to have fetched
				// _button already.
				_button.isEnabled = value != Serialization.GameDatabaseAssetId.Invalid;
				_clanAssetId = value;
			}
		}

		void Start()
		{
			_button = GetComponent<UIButton>();
			_button.isEnabled = false;
		}

		void OnClick()
		{
			Log.Assert(_clanAssetId != Serialization.GameDatabaseAssetId.Invalid, "Must select clan before continuing!");

			// nextScene defaults to "Game Loading" but can be set per button in the inspector.
			App.Instance.LoadLevel(nextScene);
		}
	}
}
