/*
 * Displays and edits the settings of one device, picked by Number, on the shared Device.Instance,
 * and only while the device is in tariff mode "L". The constructor subscribes DoUpdate to
 * DeviceConnected and DeviceUpdated. DoUpdate reads every value into the controls while the update
 * flag is raised. The SelectedIndexChanged handlers then skip the writes that this refresh
 * triggers and pass only user choices to the matching Device setter. The buttons open modal edit
 * dialogs and write a value only when it differs from the device's current one. Label texts and
 * enabled states change only in DoUpdate, so an edit appears after Device raises one of the two
 * events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZentaTor
{
    public partial class TabDeviceL : UserControl
    {
        /// <summary>
        /// Device number passed to every Device getter and setter. DoUpdate ignores a Number larger
        /// than System_MaxDevices.
        /// </summary>
        private int Number;

        /// <summary>
        /// Raised while code sets SelectedIndex itself, in DoUpdate and in the revert branches. The
        /// handlers return early while it is set, so those programmatic changes are never written
        /// back to the device.
        /// </summary>
        bool update;

        /// <summary>
        /// InitializeComponent must run first because device_box and the other controls exist only
        /// after it. With number 3, the group title becomes "Gerät 3".
        /// </summary>
        public TabDeviceL(int number)
        {
            InitializeComponent();

            Number = number;

            // DoUpdate is not called here, so the controls keep their designer defaults until
            // Device raises an event.
            Device.Instance.DeviceConnected += DoUpdate;

            Device.Instance.DeviceUpdated += DoUpdate;

            device_box.Text += " " + Number.ToString();

        }

        /// <summary>
        /// Rebuilds the list so that index 0 is firstItemName and index i is output i, which reads
        /// relaisStatus[i - 1]. This keeps the combo index equal to the output number used by
        /// Get/Set_System_Device_Mainrelais. An empty status array leaves only the first item.
        /// </summary>
        private void UpdateOutputRelaisBox(ComboBox box, String firstItemName)
        {
            box.Items.Clear();
            box.Items.Add(firstItemName);

            OutputRelaisStatus[] relaisStatus = Device.Instance.Get_Output_Relais_Status();

            for (int i = 1; i <= relaisStatus.Length; i++)
            {
                String name = "AUSGANG_" + i.ToString();
                // The seventh output gets an extra suffix, giving for example "AUSGANG_7_OPTOFET
                // (frei)".
                if(i == 7)
                {
                    name += "_OPTOFET";
                }
                name += " (";
                if (relaisStatus[i - 1].used)
                {
                    name += "belegt von Gerät " + relaisStatus[i - 1].Device;
                }
                else
                {
                    name += "frei";
                }
                name += ")";
                box.Items.Add(name);
            }
        }

        /// <summary>
        /// Same layout as the output list: index 0 is firstItemName and index i is input i. A used
        /// input reads, for example, "EINGANG_2 (belegt von Gerät 4)".
        /// </summary>
        private void UpdateSensorBox(ComboBox box, String firstItemName)
        {
            box.Items.Clear();
            box.Items.Add(firstItemName);

            SensorStatus[] status = Device.Instance.Get_Sensor_Status_L();

            for (int i = 1; i <= status.Length; i++)
            {
                String name = "EINGANG_" + i.ToString();
                name += " (";
                if (status[i - 1].used)
                {
                    name += "belegt von Gerät " + status[i - 1].Device;
                }
                else
                {
                    name += "frei";
                }
                name += ")";
                box.Items.Add(name);
            }
        }

        /// <summary>
        /// Returns without touching any control if Number exceeds System_MaxDevices or if
        /// Tariff_Mode is not "L". Otherwise it rewrites every control, with update set to true
        /// from start to end.
        /// </summary>
        private void DoUpdate()
        {
            if (Device.Instance.System_MaxDevices < Number) return;

            if (Device.Instance.Tariff_Mode != "L") return;

            update = true;

            // The getter must return -1 or 0 to 10, because the list has 11 items. Any other value
            // makes the ComboBox throw ArgumentOutOfRangeException.
            system_device_type.SelectedIndex = Device.Instance.Get_System_Device_Type(Number);

            // Indices 0 to 8 map to device_01 to device_09. Index 9, index 10 and any other value,
            // including -1, all show device_10.
            switch (system_device_type.SelectedIndex)
            {
                case 0:
                    pictureBoxDevice.Image = ZentaTor.Properties.Resources.device_01;
                    break;
                case 1:
                    pictureBoxDevice.Image = ZentaTor.Properties.Resources.device_02;
                    break;
                case 2:
                    pictureBoxDevice.Image = ZentaTor.Properties.Resources.device_03;
                    break;
                case 3:
                    pictureBoxDevice.Image = ZentaTor.Properties.Resources.device_04;
                    break;
                case 4:
                    pictureBoxDevice.Image = ZentaTor.Properties.Resources.device_05;
                    break;
                case 5:
                    pictureBoxDevice.Image = ZentaTor.Properties.Resources.device_06;
                    break;
                case 6:
                    pictureBoxDevice.Image = ZentaTor.Properties.Resources.device_07;
                    break;
                case 7:
                    pictureBoxDevice.Image = ZentaTor.Properties.Resources.device_08;
                    break;
                case 8:
                    pictureBoxDevice.Image = ZentaTor.Properties.Resources.device_09;
                    break;
                case 9:
                    pictureBoxDevice.Image = ZentaTor.Properties.Resources.device_10;
                    break;
                case 10:
                    pictureBoxDevice.Image = ZentaTor.Properties.Resources.device_10;
                    break;
                default:
                    pictureBoxDevice.Image = ZentaTor.Properties.Resources.device_10;
                    break;
            }

            system_device_type_str.Text = Device.Instance.Get_System_Device_TypeNameStr(Number);
            // The free-text type name can be edited only for index 10, the last item
            // "BENUTZERDEFINIERT".
            system_device_type_str.Enabled = system_device_type.SelectedIndex == 10;
            system_device_type_str_set.Enabled = system_device_type.SelectedIndex == 10;

            systen_device_deactivated.SelectedIndex = Device.Instance.Get_System_Device_Deactivated(Number) ? 1 : 0;
            system_device_status.Text = Device.Instance.Get_System_Device_Status(Number);

            // The lists are cleared and refilled before the selection is restored, so the labels
            // show current free or used states. Index 0 ("nicht konfiguriert") means no output or
            // input.
            UpdateOutputRelaisBox(system_device_mainrelais, "nicht konfiguriert");
            UpdateSensorBox(system_device_pulseInput, "nicht konfiguriert");

            system_device_mainrelais.SelectedIndex = Device.Instance.Get_System_Device_Mainrelais(Number);
            system_device_pulseInput.SelectedIndex = Device.Instance.Get_System_Device_PulseInput(Number);

            String currency = Device.Instance.Tariff_Currency_String;

            // Cost is formatted by Utils.MoneyToString and followed by the currency string. The
            // quantity below is followed by the medium unit instead.
            tariff_cost.Text = Utils.MoneyToString(Device.Instance.Get_Tariff_Cost(Number)) + " " + currency;
            tariff_medium.SelectedIndex = Device.Instance.Get_Tariff_Medium(Number);
            tariff_pulseRatio.Text = Device.Instance.Get_System_Device_PulseRatio(Number).ToString() + " Impulse/" + Device.Instance.Get_Tariff_Medium_Unit(Number);
            tariff_quantity.Text = Utils.MoneyToString(Device.Instance.Get_Tariff_Quantity(Number)) + " " + Device.Instance.Get_Tariff_Medium_Unit(Number);
            tariff_reset_impulse.SelectedIndex = Device.Instance.Get_Tariff_ResetImpulse(Number) ? 1 : 0;

            LicenseOptions options = Device.Instance.System_LicenseOptions;

            // With the time-based tariff license, the HT/NT combo mirrors the device. The HT, NT
            // and table buttons are enabled only for "Ein" (index > 0), and the single cost is
            // enabled only for "Aus" (index 0), so exactly one pricing path is editable.
            if (options.ZeitgesteuerteTriffierung)
            {
                tariff_HTNT_aktiv.SelectedIndex = Device.Instance.Get_Tariff_NTHTaktiv(Number) ? 1 : 0;
                tariff_HTNT_aktiv.Enabled = true;

                tariff_HTNT_edit_HT.Text = "HT: " + Utils.MoneyToString(Device.Instance.Get_Tariff_HTcost(Number)) + " " + currency;
                tariff_HTNT_edit_NT.Text = "NT: " + Utils.MoneyToString(Device.Instance.Get_Tariff_NTcost(Number)) + " " + currency;
                tariff_HTNT_edit_HT.Enabled = tariff_HTNT_aktiv.SelectedIndex > 0;
                tariff_HTNT_edit_NT.Enabled = tariff_HTNT_aktiv.SelectedIndex > 0;
                tariff_HTNT_table_edit.Enabled = tariff_HTNT_aktiv.SelectedIndex > 0;

                tariff_cost.Enabled = tariff_HTNT_aktiv.SelectedIndex == 0;
                tariff_cost_edit.Enabled = tariff_HTNT_aktiv.SelectedIndex == 0;
            }
            else
            {
                // Without that license, the combo is forced to "Aus" and locked, the HT/NT buttons
                // lose their amounts and are disabled, and the single cost stays editable.
                tariff_HTNT_aktiv.SelectedIndex = 0;
                tariff_HTNT_aktiv.Enabled = false;

                tariff_HTNT_edit_HT.Text = "HT: ";
                tariff_HTNT_edit_NT.Text = "NT: ";
                tariff_HTNT_edit_HT.Enabled = false;
                tariff_HTNT_edit_NT.Enabled = false;
                tariff_HTNT_table_edit.Enabled = false;

                tariff_cost.Enabled = true;
                tariff_cost_edit.Enabled = true;
            }

            // Blocking times follow the same pattern: the edit button needs both the license and
            // "Ein". Without the license, the combo is forced to "Aus" and disabled.
            if (options.Sperrzeiten)
            {
                blockingtime_aktiv.SelectedIndex = Device.Instance.Get_Blockingtime_Aktiv(Number) ? 1 : 0;
                blockingtime_aktiv.Enabled = true;
                blockingtime_edit.Enabled = blockingtime_aktiv.SelectedIndex > 0;
            }
            else
            {
                blockingtime_aktiv.SelectedIndex = 0;
                blockingtime_aktiv.Enabled = false;
                blockingtime_edit.Enabled = false;
            }

            update = false;
        }

        /// <summary>
        /// Skipped during a refresh. Otherwise the wait cursor is shown while the new type index is
        /// sent to the device.
        /// </summary>
        private void System_device_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (update)
                return;

            Cursor = Cursors.WaitCursor;
            Device.Instance.Set_System_Device_Type(Number, system_device_type.SelectedIndex);
            Cursor = Cursors.Default;
        }

        private void Tariff_reset_impulse_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (update)
                return;

            Cursor = Cursors.WaitCursor;
            // Index 1 ("Zurücksetzen") is sent as true and "Aufaddieren" as false.
            Device.Instance.Set_Tariff_ResetImpulse(Number, tariff_reset_impulse.SelectedIndex == 1);
            Cursor = Cursors.Default;
        }

        private void Systen_device_deactivated_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (update)
                return;

            Cursor = Cursors.WaitCursor;
            // Index 1 ("Deaktiviert") is sent as true.
            Device.Instance.Set_System_Device_Deactivated(Number, systen_device_deactivated.SelectedIndex == 1);
            Cursor = Cursors.Default;
        }

        private void System_device_mainrelais_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (update)
                return;

            // Index 0 (not configured) always passes. Any other index looks up a fresh status
            // array at position index - 1, not the cached item text. For a used output, the
            // device's stored choice is restored with update raised, so the restore does not
            // re-enter this handler and write.
            if (system_device_mainrelais.SelectedIndex > 0 && Device.Instance.Get_Output_Relais_Status()[system_device_mainrelais.SelectedIndex - 1].used)
            {
                MessageBox.Show("Der Ausgang ist bereits belegt!", Properties.Resources.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                update = true;
                system_device_mainrelais.SelectedIndex = Device.Instance.Get_System_Device_Mainrelais(Number);
                update = false;
                return;
            }

            Cursor = Cursors.WaitCursor;
            Device.Instance.Set_System_Device_Mainrelais(Number, system_device_mainrelais.SelectedIndex);
            Cursor = Cursors.Default;
        }

        private void System_device_pulseInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (update)
                return;

            // Same check and restore as for outputs, applied to the sensor inputs.
            if (system_device_pulseInput.SelectedIndex > 0 && Device.Instance.Get_Sensor_Status_L()[system_device_pulseInput.SelectedIndex - 1].used)
            {
                MessageBox.Show("Der Eingang ist bereits belegt!", Properties.Resources.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                update = true;
                system_device_pulseInput.SelectedIndex = Device.Instance.Get_System_Device_PulseInput(Number);
                update = false;
                return;
            }

            Cursor = Cursors.WaitCursor;
            Device.Instance.Set_System_Device_PulseInput(Number, system_device_pulseInput.SelectedIndex);
            Cursor = Cursors.Default;
        }

        private void Tariff_HTNT_aktiv_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (update)
                return;

            Cursor = Cursors.WaitCursor;
            // Index 1 ("Ein") is sent as true. The HT/NT and single-cost buttons switch their
            // enabled state only at the next DoUpdate.
            Device.Instance.Set_Tariff_NTHTaktiv(Number, tariff_HTNT_aktiv.SelectedIndex == 1);
            Cursor = Cursors.Default;
        }

        private void Tariff_HTNT_edit_NT_Click(object sender, EventArgs e)
        {
            // The third argument false matches the other money edits, while the quantity edit
            // passes true.
            EditMoney dlg = new EditMoney(Device.Instance.Get_Tariff_NTcost(Number), Device.Instance.Tariff_Currency_String, false);
            dlg.Font = this.Font;

            // The device is written only on OK and only when the value differs from the stored NT
            // cost. The dialog is disposed explicitly because forms shown with ShowDialog are not
            // disposed when closed.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (Device.Instance.Get_Tariff_NTcost(Number) != dlg.Value)
                {
                    Cursor = Cursors.WaitCursor;
                    Device.Instance.Set_Tariff_NTcost(Number, dlg.Value);
                    Cursor = Cursors.Default;
                }
            }
            dlg.Dispose();
        }

        private void Tariff_HTNT_edit_HT_Click(object sender, EventArgs e)
        {
            // Same flow as the NT edit, applied to the HT cost.
            EditMoney dlg = new EditMoney(Device.Instance.Get_Tariff_HTcost(Number), Device.Instance.Tariff_Currency_String, false);
            dlg.Font = this.Font;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (Device.Instance.Get_Tariff_HTcost(Number) != dlg.Value)
                {
                    Cursor = Cursors.WaitCursor;
                    Device.Instance.Set_Tariff_HTcost(Number, dlg.Value);
                    Cursor = Cursors.Default;
                }
            }
            dlg.Dispose();
        }

        private void Blockingtime_aktiv_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (update)
                return;

            Cursor = Cursors.WaitCursor;
            // Index 1 ("Ein") is sent as true.
            Device.Instance.Set_Blockingtime_Aktiv(Number, blockingtime_aktiv.SelectedIndex == 1);
            Cursor = Cursors.Default;
        }

        private void Tariff_quantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through backspace (char 8), any other control character and digits. Every other
            // key is swallowed by setting Handled, so '5' is accepted and 'a' is dropped.
            if (e.KeyChar != (char)8)
            {
                if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar)))
                {
                    e.Handled = true;
                }
            }
        }

        private void Tariff_medium_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (update)
                return;

            Cursor = Cursors.WaitCursor;
            // Sends the index itself: 0 for "Elektrizität", 1 for "Wasser".
            Device.Instance.Set_Tariff_Medium(Number, tariff_medium.SelectedIndex);
            Cursor = Cursors.Default;
        }

        private void Tariff_pulseRatio_set_Click(object sender, EventArgs e)
        {
            // The dialog is seeded with the current ratio. Its unit label is built from the medium
            // unit, for example "Impulse/" followed by the unit the device reports.
            EditPulseValue dlg = new EditPulseValue(Device.Instance.Get_System_Device_PulseRatio(Number), "Impulse/" + Device.Instance.Get_Tariff_Medium_Unit(Number));
            dlg.Font = this.Font;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.Value != Device.Instance.Get_System_Device_PulseRatio(Number))
                {
                    Cursor = Cursors.WaitCursor;
                    Device.Instance.Set_System_Device_PulseRatio(Number, dlg.Value);
                    Cursor = Cursors.Default;
                }
            }
            dlg.Dispose();
        }

        private void tariff_cost_edit_Click(object sender, EventArgs e)
        {
            // Edits the single per-quantity cost that is used when HT/NT tariffing is off.
            EditMoney dlg = new EditMoney(Device.Instance.Get_Tariff_Cost(Number), Device.Instance.Tariff_Currency_String, false);
            dlg.Font = this.Font;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (Device.Instance.Get_Tariff_Cost(Number) != dlg.Value)
                {
                    Cursor = Cursors.WaitCursor;
                    Device.Instance.Set_Tariff_Cost(Number, dlg.Value);
                    Cursor = Cursors.Default;
                }
            }
            dlg.Dispose();
        }

        private void tariff_quantity_set_Click(object sender, EventArgs e)
        {
            // The quantity reuses the money dialog, with the medium unit instead of a currency and
            // the third argument set to true.
            EditMoney dlg = new EditMoney(Device.Instance.Get_Tariff_Quantity(Number), Device.Instance.Get_Tariff_Medium_Unit(Number), true);
            dlg.Font = this.Font;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (Device.Instance.Get_Tariff_Quantity(Number) != dlg.Value)
                {
                    Cursor = Cursors.WaitCursor;
                    Device.Instance.Set_Tariff_Quantity(Number, dlg.Value);
                    Cursor = Cursors.Default;
                }
            }
            dlg.Dispose();
        }

        private void tariff_HTNT_table_edit_Click(object sender, EventArgs e)
        {
            // The dialog gets no device number, and its result is ignored here. This method writes
            // nothing to the device itself.
            EditHTNT dlg = new EditHTNT();
            dlg.Font = this.Font;
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void blockingtime_edit_Click(object sender, EventArgs e)
        {
            // Like the HT/NT table dialog, this one gets no device number and its result is not
            // checked.
            EditBlockingTimes dlg = new EditBlockingTimes();
            dlg.Font = this.Font;
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void system_device_type_str_set_Click(object sender, EventArgs e)
        {
            // Writes the text only if it differs from the device's stored name. The designer
            // limits the text box to 31 characters.
            if (Device.Instance.Get_System_Device_TypeNameStr(Number) != system_device_type_str.Text)
            {
                Cursor = Cursors.WaitCursor;
                Device.Instance.Set_System_Device_TypeNameStr(Number, system_device_type_str.Text);
                Cursor = Cursors.Default;
            }
        }
    }
}
