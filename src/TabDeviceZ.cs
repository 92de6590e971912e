/*
 * Shows and edits the settings of one numbered device while the tariff mode is "Z". The
 * constructor subscribes DoUpdate to the connect and update events of the Device singleton and
 * fills the three minute lists. DoUpdate copies every stored value into the controls, with the
 * update flag set so the change handlers stay silent. Each handler then writes one setting back
 * through Device.Instance, after checking that a chosen output or input is not already taken. The
 * buttons open edit dialogs and write a value only when it is confirmed and has changed.
 */
using System;
using System.Windows.Forms;

namespace ZentaTor
{
    public partial class TabDeviceZ : UserControl
    {
     /// <summary>
     /// Device number passed to every Get_/Set_ call and appended to the group box title; DoUpdate
     /// does nothing when it is greater than System_MaxDevices.
     /// </summary>
     private int Number;

     /// <summary>
     /// True while SelectedIndex is being set from code (in DoUpdate or during a rollback), so the
     /// SelectedIndexChanged handlers return at once. Without it every refresh would write each
     /// loaded value straight back to the device.
     /// </summary>
     private bool update;

     public TabDeviceZ(int number)
     {
      InitializeComponent();

      Number = number;

      // The constructor does not fill any values itself; they appear when one of these two events
      // first calls DoUpdate.
      Device.Instance.DeviceConnected += new EventDeviceConnected(DoUpdate);
      Device.Instance.DeviceUpdated += new EventDeviceUpdated(DoUpdate);

      device_box.Text += " " + Number.ToString();

      // The item index equals the minutes: index 5 is "5 Min.", so the handlers pass SelectedIndex
      // unchanged as a value from 0 to 59.
      for (int i = 0; i < 60; ++i) system_device_restartLock.Items.Add(i.ToString() + " Min.");
      for (int i = 0; i < 60; ++i) system_device_leadTime.Items.Add(i.ToString() + " Min.");
      for (int i = 0; i < 60; ++i) system_device_followupTime.Items.Add(i.ToString() + " Min.");
     }

     /// <summary>
     /// Rebuilds an output list in which item 0 is firstItemName and item i is output i, so list
     /// index i matches status array index i - 1. For example, with 3 outputs the box gets 4 items,
     /// and item 2 reads "AUSGANG_2 (frei)" or "AUSGANG_2 (belegt von Gerät …)". Output 7 also gets
     /// the "_OPTOFET" suffix.
     /// </summary>
     private void UpdateOutputRelaisBox(ComboBox box, String firstItemName)
     {
      // Clearing drops the current selection, so the caller must set SelectedIndex again
      // afterwards; DoUpdate, the only caller, does this with update set.
      box.Items.Clear();

      box.Items.Add(firstItemName);

      OutputRelaisStatus[] devices = Device.Instance.Get_Output_Relais_Status();

      for (int i = 1; i <= devices.Length; ++i)
      {
       String str = "AUSGANG_" + i.ToString();

       if (i == 7) str = str + "_OPTOFET";

       str = str + " (";

       if (devices[i - 1].used) str = str + "belegt von Gerät " + devices[i - 1].Device;
       else str = str + "frei";

       str = str + ")";

       box.Items.Add(str);
      }
     }

		 /// <summary>
		 /// Same layout as UpdateOutputRelaisBox but for inputs: item 0 is firstItemName and item i
		 /// is "EINGANG_i", taken from Get_Sensor_Status_Z, with no suffix case.
		 /// </summary>
		 private void UpdateSensorBox_Z(ComboBox box, String firstItemName)
		 {
			 box.Items.Clear();

			 box.Items.Add(firstItemName);

			 SensorStatus[] devices = Device.Instance.Get_Sensor_Status_Z();

			 for (int i = 1; i <= devices.Length; ++i)
			 {
				 String str = "EINGANG_" + i.ToString();

				 str = str + " (";

				 if (devices[i - 1].used) str = str + "belegt von Gerät " + devices[i - 1].Device;
				 else str = str + "frei";

				 str = str + ")";

				 box.Items.Add(str);
			 }
		 }

