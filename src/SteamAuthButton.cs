/*
 * At startup, checks through Steam that the current user owns the app. If so, it disables the
 * label and loads the next level. Otherwise the label stays and acts as a button that quits on
 * click. When Steam is not initialised, the label says so and no check happens.
 */
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;
using Steamworks;

namespace RaldeRa
{
  namespace ArmelloUnity
  {
    public class SteamAuthButton : MonoBehaviour
    {
      private UILabel _buttonLabel;

      void Awake()
      {
        _buttonLabel = GetComponent<UILabel>();
        if (!SteamManager.Initialized) 
        {
          _buttonLabel.text = "Steam is not running";
          return;
        }

        AppId_t appID = SteamManager.Instance.AppID;
        CSteamID steamID = SteamUser.GetSteamID();

        // An auth session ticket is requested and opened for the user's own id around the license
        // query, then ended.
        byte[] authTicket = new byte[1024];
        uint ticketSize;
        SteamUser.GetAuthSessionTicket(authTicket, authTicket.Length, out ticketSize);
        EBeginAuthSessionResult beginResult = SteamUser.BeginAuthSession(authTicket, (int)ticketSize, steamID);

        EUserHasLicenseForAppResult result = SteamUser.UserHasLicenseForApp(steamID, appID);
        SteamUser.EndAuthSession(steamID);

        if (result == EUserHasLicenseForAppResult.k_EUserHasLicenseResultHasLicense)
        {
          LoadNextLevel();
        }
      }

      void OnClick()
      {
        // The label is disabled only while the next level loads, so a click quits only while the
        // label is shown.
        if(_buttonLabel.enabled)
        {
          Application.Quit();
        }
      }

      void LoadNextLevel()
      {
        _buttonLabel.enabled = false;
        App.Instance.LoadLevel(Application.loadedLevel + 1);
      }
    }
  }
}
