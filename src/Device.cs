/*
 * Keeps one shared connection to a serial-attached device and exposes its settings as typed
 * properties and Get_/Set_ methods. Connect scans the ports returned by
 * DeviceComm.GetPortFromRegistry, keeps the first whose "info?" reply contains "BZS", and caches
 * the split "info?" and "config?" reply lines in Info and Config. Getters read those cached lines
 * through GetConfig. Setters open a fresh DeviceComm, send "name=value" through SetConfig and,
 * unless BlockUpdateEvent is set, reload both tables and raise DeviceUpdated. Failed exchanges
 * clear lastUpdate, which CheckConnection later treats as a lost device, and Connect must succeed
 * before any getter runs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using ZentaTor.Properties;
using System.ComponentModel;

namespace ZentaTor
{
  /// <summary>
  /// Singleton that holds the selected port and the cached reply tables; every accessor below goes
  /// through the one static instance.
  /// </summary>
  class Device
  {
    private Device() { }
    /// <summary>
    /// Created once when the class is first used; the private constructor means no other instance
    /// can exist, so all callers share the same port, tables and flags.
    /// </summary>
    private static Device device = new Device();

    public static Device Instance
    {
      get {return device;}
    }
    #region Events
    /// <summary>
    /// Raised by Connect only after port, Info, Config and lastUpdate are set, so handlers can
    /// already read properties.
    /// </summary>
    public event EventDeviceConnected DeviceConnected;
    /// <summary>
    /// Raised by CheckConnection with true and by Disconnect with false, in both cases after the
    /// cached state has been cleared.
    /// </summary>
    public event EventDeviceDisconnected DeviceDisconnected;
    /// <summary>
    /// Raised after Update or SetConfig has reloaded both tables; SetConfig skips it while
    /// blockUpdateEvent is true.
    /// </summary>
    public event EventDeviceUpdated DeviceUpdated;
    #endregion
    
    /// <summary>
    /// Together with ProductId, the key passed to DeviceComm.GetPortFromRegistry to list candidate
    /// ports; both are fixed for the lifetime of the object.
    /// </summary>
    private string VendorId = "1FC9";
    private string ProductId = "81D5";
    
    /// <summary>
    /// Name of the port chosen by Connect; null or empty means not connected, which Connected and
    /// the early returns of Connect, CheckConnection and Disconnect all test.
    /// </summary>
    private string port;
    public DateTime? LastUpdate { get { return lastUpdate; } }
    /// <summary>
    /// Lines of the last "info?" reply, split on CRLF with empty lines dropped; searched by
    /// GetConfig after Config.
    /// </summary>
    private string[] Info;
    /// <summary>
    /// Lines of the last "config?" reply in the same form; GetConfig searches it first, so a name
    /// present in both tables resolves here.
    /// </summary>
    private string[] Config;
    /// <summary>
    /// Time of the last successful table load; null after Disconnect or after any failed exchange,
    /// which makes the next CheckConnection drop the connection.
    /// </summary>
    private DateTime? lastUpdate;
       
    /// <summary>
    /// Gerät ist Verbunden
    /// </summary>
    public bool Connected { get { return !string.IsNullOrEmpty(port); } }
    
    /// <summary>
    /// Gerät ist verfügbar
    /// </summary>
    public bool DeviceAvailable { get { return DeviceComm.GetPortFromRegistry(VendorId, ProductId).Count > 0; } }
    
    /// <summary>
    /// While true, SetConfig writes the value but neither reloads the tables nor raises
    /// DeviceUpdated.
    /// </summary>
    private bool blockUpdateEvent;
    public bool BlockUpdateEvent { get { return blockUpdateEvent; } set { blockUpdateEvent = value; } }
    
    /// <summary>
    /// Only acts while a port is set: the connection is kept only if that port is still listed by
    /// the registry lookup and the last exchange succeeded (lastUpdate has a value). Otherwise all
    /// cached state is cleared and DeviceDisconnected(true) is raised. With no port set it does
    /// nothing.
    /// </summary>
    public void CheckConnection()
    {
      if (!string.IsNullOrEmpty(port)) {
        List<string> devPort_List = DeviceComm.GetPortFromRegistry(VendorId, ProductId);
        bool isConnected = false;
        // The loop has no break, so it walks the whole list; one matching entry is enough to set
        // the flag.
        foreach (string s in devPort_List) {
          if (s == port) {
            isConnected = true;
          }
        }
        // A null lastUpdate means a previous Update, SetConfig or Read call failed, so the device
        // is dropped even if its port still exists.
        if (!isConnected|| !lastUpdate.HasValue) {
          port = null;
          Info = null;
          Config = null;
          lastUpdate = null;
          DeviceDisconnected(true);
        }
      }

    }
    
    /// <summary>
    /// Verbindung mit dem Gerät herstellen
    /// </summary>
    public void Connect()
    {
      // Already connected: the method returns without probing, so a second call never switches
      // ports or raises DeviceConnected again.
      if (port != null) {
        return;
      }
      List<string> devPort_List = DeviceComm.GetPortFromRegistry(VendorId, ProductId);
      // No candidate ports at all gives an immediate exception with the same message as the case
      // where no candidate answers correctly.
      if (devPort_List.Count == 0) {
        throw new Exception("Es wurde kein angeschlossenes Gerät gefunden.");
      }
      // Candidates are tried in list order and the first one whose reply qualifies wins. An
      // exception while opening or querying a candidate is not caught here, so it ends the whole
      // search and reaches the caller.
      foreach (string dev in devPort_List) {
        using (DeviceComm dC = new DeviceComm(8192)) {
          dC.Open(dev, 115200, 1000, 1000, 10);
          //Info-Tabelle holen
          string Res = dC.SendReceive("info?\r\n");
          // The reply counts as the right device when it contains "BZS" anywhere, ignoring case;
          // other ports are closed by the using block and skipped.
          if (Res.IndexOf("BZS", 0, StringComparison.InvariantCultureIgnoreCase) >= 0) {
            port = dev;
            Info = Res.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            //Config-Tabelle holen
            Config = dC.SendReceive("config?\r\n").Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            lastUpdate = DateTime.Now;
            DeviceConnected();
            break;
          }
        }
      }
      // Reached only when every candidate answered without "BZS"; port is still null, so the
      // caller gets an exception.
      if (port == null) {
        throw new Exception("Es wurde kein angeschlossenes Gerät gefunden.");
      }  
    }
    
    /// <summary>
    /// Verbindung mit dem Gerät abbrechen
    /// </summary>
    public void Disconnect()
    {
      // Clears the same state as CheckConnection but raises DeviceDisconnected(false). Calling it
      // while not connected does nothing and raises no event.
      if (!string.IsNullOrEmpty(port)) {
        port = null;
        Info = null;
        Config = null;
        lastUpdate = null;
        DeviceDisconnected(false);
      }
    }
    
    /// <summary>
    /// Reloads both tables on a fresh connection to the stored port and raises DeviceUpdated. A
    /// failure is shown in a message box rather than thrown and clears lastUpdate, while port stays
    /// set until CheckConnection runs.
    /// </summary>
    public void Update()
    {
      try {
        using (DeviceComm dC = new DeviceComm(8192)) {
          dC.Open(port, 115200, 1000, 1000, 10);
          //Info-Tabelle holen
          Info = dC.SendReceive("info?\r\n").Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
          //Config-Tabelle holen
          Config = dC.SendReceive("config?\r\n").Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
          lastUpdate = DateTime.Now;
          DeviceUpdated();
        }
      }
      catch (Exception e) {
        // Swallowing the exception keeps callers running; the only trace left for other code is
        // the null lastUpdate.
        MessageBox.Show(e.Message, Resources.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
        lastUpdate = null;
      }
    }
 
    #region Parameter-Access
    /// <summary>
    /// Holt einen Wert aus der Konfiguration
    /// </summary>
    private string GetConfig(string parameter)
    {
      // Normalises the name to "name=" so it matches entries of the form "name=value"; "system.sn"
      // and "system.sn=" look up the same entry.
      if (!parameter.EndsWith("=")) {
        parameter += "=";
      }
      // Config is searched before Info; the prefix test ignores case. Both tables must be
      // non-null, so this is valid only after a successful Connect.
      foreach (string entry in Config) {
        if (entry.StartsWith(parameter, true, CultureInfo.InvariantCulture)) {
          // Example: entry "system.maxDevices=4" with parameter "system.maxDevices=" yields "4".
          return entry.Replace(parameter, "");
        }
      }
      foreach (string entry in Info) {
        if (entry.StartsWith(parameter, true, CultureInfo.InvariantCulture)) {
          return entry.Replace(parameter, "");
        }
      }

      // A name found in neither table shows a message and returns an empty string; callers that
      // pass the result to int.Parse then get a FormatException.
      MessageBox.Show("Parameter:" + parameter.Replace("=", "") + " wurde nicht gefunden.", Resources.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
      return "";
    }

    /// <summary>
    /// Setzt einen Wert der Konfiguration im Gerät
    /// </summary>
    private bool SetConfig(string parameter, string value)
    {
      // Starts true and is cleared either by a device error reply or by an exception, so the
      // result reports whether the write was accepted.
      bool ret = true;
      try {
        if (!parameter.EndsWith("=")) {
          parameter += "=";
        }

        using (DeviceComm dC = new DeviceComm(8192)) {
          dC.Open(port, 115200, 1000, 1000, 10);
          // The command is "name=value" followed by CRLF, e.g. SetConfig("tariff.cost.2", "150")
          // sends "tariff.cost.2=150\r\n".
          string Res = dC.SendReceive(parameter + value + "\r\n");

          //Aktuallisieren
          if (Res.StartsWith("FEHLER!")) {
            MessageBox.Show(Res, Resources.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            ret = false;
          }
          // The reload reads both tables on the same open connection right after the write, so
          // cached getters reflect the device's state after the change.
          if(!blockUpdateEvent){
            Info = dC.SendReceive("info?\r\n").Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Config = dC.SendReceive("config?\r\n").Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            lastUpdate = DateTime.Now;
            DeviceUpdated();
          }
        }
      }
      catch (Exception e) {
        MessageBox.Show(e.Message, Resources.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
        // Any exception (opening, sending or reading back) clears lastUpdate and returns false
        // instead of propagating.
        lastUpdate = null;
        ret = false;
      }
      return ret;
    }
    
    /// <summary>
    /// Returns the logbook reply as non-empty lines. On failure it shows the message, clears
    /// lastUpdate and returns an empty array, so callers cannot tell a failure from an empty
    /// logbook by the result alone.
    /// </summary>
    public string[] ReadLog()
    {
      try {
        using (DeviceComm dC = new DeviceComm(8192)) {
          dC.Open(port, 115200, 1000, 1000, 10);
          return dC.SendReceive("readLogbook?\r\n").Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        }
      }
      catch (Exception e) {
        MessageBox.Show(e.Message, Resources.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
        lastUpdate = null;
      }
      return new string[]{};
    }
    
    /// <summary>
    /// Same pattern as ReadLog for the "whiteList?" command; the reply is not cached and no event
    /// is raised.
    /// </summary>
    public string[] ReadWhiteList()
    {
      try {
        using (DeviceComm dC = new DeviceComm(8192)) {
          dC.Open(port, 115200, 1000, 1000, 10);
          return dC.SendReceive("whiteList?\r\n").Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        }
      }
      catch (Exception e) {
        MessageBox.Show(e.Message, Resources.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
        lastUpdate = null;
      }
      return new string[]{};
    }
    
    /// <summary>
    /// Same pattern as ReadLog for the "blackList?" command.
    /// </summary>
    public string[] ReadBlackList()
    {
      try {
        using (DeviceComm dC = new DeviceComm(8192)) {
          dC.Open(port, 115200, 1000, 1000, 10);
          return dC.SendReceive("blackList?\r\n").Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        }
      }
      catch (Exception e) {
        MessageBox.Show(e.Message, Resources.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
        lastUpdate = null;
      }
      return new string[]{};
    }
    
    /// <summary>
    /// Collects the raw replies of four queries, unsplit and concatenated in order. If one query
    /// fails, the text gathered before it is still returned. The error goes to commLog when one is
    /// given, otherwise to a message box.
    /// </summary>
    public string ReadEx(CommLog commLog)
    {
      // A fixed 100 ms pause before opening the port; ReadEx, DoReset and DoUpdate all begin with
      // it.
      Thread.Sleep(100);
      string Res = "";
      try {
        using (DeviceComm dC = new DeviceComm(8192)) {
          dC.Open(port, 115200, 1000, 1000, 10);
          Res += dC.SendReceive("info?\r\n");
          Res += dC.SendReceive("config?\r\n");
          Res += dC.SendReceive("whiteList?\r\n");
          Res += dC.SendReceive("blackList?\r\n");
        }
      }
      catch (Exception e) {
        if (commLog != null) {
          commLog.AddError(e.Message);
        } else {
          MessageBox.Show(e.Message, Resources.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        lastUpdate = null;
      }
      return Res;
    }
    
    /// <summary>
    /// Writes 0 to the per-device assignment settings for devices 1 to System_MaxDevices, stopping
    /// at the first "FEHLER!" reply. Commands go straight through DeviceComm rather than SetConfig,
    /// so Info, Config and lastUpdate are not refreshed and no event is raised. Exceptions are not
    /// caught, and commLog must not be null.
    /// </summary>
    public bool DoReset(CommLog commLog)
    {
      Thread.Sleep(100);
      using (DeviceComm dC = new DeviceComm(8192)) {
        dC.Open(port, 115200, 1000, 1000, 10);
        // Mode "Z" clears the main relay plus whichever of the external signal, follow-up time and
        // external start settings the licence options enable; any other mode clears the main relay
        // and the pulse input. This matches what Get_Output_Relais_Status and the two
        // Get_Sensor_Status methods read back.
        if(Device.Instance.Tariff_Mode == "Z"){
        // System_MaxDevices and System_LicenseOptions are read from the cached tables, which this
        // method does not change, so the values stay the same for the whole loop.
        for (int i = 1; i <= Device.Instance.System_MaxDevices; i++) {
          commLog.AddMessage( "Gerät " + i.ToString() + " wird bearbeitet...");
          string Res;
          
          Res = dC.SendReceive("system.device.mainrelais." + i.ToString() + "= 0\r\n");
          // The first error reply is logged and aborts the reset; devices already processed keep
          // their zeroed values.
          if (Res.StartsWith("FEHLER!")) { commLog.AddError(Res); return false; }
          
          if (Device.Instance.System_LicenseOptions.AkkustischesSignal) {
            Res = dC.SendReceive("system.device.extSignal." + i.ToString() + "= 0\r\n");
            if (Res.StartsWith("FEHLER!")) { commLog.AddError(Res); return false; }
          }
          if (Device.Instance.System_LicenseOptions.Nachlaufzeit) {
            Res = dC.SendReceive("system.device.followupTime." + i.ToString() + "= 0\r\n");
            if (Res.StartsWith("FEHLER!")) { commLog.AddError(Res); return false; }
          }
          if (Device.Instance.System_LicenseOptions.ExternerStart) {
            Res = dC.SendReceive("system.device.extStart." + i.ToString() + "= 0\r\n");
            if (Res.StartsWith("FEHLER!")) { commLog.AddError(Res); return false; }
          }
        }
        }
        else
        {
          for (int i = 1; i <= Device.Instance.System_MaxDevices; i++) {
            commLog.AddMessage( "Gerät " + i.ToString() + " wird bearbeitet...");
            string Res;
            Res = dC.SendReceive("system.device.mainrelais." + i.ToString() + "= 0\r\n");
            if (Res.StartsWith("FEHLER!")) { commLog.AddError(Res); return false; }
            Res = dC.SendReceive("system.device.pulseInput." + i.ToString() + "= 0\r\n");
            if (Res.StartsWith("FEHLER!")) { commLog.AddError(Res); return false; }
          }
        }
      }
      return true;
    }

    /// <summary>
    /// Sends only changed, writable values, in list order, over one connection. Each command is the
    /// parameter text directly followed by the new value, so that text must already end with
    /// whatever separator the device expects. Like DoReset, it bypasses SetConfig, leaves the
    /// caches unchanged and lets exceptions propagate.
    /// </summary>
    public bool DoUpdate(List<DeviceParameterValue> list, CommLog commLog)
    {
      Thread.Sleep(100);
      using (DeviceComm dC = new DeviceComm(8192)) {
        dC.Open(port, 115200, 1000, 1000, 10);
        foreach (DeviceParameterValue item in list) {
          if (item.deviceParameter.access != DeviceParameter.Access.ReadOnly) {
            // A null valueNew is treated as "not edited" and skipped, as is a value equal to
            // valueOld.
            if ((item.valueOld != item.valueNew) && (item.valueNew != null)) {
              string Res = dC.SendReceive(item.deviceParameter.parameter + item.valueNew + "\r\n");
              // Success here requires the reply to end with "OK!\r\n", a stricter test than
              // SetConfig's check for a leading "FEHLER!".
              if (Res.EndsWith("OK!\r\n")) {
                commLog.AddMessage("Parameter: " + item.deviceParameter.name + " erfolgreich aktualisiert.");
              } else {
                commLog.AddError("Fehler beim Setzen des Parameters: " + item.deviceParameter.name);
                commLog.AddError(Res);
                // Stops at the first rejected value; earlier values in the list have already been
                // written and stay written.
                return false;
              }
            }
          }
        }
      }
      return true;
    }
    #endregion
    
    #region Basis-Systemparameter
    /// <summary>
    /// System - Zusatzfunktionen
    /// </summary>
    public LicenseOptions System_LicenseOptions
    {
      // The stored text is converted with Int32Converter, which accepts a "0x" hex prefix as well
      // as plain decimal, and the resulting bit set is handed to LicenseOptions.
      get 
      {
        string Value = Instance.GetConfig("system.licenseOptions");
        return new LicenseOptions((int)(new Int32Converter().ConvertFromString(Value)));
      }
    }
    /// <summary>
    /// System - Anzahl parallele Nutzungen
    /// </summary>
    public int System_MaxDevices
    {
      // int.Parse throws on an empty string, so a missing "system.maxDevices" entry shows
      // GetConfig's message and then throws here.
      get { return int.Parse(Instance.GetConfig("system.maxDevices")); }
    }
    public bool System_CountONTime
    {
      // Boolean settings are stored as "1" or "0"; any other text, including the empty string for
      // a missing entry, reads as false.
      get { return Instance.GetConfig("system.countONTime") == "1"; }
      set { Instance.SetConfig("system.countONTime", value ? "1" : "0"); }
    }
    public int System_ONTime_0
    {
      get { return int.Parse(Instance.GetConfig("system.ONTime.0")); }
    }
    public int Get_System_ONTime(int device)
    {
      // Per-device settings append the device number to the name, e.g. device 3 reads
      // "system.ONTime.3"; System_ONTime_0 is the same lookup for index 0.
      return int.Parse(Instance.GetConfig("system.ONTime." + device.ToString()));
    }
    /// <summary>
    /// System - Gerätetype
    /// </summary>
    public string System_Device
    {
      get { return Instance.GetConfig("system.dev"); }
    }
    /// <summary>
    /// System - Seriennummer
    /// </summary>
    public string System_Seriennummer
    {
      get { return Instance.GetConfig("system.sn"); }
    }
    /// <summary>
    /// System - Artikelnummer
    /// </summary>
    public string System_Artikelnummer
    {
      get { return Instance.GetConfig("system.OrderNumber"); }
    }
    /// <summary>
    /// System - Baujahr (Monat/Jahr)
    /// </summary>
    public string System_Baujahr
    {
      get { return Instance.GetConfig("system.bj"); }
    }
    /// <summary>
    /// System - Firmware-Version des BZS-Moduls
    /// </summary>
    public string System_FirmwareVersion_BZS
    {
      get { return Instance.GetConfig("system.fwBZS"); }
    }
    /// <summary>
    /// System - Firmware-Version des RFID-Moduls
    /// </summary>
    public string System_FirmwareVersion_RFID
    {
      get { return Instance.GetConfig("system.fwRFID"); }
    }
    /// <summary>
    /// System - Hardware-Version
    /// </summary>
    public string System_HardwareVersion
    {
      // Two separate entries joined with no separator, e.g. "B" and "2" give "B2"; if one is
      // missing its message is shown and the other part is returned alone.
      get { return Instance.GetConfig("system.hwRev") + Instance.GetConfig("system.hwVer"); }
    }
    public bool System_AutoDaylightSavingTime
    {
      get { return Instance.GetConfig("system.autoDaylightSavingTime") == "1"; }
      set { Instance.SetConfig("system.autoDaylightSavingTime", value ? "1" : "0"); }
    }
    public bool System_GUI_ShowTime
    {
      get { return Instance.GetConfig("system.GUI.showTime") == "1"; }
      set { Instance.SetConfig("system.GUI.showTime", value ? "1" : "0"); }
    }
    /// <summary>
    /// System - Screensaver-Timer
    /// </summary>
    public int System_Sceensaver_Timer
    {
      get { return int.Parse(Instance.GetConfig("system.sceensaver.timer")); }
      set { Instance.SetConfig("system.sceensaver.timer", value.ToString()); }
    }
    public bool System_MasterServiceMenue
    {
      get { return Instance.GetConfig("system.masterServiceMenue") == "1"; }
      set { Instance.SetConfig("system.masterServiceMenue", value ? "1" : "0"); }
    }
    public bool System_DepositRefund
    {
      get { return Instance.GetConfig("system.DepositRefund") == "1"; }
      set { Instance.SetConfig("system.DepositRefund", value ? "1" : "0"); }
    }
    /// <summary>
    /// SmartPoster - URL-Adresse
    /// </summary>
    public string RFID_SmartPosterURL
    {
      get { return Instance.GetConfig("rfid.smartPosterURL"); }
      set { Instance.SetConfig("rfid.smartPosterURL", value); }
    }
    /// <summary>
    /// System - Datum und Zeit
    /// </summary>
    public DateTime System_Time_UTC
    {
      get
      {
        // The time entry is expected as "hh:mm:ss" with an optional " UTC" suffix and the date as
        // "yyyy/mm/dd"; fewer parts or non-numeric text makes the parsing or the DateTime
        // constructor throw.
        string[] Key = Instance.GetConfig("system.time").Replace(" UTC", "").Split(new char[] { ':' });
        string[] Datum = Instance.GetConfig("system.date").Split(new char[] { '/' });
        return new System.DateTime(int.Parse(Datum[0]), int.Parse(Datum[1]), int.Parse(Datum[2]), int.Parse(Key[0]), int.Parse(Key[1]), int.Parse(Key[2]), DateTimeKind.Utc);
      }
      set
      {
        // The value's fields are written as given, with no time-zone conversion, e.g. hour 7,
        // minute 5, second 9 becomes "07:05:09".
        DateTime t = value;
        string res1 = t.Hour.ToString("D2") + ":" + t.Minute.ToString("D2") + ":" + t.Second.ToString("D2");
        string res2 = t.Year.ToString("D4") + "/" + t.Month.ToString("D2") + "/" + t.Day.ToString("D2");
        // The date is written first and the time only if the date was accepted. Each SetConfig
        // call reloads the tables on its own unless BlockUpdateEvent is set.
        if (Instance.SetConfig("system.date", res2)) {
          Instance.SetConfig("system.time", res1);
        }
      }
    }
 
    #endregion
    
    #region System-Geräte
    
    public int Get_System_Device_Type(int device)
    {
      return int.Parse(Instance.GetConfig("system.device.type." + device.ToString()));
    }
    public bool Set_System_Device_Type(int device, int type)
    {
      return Instance.SetConfig("system.device.type." + device.ToString(), type.ToString());
    }
    public string Get_System_Device_TypeNameStr(int device)
    {
      return Instance.GetConfig("system.device.typeNameStr." + device.ToString());
    }
    public bool Set_System_Device_TypeNameStr(int device, string name)
    {
      return Instance.SetConfig("system.device.typeNameStr." + device.ToString(), name);
    }
    public string Get_System_Device_Status(int device)
    {
      string Value = Instance.GetConfig("system.device.status." + device.ToString());
      // Only "0" means free and only "deactivated" means deactivated; every other reply, including
      // an empty string for a missing entry, is reported as occupied.
      if (Value == "0") {
        return "frei";
      }else if (Value == "deactivated") {
        return "deaktiviert";
      }else{
        return "belegt";
      }
    }
    #endregion

    #region Tarifierung - Basis
    /// <summary>
    /// Tarifierung - Mode
    /// </summary>
    public string Tariff_Mode
    {
      get { return Instance.GetConfig("tariff.mode"); }
    }
    public int Tariff_Currency
    {
      get { return int.Parse(Instance.GetConfig("tariff.currency")); }
      set { Instance.SetConfig("tariff.currency", value.ToString()); }
    }
    public string Tariff_Currency_String
    {
      get
      {
        // Codes 0 to 4 map to currency abbreviations and any other number to an empty string; a
        // non-numeric entry throws from int.Parse.
        switch (int.Parse(Instance.GetConfig("tariff.currency"))) {
          case 0 : { return "EUR"; }
          case 1: { return "CHF"; }
          case 2: { return "DKK"; }
          case 3: { return "GBP"; }
          case 4: { return "USD"; }
          default: { return ""; }
        }
      }
    }
    public string Get_Tariff_Medium_Unit(int device)
    {
      // Medium 0 gives "kWh" and 1 gives "m³"; other values give an empty unit.
      switch (Get_Tariff_Medium(device)) {
        case 0: { return "kWh"; }
        case 1: { return "m³"; }
        default: { return ""; }
      }
    }
    /// <summary>
    /// Tarifierung - Feiertag
    /// </summary>
    public int Tariff_Holiday
    {
      get
      {
        string Value = Instance.GetConfig("tariff.holiday");
        // Read back through Int32Converter so the "0x" form written by the setter round-trips.
        return (int)(new Int32Converter().ConvertFromString(Value));
      }
      set
      {
        // Written as "0x" followed by at least two uppercase hex digits, e.g. 10 becomes "0x0A"
        // and 300 becomes "0x12C". The same encoding is used by the table and blocking-time
        // properties below and by System_GroupNo.
        string Value = "0x" + value.ToString("X2");
        Instance.SetConfig("tariff.holiday", Value);
      }
    }

    public int Tariff_Table_Weekday
    {
      get
      {
        string Value = Instance.GetConfig("tariff.tableWeekday");
        return (int)(new Int32Converter().ConvertFromString(Value));
      }
      set
      {
        string Value = "0x" + value.ToString("X2");
        Instance.SetConfig("tariff.tableWeekday", Value);
      }
    }

    public int Tariff_Table_Saturday
    {
      get
      {
        string Value = Instance.GetConfig("tariff.tableSaturday");
        return (int)(new Int32Converter().ConvertFromString(Value));
      }
      set
      {
        string Value = "0x" + value.ToString("X2");
        Instance.SetConfig("tariff.tableSaturday", Value);
      }
    }

    public int Tariff_Table_Sunday
    {
      get
      {
        string Value = Instance.GetConfig("tariff.tableSunday");
        return (int)(new Int32Converter().ConvertFromString(Value));
      }
      set
      {
        string Value = "0x" + value.ToString("X2");
        Instance.SetConfig("tariff.tableSunday", Value);
      }
    }

    public int Tariff_Table_Holiday
    {
      get
      {
        string Value = Instance.GetConfig("tariff.tableHoliday");
        return (int)(new Int32Converter().ConvertFromString(Value));
      }
      set
      {
        string Value = "0x" + value.ToString("X2");
        Instance.SetConfig("tariff.tableHoliday", Value);
      }
    }
    
    public int Blockingtime_Table_Weekday
    {
      get
      {
        string Value = Instance.GetConfig("blockingtime.tableWeekday");
        return (int)(new Int32Converter().ConvertFromString(Value));
      }
      set
      {
        string Value = "0x" + value.ToString("X2");
        Instance.SetConfig("blockingtime.tableWeekday", Value);
      }
    }
    
    public int Blockingtime_Table_Saturday
    {
      get
      {
        string Value = Instance.GetConfig("blockingtime.tableSaturday");
        return (int)(new Int32Converter().ConvertFromString(Value));
      }
      set
      {
        string Value = "0x" + value.ToString("X2");
        Instance.SetConfig("blockingtime.tableSaturday", Value);
      }
    }
    
    public int Blockingtime_Table_Sunday
    {
      get
      {
        string Value = Instance.GetConfig("blockingtime.tableSunday");
        return (int)(new Int32Converter().ConvertFromString(Value));
      }
      set
      {
        string Value = "0x" + value.ToString("X2");
        Instance.SetConfig("blockingtime.tableSunday", Value);
      }
    }

    public int Blockingtime_Table_Holiday
    {
      get
      {
        string Value = Instance.GetConfig("blockingtime.tableHoliday");
        return (int)(new Int32Converter().ConvertFromString(Value));
      }
      set
      {
        string Value = "0x" + value.ToString("X2");
        Instance.SetConfig("blockingtime.tableHoliday", Value);
      }
    }

    public int Get_Tariff_Cost(int device)
    {
      return int.Parse(Instance.GetConfig("tariff.cost." + device.ToString()));
    }
    public bool Set_Tariff_Cost(int device, int value)
    {
      return Instance.SetConfig("tariff.cost." + device.ToString(), value.ToString());
    }

    public int Get_Tariff_Interval(int device)
    {
      return int.Parse(Instance.GetConfig("tariff.interval." + device.ToString()));
    }
    public bool Set_Tariff_Interval(int device, int interval)
    {
      return Instance.SetConfig("tariff.interval." + device.ToString(), interval.ToString());
    }

    public bool Get_Tariff_ResetRunTime(int device)
    {
      return Instance.GetConfig("tariff.resetRunTime." + device.ToString()) == "1";
    }
    public bool Set_Tariff_ResetRunTime(int device, bool enabled)
    {
      return Instance.SetConfig("tariff.resetRunTime." + device.ToString(), enabled ? "1" : "0");
    }
    
    public bool Get_Tariff_ResetImpulse(int device)
    {
      return Instance.GetConfig("tariff.resetImpulse." + device.ToString()) == "1";
    }
    public bool Set_Tariff_ResetImpulse(int device, bool enabled)
    {
      return Instance.SetConfig("tariff.resetImpulse." + device.ToString(), enabled ? "1" : "0");
    }
    
    public int Get_Tariff_Medium(int device)
    {
      return int.Parse(Instance.GetConfig("tariff.medium." + device.ToString()));
    }
    public bool Set_Tariff_Medium(int device, int value)
    {
      return Instance.SetConfig("tariff.medium." + device.ToString(), value.ToString());
    }

    public int Get_Tariff_Quantity(int device)
    {
      return int.Parse(Instance.GetConfig("tariff.quantity." + device.ToString()) );
    }
    public bool Set_Tariff_Quantity(int device, int value)
    {
      return Instance.SetConfig("tariff.quantity." + device.ToString(), value.ToString());
    }

    public bool Get_Tariff_NTHTaktiv(int device)
    {
      return Instance.GetConfig("tariff.HTNTaktiv." + device.ToString()) == "1";
    }
    public bool Set_Tariff_NTHTaktiv(int device, bool enabled)
    {
      return Instance.SetConfig("tariff.HTNTaktiv." + device.ToString(), enabled ? "1" : "0");
    }

    public int Get_Tariff_HTcost(int device)
    {
      return int.Parse(Instance.GetConfig("tariff.HTcost." + device.ToString()) );
    }
    public bool Set_Tariff_HTcost(int device, int cost)
    {
      return Instance.SetConfig("tariff.HTcost." + device.ToString(), cost.ToString());
    }

    public int Get_Tariff_NTcost(int device)
    {
      return int.Parse(Instance.GetConfig("tariff.NTcost." + device.ToString()) );
    }
    public bool Set_Tariff_NTcost(int device, int cost)
    {
      return Instance.SetConfig("tariff.NTcost." + device.ToString(), cost.ToString());
    }
    #endregion
    
    #region Ausgabe-Relais

    /// <summary>
    /// Output-Relay-Status
    /// </summary>
    public OutputRelaisStatus[] Get_Output_Relais_Status()
    {
      // Builds a view of 7 output relays, indexed 0 to 6, showing which device uses each one.
      // Relay numbers from the main relay, and from the external signal and follow-up relay when
      // licensed, mark slot number-1; 0 leaves the slot unused.
      int numDevice = Device.Instance.System_MaxDevices;
      int numRelais = 7;
      OutputRelaisStatus[] Res = new OutputRelaisStatus[numRelais];
      for (int i = 0; i < numRelais; i++)
      {
        Res[i] = new OutputRelaisStatus();
      }
      for (int device = 1; device <= numDevice; device++) {
        int r1 = Get_System_Device_Mainrelais(device);
        int r2 = Device.Instance.System_LicenseOptions.AkkustischesSignal ? Get_System_Device_ExtSignal(device) : 0;
        int r3 = Device.Instance.System_LicenseOptions.Nachlaufzeit ? Get_System_Device_FollowupTime_Relais(device) : 0;
        // When several devices name the same relay, the slot stays used and the highest device
        // number processed wins.
        if (r1 > 0) { Res[r1 - 1].used = true; Res[r1 - 1].Device = device; }
        if (r2 > 0) { Res[r2 - 1].used = true; Res[r2 - 1].Device = device; }
        if (r3 > 0) { Res[r3 - 1].used = true; Res[r3 - 1].Device = device; }
      }
      return Res;
    }
    
    public bool Get_System_Device_Deactivated(int device)
    {
      return Instance.GetConfig("system.device.deactivated." + device.ToString()) == "1";
    }
    public bool Set_System_Device_Deactivated(int device, bool enabled)
    {
      return Instance.SetConfig("system.device.deactivated." + device.ToString(), enabled ? "1" : "0");
    }

    public int Get_System_Device_Mainrelais(int device)
    {
      return int.Parse(Instance.GetConfig("system.device.mainrelais." + device.ToString()) );
    }
    public bool Set_System_Device_Mainrelais(int device, int relais)
    {
      return Instance.SetConfig("system.device.mainrelais." + device.ToString(), relais.ToString());
    }
    
    public bool Get_System_Device_AkkSignal(int device)
    {
      return Instance.GetConfig("system.device.akkSignal." + device.ToString()) == "1";
    }
    public bool Set_System_Device_AkkSignal(int device, bool enabled)
    {
      return Instance.SetConfig("system.device.akkSignal." + device.ToString(), enabled ? "1" : "0");
    }
    
    public int Get_System_Device_ExtSignal(int device)
    {
      return int.Parse(Instance.GetConfig("system.device.extSignal." + device.ToString()) );
    }
    public bool Set_System_Device_ExtSignal(int device, int relais)
    {
      return Instance.SetConfig("system.device.extSignal." + device.ToString(), relais.ToString());
    }

    public int Get_System_Device_RestartLock(int device)
    {
      string Value = Instance.GetConfig("system.device.restartLock." + device.ToString());
      // The entry is "0" when off or "1,<seconds>" when on. Only text with a comma after its first
      // character is decoded, and the result is whole minutes, e.g. "1,300" gives 5 and "1,90"
      // gives 1.
      if(Value.IndexOf(",") > 0){
        string [] keys = Value.Split(new char[]{','});
        if (keys[0] == "0") {
          return 0;
        }else{
          return int.Parse(keys[1])/60;
        }
      }
      return 0;
    }
    public bool Set_System_Device_RestartLock(int device, int time)
    {
      // Zero switches the lock off with a plain "0"; any other value is stored in seconds, e.g. 5
      // minutes becomes "1,300".
      if(time == 0){
        return Instance.SetConfig("system.device.restartLock." + device.ToString(), "0");
      }else{
        return Instance.SetConfig("system.device.restartLock." + device.ToString(), "1," + (time * 60).ToString());
      }
    }
    
    public bool Get_System_Device_DoorRelease(int device)
    {
      return Instance.GetConfig("system.device.doorRelease." + device.ToString()) == "1";
    }
    public bool Set_System_Device_DoorRelease(int device, bool enabled)
    {
      return Instance.SetConfig("system.device.doorRelease." + device.ToString(), enabled ? "1" : "0");
    }
    
    public int Get_System_Device_LeadTime(int device)
    {
      string Value = Instance.GetConfig("system.device.leadTime." + device.ToString());
      // Same "0" or "1,<seconds>" format and minute conversion as the restart lock.
      if(Value.IndexOf(",") > 0){
        string [] keys = Value.Split(new char[]{','});
        if (keys[0] == "0") {
          return 0;
        }else{
          return int.Parse(keys[1])/60;
        }
      }
      return 0;
    }
    public bool Set_System_Device_LeadTime(int device, int time)
    {
      if(time == 0){
        return Instance.SetConfig("system.device.leadTime." + device.ToString(), "0");
      }else{
        return Instance.SetConfig("system.device.leadTime." + device.ToString(), "1," + (time * 60).ToString());
      }
    }
    
    public int Get_System_Device_FollowupTime_Relais(int device)
    {
      // The entry is "1,<relay>,<seconds>" when set. Anything with fewer than three
      // comma-separated fields, such as "0", yields relay 0.
      string[] keys = Instance.GetConfig("system.device.followupTime." + device.ToString()).Split(new char[] { ',' });
      if (keys.Length < 3) { return 0; }
      return int.Parse(keys[1]);
    }
    public int Get_System_Device_FollowupTime(int device)
    {
      string[] keys = Instance.GetConfig("system.device.followupTime." + device.ToString()).Split(new char[]{','});
      if (keys.Length < 3) { return 0; }
      // Returns the third field in whole minutes, e.g. "1,3,120" gives 2.
      return int.Parse(keys[2])/60;
    }
    public bool Set_System_Device_FollowupTime(int device, int relais, int time)
    {
      // Relay 0 switches the follow-up off with "0" and drops the time; otherwise relay 3 with 2
      // minutes is stored as "1,3,120".
      if (relais == 0) {
        return Instance.SetConfig("system.device.followupTime." + device.ToString(), "0");
      } else {
        string Value = "1," + relais.ToString() + "," + (time * 60).ToString();
        return Instance.SetConfig("system.device.followupTime." + device.ToString(), Value);
      }
    }
    #endregion

    #region Eingabesensoren und Impulseingänge
    /// <summary>
    /// Builds a 4-slot sensor view from the external-start assignments, which is the setting
    /// DoReset clears in tariff mode "Z"; with the licence option off, every slot stays unused. A
    /// sensor number s in 1 to 4 marks slot s-1.
    /// </summary>
    public SensorStatus[] Get_Sensor_Status_Z()
    {
      int numDevice = Device.Instance.System_MaxDevices;
      int numSensor = 4;
      SensorStatus[] Res = new SensorStatus[numSensor];
      for (int i = 0; i < numSensor; i++) {
        Res[i] = new SensorStatus();
      }
      for (int device = 1; device <= numDevice; device++) {
        int r1 = Device.Instance.System_LicenseOptions.ExternerStart ? Get_System_Device_ExtStart(device) : 0;
        if (r1 > 0) { Res[r1 - 1].used = true; Res[r1 - 1].Device = device; }
      }
      return Res;
    }
    /// <summary>
    /// Same 4-slot view built from the pulse-input assignments, the setting DoReset clears in modes
    /// other than "Z"; pulse inputs are read regardless of licence options.
    /// </summary>
    public SensorStatus[] Get_Sensor_Status_L()
    {
      int numDevice = Device.Instance.System_MaxDevices;
      int numSensor = 4;
      SensorStatus[] Res = new SensorStatus[numSensor];
      for (int i = 0; i < numSensor; i++) {
        Res[i] = new SensorStatus();
      }
      for (int device = 1; device <= numDevice; device++) {
        int r1 = Get_System_Device_PulseInput(device);
        if (r1 > 0) { Res[r1 - 1].used = true; Res[r1 - 1].Device = device; }
      }
      return Res;
    }
    
    public int Get_System_Device_ExtStart(int device)
    {
      // The entry is "1,<sensor>" when set; fewer than two comma-separated fields, such as "0",
      // yields sensor 0.
      string Value = Instance.GetConfig("system.device.extStart." + device.ToString());
      string [] keys = Value.Split(new char[]{','});
      if(keys.Length < 2) { return 0; }
      return int.Parse(keys[1]);
    }
    /// <summary>
    /// Encodes 0 as "0" and sensor 2 as "1,2". The SetConfig result is discarded, so callers get no
    /// success flag.
    /// </summary>
    public void Set_System_Device_ExtStart(int device, int sensor)
    {
      if(sensor == 0) {
        Instance.SetConfig("system.device.extStart." + device.ToString(), "0");
      } else {
        string Value = "1," + sensor.ToString();
        Instance.SetConfig("system.device.extStart." + device.ToString(), Value);
      }
    }
    
    public int Get_System_Device_PulseRatio(int device)
    {
      return int.Parse(Instance.GetConfig("system.device.pulseRatio." + device.ToString()) );
    }
    public bool Set_System_Device_PulseRatio(int device, int value)
    {
      return Instance.SetConfig("system.device.pulseRatio." + device.ToString(), value.ToString());
    }
    public int Get_System_Device_PulseInput(int device)
    {
      // Unlike the external start, the pulse input is stored as a plain number.
      return int.Parse(Instance.GetConfig("system.device.pulseInput." + device.ToString()) );
    }
    public bool Set_System_Device_PulseInput(int device, int sensor)
    {
      if (sensor == 0) {
        return Instance.SetConfig("system.device.pulseInput." + device.ToString(), "0");
      }

      return Instance.SetConfig("system.device.pulseInput." + device.ToString(), sensor.ToString());
    }
    #endregion
    
    #region Zeitsperren
    public bool Get_Blockingtime_Aktiv(int device)
    {
      return Instance.GetConfig("blockingtime.aktiv." + device.ToString()) == "1";
    }
    public bool Set_Blockingtime_Aktiv(int device, bool enabled)
    {
      return Instance.SetConfig("blockingtime.aktiv." + device.ToString(), enabled ? "1" : "0");
    }
    #endregion
    
    #region White-/Blacklist
    public bool System_WhiteListEnable
    {
      get { return Instance.GetConfig("system.whiteListEnable") == "1"; }
      set { Instance.SetConfig("system.whiteListEnable", value ? "1" : "0"); }
    }
    public bool System_BlackListEnable
    {
      get { return Instance.GetConfig("system.blackListEnable") == "1"; }
      set { Instance.SetConfig("system.blackListEnable", value ? "1" : "0"); }
    }
    /// <summary>
    /// Raises blockUpdateEvent around the write so that writing many entries in a row does not
    /// reload the tables and raise DeviceUpdated each time. The entry is sent as "index,value",
    /// e.g. 4 and "A1B2" give "system.whiteListEntry=4,A1B2".
    /// </summary>
    public bool Set_WhiteListValue(int index, string value)
    {
      blockUpdateEvent = true;
      bool Res = Instance.SetConfig("system.whiteListEntry", index.ToString() + "," + value);
      // Always reset to false afterwards, even if the flag was set to true through
      // BlockUpdateEvent before the call. SetConfig catches its own exceptions, so this line is
      // always reached.
      blockUpdateEvent = false;
      return Res;
    }
    public bool Set_BlackListValue(int index, string value)
    {
      // Same blocking and "index,value" encoding as Set_WhiteListValue, written to the black-list
      // entry.
      blockUpdateEvent = true;
      bool Res = Instance.SetConfig("system.blackListEntry", index.ToString() + "," + value);
      blockUpdateEvent = false;
      return Res;
    }
    
    /// <summary>
    /// Gruppennummer Master
    /// </summary>
    public int System_GroupNo
    {
      get{
        string Value = Instance.GetConfig("system.groupNo");
        // Int32Converter reads both the "0x" hex form written by the setter and plain decimal
        // text.
        return (int)(new Int32Converter().ConvertFromString(Value));
      }
      set{
        string Value = "0x" + value.ToString("X2");
        Instance.SetConfig("system.groupNo", Value);
      }
    }
    #endregion
    
  }
}