     /// <summary>
     /// Loads every setting of this device into the controls. A control whose license option is off
     /// is set to index 0 and disabled. Because update stays true for the whole body, none of these
     /// assignments reach the device.
     /// </summary>
     private void DoUpdate()
     {
      if (Device.Instance.System_MaxDevices < Number) return;
      if (Device.Instance.Tariff_Mode != "Z") return;

      update = true;

      system_device_type.SelectedIndex = Device.Instance.Get_System_Device_Type(Number);
      system_device_status.Text = Device.Instance.Get_System_Device_Status(Number);

      // The picture follows the type index; index 9, index 10 and any other value all show
      // device_10.
      switch (system_device_type.SelectedIndex)
      {
       case 0: pictureBoxDevice.Image = global::ZentaTor.Properties.Resources.device_01; break;
       case 1: pictureBoxDevice.Image = global::ZentaTor.Properties.Resources.device_02; break;
       case 2: pictureBoxDevice.Image = global::ZentaTor.Properties.Resources.device_03; break;
       case 3: pictureBoxDevice.Image = global::ZentaTor.Properties.Resources.device_04; break;
       case 4: pictureBoxDevice.Image = global::ZentaTor.Properties.Resources.device_05; break;
       case 5: pictureBoxDevice.Image = global::ZentaTor.Properties.Resources.device_06; break;
       case 6: pictureBoxDevice.Image = global::ZentaTor.Properties.Resources.device_07; break;
       case 7: pictureBoxDevice.Image = global::ZentaTor.Properties.Resources.device_08; break;
       case 8: pictureBoxDevice.Image = global::ZentaTor.Properties.Resources.device_09; break;
       case 9: pictureBoxDevice.Image = global::ZentaTor.Properties.Resources.device_10; break;
       case 10: pictureBoxDevice.Image = global::ZentaTor.Properties.Resources.device_10; break;
       default: pictureBoxDevice.Image = global::ZentaTor.Properties.Resources.device_10; break;
      }

      system_device_type_str.Text = Device.Instance.Get_System_Device_TypeNameStr(Number);
      // The free-text type name can only be edited when the eleventh type entry (index 10) is
      // selected; otherwise the text is shown read-only.
      system_device_type_str.Enabled = (system_device_type.SelectedIndex == 10);
      system_device_type_str_set.Enabled = (system_device_type.SelectedIndex == 10);

      String currency = Device.Instance.Tariff_Currency_String;

      tariff_cost.Text = Utils.MoneyToString(Device.Instance.Get_Tariff_Cost(Number)) + " " + currency;
      tariff_interval.Text = Utils.FormatSeconds(Device.Instance.Get_Tariff_Interval(Number));
      // Boolean settings map to the two-item lists: false selects item 0, true selects item 1.
      tariff_reset_runtime.SelectedIndex = Device.Instance.Get_Tariff_ResetRunTime(Number) ? 1 : 0;

      LicenseOptions license = Device.Instance.System_LicenseOptions;

      systen_device_deactivated.SelectedIndex = Device.Instance.Get_System_Device_Deactivated(Number) ? 1 : 0;
      // The list is rebuilt before the selection is set, so the free or taken text is current. The
      // stored value is used directly as the index, with 0 meaning the first, unconfigured entry.
      UpdateOutputRelaisBox(system_device_mainrelais, "nicht konfiguriert");
      system_device_mainrelais.SelectedIndex = Device.Instance.Get_System_Device_Mainrelais(Number);
      // Rebuilt whatever the license, so that index 0 (the internal buzzer) exists when the else
      // branch below forces it.
      UpdateOutputRelaisBox(system_device_extSignal, "interner Buzzer");

      if (license.AkkustischesSignal)
      {
       system_device_akkSignal.SelectedIndex = Device.Instance.Get_System_Device_AkkSignal(Number) ? 1 : 0; system_device_akkSignal.Enabled = true;

       system_device_extSignal.SelectedIndex = Device.Instance.Get_System_Device_ExtSignal(Number);
       // An external signal output can only be chosen while the acoustic signal is on (index 1).
       system_device_extSignal.Enabled = (system_device_akkSignal.SelectedIndex == 1);
      }
      else
      {
       system_device_akkSignal.SelectedIndex = 0; system_device_akkSignal.Enabled = false;
       system_device_extSignal.SelectedIndex = 0; system_device_extSignal.Enabled = false;
      }

      if (license.Wiedereinschaltsperre)
      {
       system_device_restartLock.SelectedIndex = Device.Instance.Get_System_Device_RestartLock(Number);
       system_device_restartLock.Enabled = true;
      }
      else { system_device_restartLock.SelectedIndex = 0; system_device_restartLock.Enabled = false; }

      if (license.Tuerentriegelung)
      {
       system_device_doorRelease.SelectedIndex = Device.Instance.Get_System_Device_DoorRelease(Number) ? 1 : 0;
       system_device_doorRelease.Enabled = true;
      }
      else { system_device_doorRelease.SelectedIndex = 0; system_device_doorRelease.Enabled = false; }

      if (license.Vorlaufzeit)
      {
       system_device_leadTime.SelectedIndex = Device.Instance.Get_System_Device_LeadTime(Number);
       system_device_leadTime.Enabled = true;
      }
      else { system_device_leadTime.SelectedIndex = 0; system_device_leadTime.Enabled = false; }

      // Rebuilt before the license check so that the forced index 0 in the else branch has an item
      // to select.
      UpdateOutputRelaisBox(system_device_followupTime_relais, "nicht konfiguriert");

      if (license.Nachlaufzeit)
      {
       system_device_followupTime_relais.SelectedIndex = Device.Instance.Get_System_Device_FollowupTime_Relais(Number); system_device_followupTime_relais.Enabled = true;

       system_device_followupTime.SelectedIndex = Device.Instance.Get_System_Device_FollowupTime(Number);
       // The follow-up duration is only editable once a relay is chosen; index 0 means none is
       // configured.
       system_device_followupTime.Enabled = (system_device_followupTime_relais.SelectedIndex > 0);
      }
      else
      {
       system_device_followupTime_relais.SelectedIndex = 0; system_device_followupTime_relais.Enabled = false;
       system_device_followupTime.SelectedIndex = 0; system_device_followupTime.Enabled = false;
      }

      if (Device.Instance.Tariff_Mode == "Z")
      {
       // The input list is refilled on each update so that the free or taken text of every input
       // is current.
       system_device_extStart.Enabled = true; UpdateSensorBox_Z(system_device_extStart, "nicht konfiguriert");

       if (license.ExternerStart)
       {
        system_device_extStart.SelectedIndex = Device.Instance.Get_System_Device_ExtStart(Number);
        system_device_extStart.Enabled = true;
       }
       else { system_device_extStart.SelectedIndex = 0; system_device_extStart.Enabled = false; }
      }
      else { system_device_extStart.Enabled = false; system_device_extStart.Items.Clear(); }

      // With time-based tariffs licensed, the HT/NT setting decides which cost controls work. For
      // example, index 1 enables the HT, NT and time table buttons and disables the flat cost,
      // while index 0 does the reverse. Without the license only the flat cost can be edited.
      if (license.ZeitgesteuerteTriffierung)
      {
       tariff_HTNT_aktiv.SelectedIndex = Device.Instance.Get_Tariff_NTHTaktiv(Number) ? 1 : 0;
       tariff_HTNT_aktiv.Enabled = true;
       tariff_HTNT_edit_HT.Text = "HT: " + Utils.MoneyToString(Device.Instance.Get_Tariff_HTcost(Number)) + " " + currency;
       tariff_HTNT_edit_NT.Text = "NT: " + Utils.MoneyToString(Device.Instance.Get_Tariff_NTcost(Number)) + " " + currency;
       tariff_HTNT_edit_HT.Enabled = (tariff_HTNT_aktiv.SelectedIndex > 0);
       tariff_HTNT_edit_NT.Enabled = (tariff_HTNT_aktiv.SelectedIndex > 0);
       tariff_HTNT_table_edit.Enabled = (tariff_HTNT_aktiv.SelectedIndex > 0);
       tariff_cost.Enabled = (tariff_HTNT_aktiv.SelectedIndex == 0);
       tariff_cost_edit.Enabled = (tariff_HTNT_aktiv.SelectedIndex == 0);
      }
      else
      {
       tariff_HTNT_aktiv.SelectedIndex = 0; tariff_HTNT_aktiv.Enabled = false;
       tariff_HTNT_edit_HT.Text = "HT: ";
       tariff_HTNT_edit_NT.Text = "NT: ";
       tariff_HTNT_edit_HT.Enabled = false;
       tariff_HTNT_edit_NT.Enabled = false;
       tariff_HTNT_table_edit.Enabled = false;
       tariff_cost.Enabled = true;
       tariff_cost_edit.Enabled = true;
      }

      if (license.Sperrzeiten)
      {
       blockingtime_aktiv.SelectedIndex = Device.Instance.Get_Blockingtime_Aktiv(Number) ? 1 : 0;
       blockingtime_aktiv.Enabled = true;
       // The blocking times button only works while blocking times are switched on.
       blockingtime_edit.Enabled = (blockingtime_aktiv.SelectedIndex > 0);
      }
      else
      {
       blockingtime_aktiv.SelectedIndex = 0; blockingtime_aktiv.Enabled = false;
       blockingtime_edit.Enabled = false;
      }

      // From here on, selection changes come from the user and are written to the device.
      update = false;
     }

