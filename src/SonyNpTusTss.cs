/*
 * Builds a menu screen whose items send TUS and TSS requests through the TusTss plugin class and
 * log the results, which arrive later as events. The constructor calls Initialize, which creates
 * the menu and subscribes handlers to the TusTss events. Each Process call then redraws the menu
 * through MenuTusTss, and picking an item sends one request whose immediate return code passes
 * through ErrorHandler. When a result event fires, its handler reads the data back with a TusTss
 * getter and writes it to OnScreenLog. TUS items are enabled only while the user is signed in to
 * PSN and TUS is idle; the TSS item checks the TSS busy state instead.
 */
using System.Text;
using System.Runtime.InteropServices;
using System;
using Sony.NP;
using Sony.NP.Messages;


/// <summary>
/// This class demonstrates Tus and Tss
/// </summary>
public class SonyNpTusTss : IScreen
{
	MenuLayout		menuTusTss;
	/// <summary>
	/// This value is passed as the target online ID to all three virtual-user requests below, so
	/// they act on that ID rather than the signed-in user.
	/// </summary>
	string				virtualUserOnlineID = "_ERGVirtualUser1";
	
	public SonyNpTusTss()
	{
		Initialize();
	}
	
	public MenuLayout GetMenu()
	{
		return menuTusTss;
	}
	public void OnEnter()
	{
	}
	public void OnExit()
	{
	}
	
    /// <summary>
    /// For a non-success code, this asks TusTss for its last recorded error. If that error is also
    /// non-success, it is logged with its class name and SCE code as eight hex digits (0x1A prints
    /// as 0000001A), and it is returned in place of the argument. Otherwise the argument comes back
    /// unchanged. The default of Failed lets a call with no argument always check the plugin's last
    /// error.
    /// </summary>
    ErrorCode ErrorHandler([Optional][DefaultParameterValue(ErrorCode.Failed)]ErrorCode errorCode)
	{
        if (errorCode != ErrorCode.Success)
        {
            ResultCode resultCode = new ResultCode();
            TusTss.GetLastError(ref resultCode);
            if (resultCode.lastError != ErrorCode.Success)
            {
                OnScreenLog.Add("Error: " + resultCode.className + ": " + resultCode.lastError + ", sce error 0x" + resultCode.lastErrorSCE.ToString("X8"));
                return resultCode.lastError;
            }
        }
        return errorCode;
	}
	
	public void Process(MenuStack stack)
	{
		MenuTusTss(stack);
	}

	public void Initialize()
	{
        menuTusTss = new MenuLayout(this, 550, 34);
        
		// Register handlers
        TusTss.OnTusDataSet += newEvent => OnSomeEvent(newEvent);
        // Data-set, variables-set and TSS no-data events only log their type through OnSomeEvent.
        // The other events go to handlers that fetch and print the returned data. Each call to
        // Initialize adds these subscriptions again, so results would be logged once per call.
        TusTss.OnTusDataRecieved+= newEvent => OnGotTusData(newEvent);
        TusTss.OnTusVariablesSet+= newEvent => OnSomeEvent(newEvent);
        TusTss.OnTusVariablesModified += newEvent => OnModifiedTusVariables(newEvent);
        TusTss.OnTusVariablesRecieved += newEvent => OnGotTusVariables(newEvent);
        TusTss.OnTssDataRecieved+= newEvent => OnGotTssData(newEvent);
        TusTss.OnTssNoData+= newEvent => OnSomeEvent(newEvent);
        TusTss.OnTusTssError += newEvent => OnTusTssError(newEvent);
	}


    public void MenuTusTss(MenuStack menuStack)
    {
        menuTusTss.Update();

        // The two flags differ only in which busy check they use. TUS items are blocked while a
        // TUS request is in flight, and the TSS item while a TSS request is.
        bool signedInPSN = Sony.NP.User.IsSignedInPSN && !TusTss.IsTusBusy();
        bool signedInPSNTss = Sony.NP.User.IsSignedInPSN && !TusTss.IsTssBusy();

        if (menuTusTss.AddItem("TUS Set Data", signedInPSN))
        {
            byte[] tusData = new byte[4];
            for (int i=0; i < 4; i++)
            {
                // The buffer is filled with 3, 2, 1, 0.
                tusData[i] = (byte)(3-i);
            }
            OnScreenLog.Add(" Data size: " + tusData.Length);
            string dataString = string.Empty;
            // At most 16 bytes are printed, so long buffers are cut off in the log. This 4-byte
            // buffer prints "3, 2, 1, 0, ".
            for (int i = 0; i < 16 && i < tusData.Length; i++)
            {
                dataString += tusData[i] + ", ";
            }
            OnScreenLog.Add(" Data: " + dataString);
            // The data is written to slot 1, the same slot the "TUS Request Data" item reads back.
            ErrorHandler(TusTss.SetTusData(1, tusData));
        }

        if (menuTusTss.AddItem("TUS Request Data", signedInPSN))
        {
            // The bytes are not returned here. They arrive through OnTusDataRecieved, which calls
            // OnGotTusData.
            ErrorHandler(TusTss.RequestTusData(1));
        }

        if (menuTusTss.AddItem("TUS Set Variables", signedInPSN))
        {
            TusTss.TusVariable[] tusVar = new TusTss.TusVariable[4];
            // The first argument of each variable matches the slot ids 1 to 4 requested by the
            // next item, so a request after this set should log 110, 220, 330 and 440.
            tusVar[0] = new TusTss.TusVariable(1, 110);
            tusVar[1] = new TusTss.TusVariable(2, 220);
            tusVar[2] = new TusTss.TusVariable(3, 330);
            tusVar[3] = new TusTss.TusVariable(4, 440);
            ErrorHandler(TusTss.SetTusVariables(tusVar));
        }

        if (menuTusTss.AddItem("TUS Request Variables", signedInPSN))
        {
            int[] tusSlotIdArray = { 1, 2, 3, 4 };
            ErrorHandler(TusTss.RequestTusVariables(tusSlotIdArray));
        }
		
        if (menuTusTss.AddItem("TUS Set Variables VU", signedInPSN))
        {
			TusTss.TusVariable[] tusVar = new TusTss.TusVariable[1];
			// Slot 5 is used for the virtual user so it stays apart from slots 1 to 4 of the
			// signed-in user.
			tusVar[0] = new TusTss.TusVariable(5, 12345);
			ErrorHandler(TusTss.SetTusVariablesForVirtualUser(virtualUserOnlineID, tusVar));
        }

        if (menuTusTss.AddItem("TUS Request Variables VU", signedInPSN))
        {
			int[] tusSlotIdArray = {5};
			ErrorHandler(TusTss.RequestTusVariablesForVirtualUser(virtualUserOnlineID, tusSlotIdArray));
        }
		
        if (menuTusTss.AddItem("TUS Modify Variables VU", signedInPSN))
        {
			TusTss.TusVariable[] tusVar = new TusTss.TusVariable[1];
			tusVar[0] = new TusTss.TusVariable(5, 1);
			// The outcome is reported through OnTusVariablesModified, which calls
			// OnModifiedTusVariables.
			ErrorHandler(TusTss.ModifyTusVariablesForVirtualUser(virtualUserOnlineID, tusVar));
        }

        if (menuTusTss.AddItem("TSS Request Data", signedInPSNTss))
        {
            ErrorHandler(TusTss.RequestTssData());
        }

        if (menuTusTss.AddBackIndex("Back", true))
        {
            // "Back" is always enabled, so the screen can be left while requests are still busy.
            menuStack.PopMenu();
        }
   }
	
