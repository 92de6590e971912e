/*
 * Compares a configuration file with the configuration read from the connected device and writes
 * the file's values to the device on request. The constructor loads both configurations as arrays
 * of "key plus value" lines. UpdateListBox rebuilds four category lists through
 * UpdateConfiguration and UpdateList, which look up each parameter's key in both arrays, then
 * renders them as old/new rows. ButtonOK_Click asks for confirmation when a reset is needed, then
 * hands ExecuteThreaded to a CommLog dialog. ExecuteThreaded may reset the device, pushes the four
 * lists in a fixed order, and re-reads the device so the refreshed list shows the device's actual
 * state.
 */
using ZentaTor.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ZentaTor
{
    public class RestoreBackup : Form
    {
        // private variables
        private List<DeviceParameterValue> keyValueListSystem = new List<DeviceParameterValue>();
        /// <summary>
        /// Each list holds one entry per parameter whose key exists in the device configuration, in
        /// the order of the parameter arrays. The lists are rebuilt by UpdateConfiguration and are
        /// sent to the device by ExecuteThreaded.
        /// </summary>
        private List<DeviceParameterValue> keyValueListDevices = new List<DeviceParameterValue>();
        private List<DeviceParameterValue> keyValueListWhiteList = new List<DeviceParameterValue>();
        private List<DeviceParameterValue> keyValueListBlackList = new List<DeviceParameterValue>();
        /// <summary>
        /// Both arrays hold raw configuration lines. configOld is replaced after a reset and again
        /// after every update run, so later comparisons use the device's current values.
        /// </summary>
        private string[] configOld;
        private string[] configNew;

        // form elements
        private System.ComponentModel.IContainer components;
        private Button buttonOK;
        private Button buttonClose;
        private ListView listView;
        private CheckBox checkBoxDiff;
        private CheckBox checkBoxConfigSystem;
        private GroupBox groupBox1;
        private CheckBox checkBoxConfigBlackList;
        private CheckBox checkBoxConfigWhiteList;
        private CheckBox checkBoxConfigDevices;
        private PictureBox pictureBox1;
        private TabControl tabControl1;
        private TabPage tabPage1;

        // methods
        public RestoreBackup(string configFile)
        {
            InitializeComponent();

            // The handler is removed again in Dispose. If the device disconnects while the form is
            // open, it closes with Cancel.
            Device.Instance.DeviceDisconnected += OnDeviceDisconnected;

            Text = Text + " - " + configFile;

            // read new configuration from the selected file
            string configNew = File.ReadAllText(configFile);

            // read current device configuration
            string configOld = Device.Instance.ReadEx(null);
            // Only CRLF separates entries, and RemoveEmptyEntries drops blank lines, so a lookup
            // never sees an empty setting.
            this.configOld = configOld.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            this.configNew = configNew.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            // show values
            UpdateListBox(null, null);
        }

        /// <summary>
        /// Clears all four lists before refilling them, so a category whose checkbox is unchecked
        /// contributes no rows and reaches DoUpdate as an empty list. It reads the checkbox states,
        /// so it must run on the UI's current selection.
        /// </summary>
        private void UpdateConfiguration()
        {
            keyValueListSystem.Clear();
            keyValueListDevices.Clear();
            keyValueListWhiteList.Clear();
            keyValueListBlackList.Clear();

            if (checkBoxConfigSystem.Checked)
            {
                // System
                UpdateList(DeviceParameter.Info, keyValueListSystem);
                UpdateList(DeviceParameter.Config, keyValueListSystem);
            }

            if (checkBoxConfigDevices.Checked)
            {
                // Devices
                UpdateList(DeviceParameter.Config_Device1, keyValueListDevices);
                UpdateList(DeviceParameter.ConfigLMZ_Device1, keyValueListDevices);
                UpdateList(DeviceParameter.ConfigZMZ_Device1, keyValueListDevices);

                UpdateList(DeviceParameter.Config_Device2, keyValueListDevices);
                UpdateList(DeviceParameter.ConfigLMZ_Device2, keyValueListDevices);
                UpdateList(DeviceParameter.ConfigZMZ_Device2, keyValueListDevices);

                UpdateList(DeviceParameter.Config_Device3, keyValueListDevices);
                UpdateList(DeviceParameter.ConfigLMZ_Device3, keyValueListDevices);
                UpdateList(DeviceParameter.ConfigZMZ_Device3, keyValueListDevices);

                UpdateList(DeviceParameter.Config_Device4, keyValueListDevices);
                UpdateList(DeviceParameter.ConfigLMZ_Device4, keyValueListDevices);
                UpdateList(DeviceParameter.ConfigZMZ_Device4, keyValueListDevices);

                UpdateList(DeviceParameter.Config_Device5, keyValueListDevices);
                UpdateList(DeviceParameter.ConfigLMZ_Device5, keyValueListDevices);
                UpdateList(DeviceParameter.ConfigZMZ_Device5, keyValueListDevices);

                UpdateList(DeviceParameter.Config_Device6, keyValueListDevices);
                UpdateList(DeviceParameter.ConfigLMZ_Device6, keyValueListDevices);
                UpdateList(DeviceParameter.ConfigZMZ_Device6, keyValueListDevices);
            }

            if (checkBoxConfigWhiteList.Checked)
            {
                // WhiteList
                UpdateList(DeviceParameter.WhiteList, keyValueListWhiteList);
            }

            if (checkBoxConfigBlackList.Checked)
            {
                // BlackList
                UpdateList(DeviceParameter.BlackList, keyValueListBlackList);
            }
        }

        /// <summary>
        /// A parameter is skipped entirely when the device configuration lacks its key. When only
        /// the file lacks it, valueNew stays null, and AddValuesToListBox shows that row in red.
        /// </summary>
        private void UpdateList(DeviceParameter[] array, List<DeviceParameterValue> list)
        {
            foreach (DeviceParameter parameter in array)
            {
                string valueOld = GetValueOld(parameter.parameter);
                if (valueOld != null)
                {
                    string valueNew = GetValueNew(parameter.parameter);

                    DeviceParameterValue dpv = new DeviceParameterValue() { deviceParameter = parameter, valueOld = valueOld, valueNew = valueNew };
                    list.Add(dpv);
                }
            }
        }

        /// <summary>
        /// Uses a case-insensitive prefix match, and the first matching line wins; the text after
        /// the key is the value. Example: key "K" against lines "x1", "k12" returns "12". A key
        /// that is a prefix of another key matches whichever of the two lines comes first.
        /// </summary>
        private string GetValueOld(string key)
        {
            foreach (string setting in configOld)
            {
                if (setting.StartsWith(key, StringComparison.InvariantCultureIgnoreCase))
                {
                    return setting.Substring(key.Length);
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup as GetValueOld, but over the file's lines; it returns null when no line
        /// starts with the key.
        /// </summary>
        private string GetValueNew(string key)
        {
            foreach (string setting in configNew)
            {
                if (setting.StartsWith(key, StringComparison.InvariantCultureIgnoreCase))
                {
                    return setting.Substring(key.Length);
                }
            }
            return null;
        }

        /// <summary>
        /// Serves both the constructor and every checkbox's CheckedChanged event. It disables OK
        /// first, because only AddValuesToListBox re-enables it, and only for a visible changed
        /// row.
        /// </summary>
        private void UpdateListBox(object sender, EventArgs e)
        {
            buttonOK.Enabled = false;
            UpdateConfiguration();

            // Clear ListView
            listView.Items.Clear();
            listView.Columns.Clear();
            listView.Columns.Add("Parameter", 250, HorizontalAlignment.Left);
            listView.Columns.Add("ALT", 120, HorizontalAlignment.Left);
            listView.Columns.Add("NEU", 120, HorizontalAlignment.Left);

            AddValuesToListBox(keyValueListSystem);
            AddValuesToListBox(keyValueListDevices);
            AddValuesToListBox(keyValueListWhiteList);
            AddValuesToListBox(keyValueListBlackList);
        }

        /// <summary>
        /// Skips read-only parameters. With "differences only" checked, a row appears only when the
        /// old and new strings differ; a null new value counts as different.
        /// </summary>
        private void AddValuesToListBox(List<DeviceParameterValue> list)
        {
            foreach (DeviceParameterValue dpv in list)
            {
                if (dpv.deviceParameter.access != DeviceParameter.Access.ReadOnly)
                {
                    if (!checkBoxDiff.Checked || dpv.valueOld != dpv.valueNew)
                    {
                        ListViewItem item = new ListViewItem(new string[] { dpv.deviceParameter.name, dpv.valueOld ?? "nicht vorhanden", dpv.valueNew ?? "nicht vorhanden" });
                        // The stripe uses the row count before adding, so the first row is White
                        // and the second SeaShell. The red or yellow colours below override the
                        // stripe.
                        item.BackColor = listView.Items.Count % 2 == 0 ? Color.White : Color.SeaShell;
                        // A missing file value gives a red row but does not enable OK. Only a
                        // yellow row (both present, different) enables the update.
                        if (dpv.valueNew == null)
                        {
                            item.BackColor = Color.Red;
                        }
                        else if (dpv.valueOld != dpv.valueNew)
                        {
                            item.BackColor = Color.Yellow;
                            buttonOK.Enabled = true;
                        }
                        listView.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Cancel tells the caller that the dialog ended because the connection dropped.
        /// </summary>
        private void OnDeviceDisconnected(bool connectionLost)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Returns true at the first device, from 1 to System_MaxDevices, that has a nonzero
        /// relevant value. In tariff mode "Z" it checks the main relay plus the signal, follow-up
        /// and external-start values that the license enables; otherwise it checks the main relay
        /// and the pulse input. With zero devices it returns false.
        /// </summary>
        private bool ResetNeeded()
        {
            // Check Testmode
            if (Device.Instance.Tariff_Mode == "Z")
            {
                for (int device = 1; device <= Device.Instance.System_MaxDevices; device++)
                {
                    if (Device.Instance.Get_System_Device_Mainrelais(device) != 0)
                    {
                        return true;
                    }
                    if (Device.Instance.System_LicenseOptions.AkkustischesSignal && Device.Instance.Get_System_Device_ExtSignal(device) != 0)
                    {
                        return true;
                    }
                    if (Device.Instance.System_LicenseOptions.Nachlaufzeit && Device.Instance.Get_System_Device_FollowupTime_Relais(device) != 0)
                    {
                        return true;
                    }

                    if (Device.Instance.System_LicenseOptions.ExternerStart && Device.Instance.Get_System_Device_ExtStart(device) != 0)
                    {
                        return true;
                    }

                }
            }
            else
            {
                for (int device = 1; device <= Device.Instance.System_MaxDevices; device++)
                {
                    if (Device.Instance.Get_System_Device_Mainrelais(device) != 0)
                    {
                        return true;
                    }
                    if (Device.Instance.Get_System_Device_PulseInput(device) != 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Runs inside the CommLog dialog and reports progress and errors through commLog.
        /// </summary>
        private void ExecuteThreaded(CommLog commLog)
        {
            bool configurationUpdated = false;
            try
            {
                bool devicesUpdateNeeded = false;
                // check whether the device parameters must be updated
                foreach (DeviceParameterValue dpv in keyValueListDevices)
                {
                    if (dpv.valueOld != dpv.valueNew)
                    {
                        devicesUpdateNeeded = true;
                        break;
                    }
                }

                // Starts as true so that the update proceeds when no reset is required. A failed
                // reset blocks every DoUpdate call.
                bool resetDone = true;
                if (devicesUpdateNeeded && ResetNeeded())
                {
                    commLog.AddMessage("Die Konfiguration der Ein- und Ausgänge wird zurückgesetzt..."); // reset the device; all relais- and pulse.inputs will be set to 'not configured' 
                    resetDone = Device.Instance.DoReset(commLog);
                    if (resetDone)
                    {
                        commLog.AddMessage("Die Gerätekonfiguration wird erneut eingelesen..."); // reread the device configuration
                        string configOld = Device.Instance.ReadEx(commLog);
                        // The reset changed the device, so the old values are re-read and the
                        // lists are rebuilt before any values are sent.
                        this.configOld = configOld.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                        // da sich Änderungen auf die Konfiguration ausgewirkt haben; die keyValueListDevices neu erzeugen
                        UpdateConfiguration();
                    }
                }

                // The && chain stops at the first DoUpdate that returns false, so later categories
                // are not sent. The order is system, devices, white list, black list.
                if (resetDone &&
                    Device.Instance.DoUpdate(keyValueListSystem, commLog) &&
                    Device.Instance.DoUpdate(keyValueListDevices, commLog) &&
                    Device.Instance.DoUpdate(keyValueListWhiteList, commLog) &&
                    Device.Instance.DoUpdate(keyValueListBlackList, commLog))
                {
                    configurationUpdated = true;
                }
            }
            catch (Exception ex)
            {
                // An exception only gets logged. The re-read below still runs, so the list
                // reflects whatever the device holds.
                commLog.AddError(ex.Message);
            }

            // reread device configuration
            commLog.AddMessage("Die Gerätekonfiguration wird erneut eingelesen..."); // reread the device configuration
            // Runs after success, failure or an exception. The "configuration updated" message
            // appears only when every step succeeded.
            string configCurrent = Device.Instance.ReadEx(commLog);
            this.configOld = configCurrent.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            if (configurationUpdated)
            {
                commLog.AddMessage("Die Konfiguration wurde aktualisiert.");
            }
        }

        /// <summary>
        /// Repeats ExecuteThreaded's device-change test so that the user is asked before a reset,
        /// and only when ResetNeeded reports assigned inputs or outputs. Answering No returns
        /// without touching the device.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            bool devicesUpdateNeeded = false;
            // check whether the device parameters must be updated
            foreach (DeviceParameterValue dpv in keyValueListDevices)
            {
                if (dpv.valueOld != dpv.valueNew)
                {
                    devicesUpdateNeeded = true;
                    break;
                }
            }
            if (devicesUpdateNeeded)
            {
                if (ResetNeeded())
                {
                    if (MessageBox.Show(
                        "Für die Gerätekonfiguration müssen zuerst die Eingänge und Ausgänge\r\n" +
                        "auf 'nicht belegt' zurückgesetzt werden.\r\n" +
                        "Wollen Sie den Vorgang fortsetzen?", Resources.APP_NAME,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }
            }

            // ShowDialog blocks until the log window closes. The list is then rebuilt from the
            // re-read configOld, so applied changes stop showing as differences.
            CommLog log = new CommLog(ExecuteThreaded, false);
            log.Font = Font;
            log.ShowDialog();
            log.Dispose();

            UpdateListBox(null, null);
        }

        #region "Windows Form Designer generated code"

        /// <summary>
        /// Removing the DeviceDisconnected handler drops the Device singleton's reference to this
        /// form, so it no longer calls Close on a disposed form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                Device.Instance.DeviceDisconnected -= OnDeviceDisconnected;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All four category checkboxes start checked and "differences only" starts unchecked. Each
        /// checkbox's CheckedChanged event calls UpdateListBox. buttonOK is the AcceptButton, and
        /// buttonClose ends the dialog with OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.listView = new System.Windows.Forms.ListView();
            this.checkBoxDiff = new System.Windows.Forms.CheckBox();
            this.checkBoxConfigSystem = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxConfigBlackList = new System.Windows.Forms.CheckBox();
            this.checkBoxConfigWhiteList = new System.Windows.Forms.CheckBox();
            this.checkBoxConfigDevices = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(266, 365);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(235, 26);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "Konfiguration aktualisieren";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(506, 365);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(2);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(111, 26);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Schließen";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // listView
            // 
            this.listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView.FullRowSelect = true;
            this.listView.Location = new System.Drawing.Point(4, 5);
            this.listView.Margin = new System.Windows.Forms.Padding(2);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(351, 315);
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // checkBoxDiff
            // 
            this.checkBoxDiff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDiff.Location = new System.Drawing.Point(364, 113);
            this.checkBoxDiff.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxDiff.Name = "checkBoxDiff";
            this.checkBoxDiff.Size = new System.Drawing.Size(156, 27);
            this.checkBoxDiff.TabIndex = 2;
            this.checkBoxDiff.Text = "Nur Unterschiede anzeigen";
            this.checkBoxDiff.UseVisualStyleBackColor = true;
            this.checkBoxDiff.CheckedChanged += new System.EventHandler(this.UpdateListBox);
            // 
            // checkBoxConfigSystem
            // 
            this.checkBoxConfigSystem.AutoSize = true;
            this.checkBoxConfigSystem.Checked = true;
            this.checkBoxConfigSystem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxConfigSystem.Location = new System.Drawing.Point(4, 17);
            this.checkBoxConfigSystem.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxConfigSystem.Name = "checkBoxConfigSystem";
            this.checkBoxConfigSystem.Size = new System.Drawing.Size(60, 17);
            this.checkBoxConfigSystem.TabIndex = 0;
            this.checkBoxConfigSystem.Text = "System";
            this.checkBoxConfigSystem.UseVisualStyleBackColor = true;
            this.checkBoxConfigSystem.CheckedChanged += new System.EventHandler(this.UpdateListBox);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.checkBoxConfigBlackList);
            this.groupBox1.Controls.Add(this.checkBoxConfigWhiteList);
            this.groupBox1.Controls.Add(this.checkBoxConfigDevices);
            this.groupBox1.Controls.Add(this.checkBoxConfigSystem);
            this.groupBox1.Location = new System.Drawing.Point(359, 5);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(160, 103);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parameter";
            // 
            // checkBoxConfigBlackList
            // 
            this.checkBoxConfigBlackList.AutoSize = true;
            this.checkBoxConfigBlackList.Checked = true;
            this.checkBoxConfigBlackList.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxConfigBlackList.Location = new System.Drawing.Point(4, 80);
            this.checkBoxConfigBlackList.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxConfigBlackList.Name = "checkBoxConfigBlackList";
            this.checkBoxConfigBlackList.Size = new System.Drawing.Size(72, 17);
            this.checkBoxConfigBlackList.TabIndex = 3;
            this.checkBoxConfigBlackList.Text = "Black-List";
            this.checkBoxConfigBlackList.UseVisualStyleBackColor = true;
            this.checkBoxConfigBlackList.CheckedChanged += new System.EventHandler(this.UpdateListBox);
            // 
            // checkBoxConfigWhiteList
            // 
            this.checkBoxConfigWhiteList.AutoSize = true;
            this.checkBoxConfigWhiteList.Checked = true;
            this.checkBoxConfigWhiteList.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxConfigWhiteList.Location = new System.Drawing.Point(4, 59);
            this.checkBoxConfigWhiteList.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxConfigWhiteList.Name = "checkBoxConfigWhiteList";
            this.checkBoxConfigWhiteList.Size = new System.Drawing.Size(73, 17);
            this.checkBoxConfigWhiteList.TabIndex = 2;
            this.checkBoxConfigWhiteList.Text = "White-List";
            this.checkBoxConfigWhiteList.UseVisualStyleBackColor = true;
            this.checkBoxConfigWhiteList.CheckedChanged += new System.EventHandler(this.UpdateListBox);
            // 
            // checkBoxConfigDevices
            // 
            this.checkBoxConfigDevices.AutoSize = true;
            this.checkBoxConfigDevices.Checked = true;
            this.checkBoxConfigDevices.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxConfigDevices.Location = new System.Drawing.Point(4, 38);
            this.checkBoxConfigDevices.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxConfigDevices.Name = "checkBoxConfigDevices";
            this.checkBoxConfigDevices.Size = new System.Drawing.Size(58, 17);
            this.checkBoxConfigDevices.TabIndex = 1;
            this.checkBoxConfigDevices.Text = "Geräte";
            this.checkBoxConfigDevices.UseVisualStyleBackColor = true;
            this.checkBoxConfigDevices.CheckedChanged += new System.EventHandler(this.UpdateListBox);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ZentaTor.Properties.Resources.Compare128x128;
            this.pictureBox1.Location = new System.Drawing.Point(11, 11);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(72, 72);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(87, 11);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(530, 350);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.listView);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.checkBoxDiff);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage1.Size = new System.Drawing.Size(522, 324);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Parameter-Liste";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // RestoreBackup
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 400);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(604, 438);
            this.Name = "RestoreBackup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EVTENEX Config";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