     /// <summary>
     /// Each list handler follows the same pattern: return during a programmatic change, otherwise
     /// show the wait cursor around the single device write.
     /// </summary>
     private void System_device_type_SelectedIndexChanged(object sender, EventArgs e)
     {
      if (update) return;
      Cursor = Cursors.WaitCursor;
      Device.Instance.Set_System_Device_Type(Number, system_device_type.SelectedIndex);
      Cursor = Cursors.Default;
     }

     private void Tariff_reset_runtime_SelectedIndexChanged(object sender, EventArgs e)
     {
      if (update) return;
      Cursor = Cursors.WaitCursor;
      Device.Instance.Set_Tariff_ResetRunTime(Number, tariff_reset_runtime.SelectedIndex == 1);
      Cursor = Cursors.Default;
     }

     private void Systen_device_deactivated_SelectedIndexChanged(object sender, EventArgs e)
     {
      if (update) return;
      Cursor = Cursors.WaitCursor;
      Device.Instance.Set_System_Device_Deactivated(Number, systen_device_deactivated.SelectedIndex == 1);
      Cursor = Cursors.Default;
     }

     private void System_device_mainrelais_SelectedIndexChanged(object sender, EventArgs e)
     {
      if (update) return;
      // Index i - 1 in the output status array is the output behind list item i. Index 0 (not
      // configured) is never checked, so it can always be chosen.
      if (system_device_mainrelais.SelectedIndex > 0 && Device.Instance.Get_Output_Relais_Status()[system_device_mainrelais.SelectedIndex - 1].used)
      {
       MessageBox.Show("Der Ausgang ist bereits belegt!", Properties.Resources.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
       // The rollback restores the stored value with update set, so restoring it does not trigger
       // a second write or a second message.
       update = true; system_device_mainrelais.SelectedIndex = Device.Instance.Get_System_Device_Mainrelais(Number); update = false;
       return;
      }
      Cursor = Cursors.WaitCursor;
      Device.Instance.Set_System_Device_Mainrelais(Number, system_device_mainrelais.SelectedIndex);
      Cursor = Cursors.Default;
     }

     private void System_device_akkSignal_SelectedIndexChanged(object sender, EventArgs e)
     {
      if (update) return;
      Cursor = Cursors.WaitCursor;
      Device.Instance.Set_System_Device_AkkSignal(Number, system_device_akkSignal.SelectedIndex == 1);
      Cursor = Cursors.Default;
     }

     private void System_device_extSignal_SelectedIndexChanged(object sender, EventArgs e)
     {
      if (update) return;
      if (system_device_extSignal.SelectedIndex > 0 && Device.Instance.Get_Output_Relais_Status()[system_device_extSignal.SelectedIndex - 1].used)
      {
       MessageBox.Show("Der Ausgang ist bereits belegt!", Properties.Resources.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
       update = true; system_device_extSignal.SelectedIndex = Device.Instance.Get_System_Device_ExtSignal(Number); update = false;
       return;
      }
      Cursor = Cursors.WaitCursor;
      Device.Instance.Set_System_Device_ExtSignal(Number, system_device_extSignal.SelectedIndex);
      Cursor = Cursors.Default;
     }

     private void System_device_restartLock_SelectedIndexChanged(object sender, EventArgs e)
     {
      if (update) return;
      Cursor = Cursors.WaitCursor;
      Device.Instance.Set_System_Device_RestartLock(Number, system_device_restartLock.SelectedIndex);
      Cursor = Cursors.Default;
     }

     private void System_device_doorRelease_SelectedIndexChanged(object sender, EventArgs e)
     {
      if (update) return;
      Cursor = Cursors.WaitCursor;
      Device.Instance.Set_System_Device_DoorRelease(Number, system_device_doorRelease.SelectedIndex == 1);
      Cursor = Cursors.Default;
     }

     private void System_device_leadTime_SelectedIndexChanged(object sender, EventArgs e)
     {
      if (update) return;
      Cursor = Cursors.WaitCursor;
      Device.Instance.Set_System_Device_LeadTime(Number, system_device_leadTime.SelectedIndex);
      Cursor = Cursors.Default;
     }

     private void System_device_followupTime_relais_SelectedIndexChanged(object sender, EventArgs e)
     {
      if (update) return;
      // The check works as for the main relay, but a rejected choice restores both the relay and
      // the duration.
      if (system_device_followupTime_relais.SelectedIndex > 0 && Device.Instance.Get_Output_Relais_Status()[system_device_followupTime_relais.SelectedIndex - 1].used)
      {
       MessageBox.Show("Der Ausgang ist bereits belegt!", Properties.Resources.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
       update = true;
       system_device_followupTime_relais.SelectedIndex = Device.Instance.Get_System_Device_FollowupTime_Relais(Number);
       system_device_followupTime.SelectedIndex = Device.Instance.Get_System_Device_FollowupTime(Number);
       update = false;
       return;
      }
      Cursor = Cursors.WaitCursor;
      // The setter takes the relay and the duration together, so changing either list sends both
      // current indexes.
      Device.Instance.Set_System_Device_FollowupTime(Number, system_device_followupTime_relais.SelectedIndex, system_device_followupTime.SelectedIndex);
      Cursor = Cursors.Default;
     }

     private void System_device_followupTime_SelectedIndexChanged(object sender, EventArgs e)
     {
      if (update) return;
      Cursor = Cursors.WaitCursor;
      Device.Instance.Set_System_Device_FollowupTime(Number, system_device_followupTime_relais.SelectedIndex, system_device_followupTime.SelectedIndex);
      Cursor = Cursors.Default;
     }

     private void System_device_extStart_SelectedIndexChanged(object sender, EventArgs e)
     {
      if (update) return;
      // The input occupancy is checked against the sensor status array, with list item i matching
      // array index i - 1.
      if (system_device_extStart.SelectedIndex > 0 && Device.Instance.Get_Sensor_Status_Z()[system_device_extStart.SelectedIndex - 1].used)
      {
       MessageBox.Show("Der Eingang ist bereits belegt!", Properties.Resources.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
       update = true; system_device_extStart.SelectedIndex = Device.Instance.Get_System_Device_ExtStart(Number); update = false;
       return;
      }
      Cursor = Cursors.WaitCursor;
      Device.Instance.Set_System_Device_ExtStart(Number, system_device_extStart.SelectedIndex);
      Cursor = Cursors.Default;
     }

     private void Tariff_interval_edit_Click(object sender, EventArgs e)
     {
      // Each value dialog opens with the stored value and writes only on OK and only if the result
      // differs. The form is disposed explicitly because a form shown with ShowDialog is not
      // disposed when it closes.
      EditInterval edit = new EditInterval(Device.Instance.Get_Tariff_Interval(Number));
      edit.Font = Font;
      // The stored value is read again here, so it is compared with the device's current value
      // rather than with the one read at dialog creation.
      if (edit.ShowDialog() == DialogResult.OK && Device.Instance.Get_Tariff_Interval(Number) != edit.Interval)
      {
       Cursor = Cursors.WaitCursor;
       Device.Instance.Set_Tariff_Interval(Number, edit.Interval);
       Cursor = Cursors.Default;
      }
      edit.Dispose();
     }

     private void Tariff_cost_edit_Click(object sender, EventArgs e)
     {
      EditMoney edit = new EditMoney(Device.Instance.Get_Tariff_Cost(Number), Device.Instance.Tariff_Currency_String, false);
      edit.Font = Font;

      if (edit.ShowDialog() == DialogResult.OK && Device.Instance.Get_Tariff_Cost(Number) != edit.Value)
      {
       Cursor = Cursors.WaitCursor;
       Device.Instance.Set_Tariff_Cost(Number, edit.Value);
       Cursor = Cursors.Default;
      }
      edit.Dispose();
     }

     private void Tariff_HTNT_aktiv_SelectedIndexChanged(object sender, EventArgs e)
     {
      // Only the flag is written here; the HT, NT and cost buttons change their enabled state only
      // when DoUpdate runs again.
      if (update) return;
      Cursor = Cursors.WaitCursor;
      Device.Instance.Set_Tariff_NTHTaktiv(Number, tariff_HTNT_aktiv.SelectedIndex == 1);
      Cursor = Cursors.Default;
     }

     private void Tariff_HTNT_edit_NT_Click(object sender, EventArgs e)
     {
      EditMoney edit = new EditMoney(Device.Instance.Get_Tariff_NTcost(Number), Device.Instance.Tariff_Currency_String, false);
      edit.Font = Font;

      if (edit.ShowDialog() == DialogResult.OK && Device.Instance.Get_Tariff_NTcost(Number) != edit.Value)
      {
       Cursor = Cursors.WaitCursor;
       Device.Instance.Set_Tariff_NTcost(Number, edit.Value);
       Cursor = Cursors.Default;
      }
      edit.Dispose();
     }

     private void Tariff_HTNT_edit_HT_Click(object sender, EventArgs e)
     {
      EditMoney edit = new EditMoney(Device.Instance.Get_Tariff_HTcost(Number), Device.Instance.Tariff_Currency_String, false);
      edit.Font = Font;

      if (edit.ShowDialog() == DialogResult.OK && Device.Instance.Get_Tariff_HTcost(Number) != edit.Value)
      {
       Cursor = Cursors.WaitCursor;
       Device.Instance.Set_Tariff_HTcost(Number, edit.Value);
       Cursor = Cursors.Default;
      }
      edit.Dispose();
     }

     private void Blockingtime_aktiv_SelectedIndexChanged(object sender, EventArgs e)
     {
      if (update) return;
      Cursor = Cursors.WaitCursor;
      Device.Instance.Set_Blockingtime_Aktiv(Number, blockingtime_aktiv.SelectedIndex == 1);
      Cursor = Cursors.Default;
     }

     private void tariff_HTNT_table_edit_Click(object sender, EventArgs e)
     {
      // The time table and blocking times dialogs get no device number, and this handler writes
      // nothing after they close.
      EditHTNT edit = new EditHTNT();
      edit.Font = Font;
      edit.ShowDialog();
      edit.Dispose();
     }

     private void blockingtime_edit_Click(object sender, EventArgs e)
     {
      EditBlockingTimes edit = new EditBlockingTimes();
      edit.Font = Font;
      edit.ShowDialog();
      edit.Dispose();
     }

     private void system_device_type_str_set_Click(object sender, EventArgs e)
     {
      // A write happens only when the text differs from the stored name; the text box itself
      // limits input to 31 characters.
      if (Device.Instance.Get_System_Device_TypeNameStr(Number) != system_device_type_str.Text)
      {
       Cursor = Cursors.WaitCursor;
       Device.Instance.Set_System_Device_TypeNameStr(Number, system_device_type_str.Text);
       Cursor = Cursors.Default;
      }
     }
    }
}