	void OnSomeEvent(PluginMessage msg)
	{
        OnScreenLog.Add("Event: " + msg.type);
	}
	
    void OnTusTssError(PluginMessage msg)
    {
        // The message is ignored. ErrorHandler runs with its default Failed code, so whatever
        // TusTss last recorded is logged if it is non-success.
        this.ErrorHandler();
    }

	void OnGotTusData(PluginMessage msg)
	{
		OnScreenLog.Add("Got TUS Data");
		byte[] data = TusTss.GetTusData();
        OnScreenLog.Add(" Data size: " + data.Length);
        string dataString = string.Empty;
        // The full size is logged, but only the first 16 bytes are shown.
        for (int i = 0; i < 16 && i < data.Length; i++)
        {
            dataString += data[i] + ", ";
        }
        OnScreenLog.Add(" Data: " + dataString);
	}
	
    void OnGotTusVariables(PluginMessage msg)
	{
		OnScreenLog.Add("Got TUS Variables");
		TusTss.TusRetrievedVariable[] tusVars = TusTss.GetTusVariables();
        for (int i = 0; i < tusVars.Length; i++)
        {
            // The NP ID byte arrays are decoded with the platform default encoding.
            String ownerNPID = System.Text.Encoding.Default.GetString(tusVars[i].ownerNpID);
            String lastOnlineId = System.Text.Encoding.Default.GetString(tusVars[i].lastChangeAuthorNpID);
            // lastChangedDate is read as a tick count in UTC.
            DateTime lastChangeTime = new DateTime(tusVars[i].lastChangedDate, DateTimeKind.Utc);
            OnScreenLog.Add(" HasData: " + tusVars[i].hasData);
            OnScreenLog.Add(" Value: " + tusVars[i].variable);
            OnScreenLog.Add(" OwnerNpID: " + ownerNPID);
            OnScreenLog.Add(" lastChangeNpID: " + lastOnlineId);
            OnScreenLog.Add(" lastChangeTime: " + lastChangeTime.ToLongDateString() + " - " + lastChangeTime.ToLongTimeString());
        }
	}

    void OnModifiedTusVariables(PluginMessage msg)
	{
		OnScreenLog.Add("Modified TUS Variables");
		// This reads the variables through GetTusVariables, the same getter OnGotTusVariables
		// uses, and prints them the same way.
		TusTss.TusRetrievedVariable[] tusVars = TusTss.GetTusVariables();
        for (int i = 0; i < tusVars.Length; i++)
        {
            String ownerNPID = System.Text.Encoding.Default.GetString(tusVars[i].ownerNpID);
            String lastOnlineId = System.Text.Encoding.Default.GetString(tusVars[i].lastChangeAuthorNpID);
            DateTime lastChangeTime = new DateTime(tusVars[i].lastChangedDate, DateTimeKind.Utc);
            OnScreenLog.Add(" HasData: " + tusVars[i].hasData);
            OnScreenLog.Add(" Value: " + tusVars[i].variable);
            OnScreenLog.Add(" OwnerNpID: " + ownerNPID);
            OnScreenLog.Add(" lastChangeNpID: " + lastOnlineId);
            OnScreenLog.Add(" lastChangeTime: " + lastChangeTime.ToLongDateString() + " - " + lastChangeTime.ToLongTimeString());
        }
	}
	
	void OnGotTssData(PluginMessage msg)
	{
		OnScreenLog.Add("Got TSS Data");
        byte[] data = TusTss.GetTssData();
        OnScreenLog.Add(" Data size: " + data.Length);
        string dataString = string.Empty;
        for (int i = 0; i < 16 && i < data.Length; i++)
        {
            dataString += data[i] + ", ";
        }
        OnScreenLog.Add(" Data: " + dataString);
	}
	
}
