namespace ZentaTor
{
    partial class TabDeviceZ
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.device_box = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3a = new System.Windows.Forms.TableLayoutPanel();
            this.system_device_status = new System.Windows.Forms.Label();
            this.systen_device_deactivated = new System.Windows.Forms.ComboBox();
            this.system_device_status_label = new System.Windows.Forms.Label();
            this.tableLayoutPanel3b = new System.Windows.Forms.TableLayoutPanel();
            this.system_device_type_str_set = new System.Windows.Forms.Button();
            this.system_device_type_str = new System.Windows.Forms.TextBox();
            this.system_device_type_label = new System.Windows.Forms.Label();
            this.system_device_mainrelais_label = new System.Windows.Forms.Label();
            this.systen_device_deactivated_label = new System.Windows.Forms.Label();
            this.system_device_mainrelais = new System.Windows.Forms.ComboBox();
            this.system_device_type = new System.Windows.Forms.ComboBox();
            this.tariff_interval_edit = new System.Windows.Forms.Button();
            this.tariff_cost_edit = new System.Windows.Forms.Button();
            this.tariff_reset_runtime = new System.Windows.Forms.ComboBox();
            this.tariff_reset_runtime_label = new System.Windows.Forms.Label();
            this.tariff_interval_label = new System.Windows.Forms.Label();
            this.tariff_cost_label = new System.Windows.Forms.Label();
            this.pictureBoxDevice = new System.Windows.Forms.PictureBox();
            this.system_device_akkSignal = new System.Windows.Forms.ComboBox();
            this.system_device_extSignal = new System.Windows.Forms.ComboBox();
            this.system_device_extSignal_label = new System.Windows.Forms.Label();
            this.optionen_box = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.blockingtime_edit = new System.Windows.Forms.Button();
            this.tableLayoutPanel5a = new System.Windows.Forms.TableLayoutPanel();
            this.system_device_followupTime_label = new System.Windows.Forms.Label();
            this.system_device_followupTime = new System.Windows.Forms.ComboBox();
            this.blockingtime_aktiv = new System.Windows.Forms.ComboBox();
            this.blockingtime_aktiv_label = new System.Windows.Forms.Label();
            this.system_device_extStart = new System.Windows.Forms.ComboBox();
            this.system_device_extStart_label = new System.Windows.Forms.Label();
            this.system_device_restartLock_label = new System.Windows.Forms.Label();
            this.system_device_restartLock = new System.Windows.Forms.ComboBox();
            this.system_device_doorRelease_label = new System.Windows.Forms.Label();
            this.system_device_followupTime_relais = new System.Windows.Forms.ComboBox();
            this.system_device_doorRelease = new System.Windows.Forms.ComboBox();
            this.system_device_leadTime_label = new System.Windows.Forms.Label();
            this.system_device_followupTime_out_label = new System.Windows.Forms.Label();
            this.system_device_leadTime = new System.Windows.Forms.ComboBox();
            this.tariff_HTNT_edit_HT = new System.Windows.Forms.Button();
            this.tariff_HTNT_edit_NT = new System.Windows.Forms.Button();
            this.tariff_HTNT_aktiv = new System.Windows.Forms.ComboBox();
            this.tariff_HTNT_aktiv_label = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4a = new System.Windows.Forms.TableLayoutPanel();
            this.tariff_HTNT_table_edit = new System.Windows.Forms.Button();
            this.tariff_cost = new System.Windows.Forms.Label();
            this.tariff_interval = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.device_box.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel3a.SuspendLayout();
            this.tableLayoutPanel3b.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice)).BeginInit();
            this.optionen_box.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel5a.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel4a.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // device_box
            // 
            this.device_box.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.device_box.Controls.Add(this.tableLayoutPanel3);
            this.device_box.Location = new System.Drawing.Point(3, 3);
            this.device_box.Name = "device_box";
            this.device_box.Size = new System.Drawing.Size(638, 128);
            this.device_box.TabIndex = 0;
            this.device_box.TabStop = false;
            this.device_box.Text = "Gerät";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel3a, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel3b, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.system_device_type_label, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.system_device_mainrelais_label, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.systen_device_deactivated_label, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.system_device_mainrelais, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.system_device_type, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(5, 18);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(627, 104);
            this.tableLayoutPanel3.TabIndex = 18;
            // 
            // tableLayoutPanel3a
            // 
            this.tableLayoutPanel3a.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3a.ColumnCount = 3;
            this.tableLayoutPanel3a.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel3a.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3a.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel3a.Controls.Add(this.system_device_status, 2, 0);
            this.tableLayoutPanel3a.Controls.Add(this.systen_device_deactivated, 0, 0);
            this.tableLayoutPanel3a.Controls.Add(this.system_device_status_label, 1, 0);
            this.tableLayoutPanel3a.Location = new System.Drawing.Point(156, 69);
            this.tableLayoutPanel3a.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3a.Name = "tableLayoutPanel3a";
            this.tableLayoutPanel3a.RowCount = 1;
            this.tableLayoutPanel3a.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3a.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3a.Size = new System.Drawing.Size(250, 35);
            this.tableLayoutPanel3a.TabIndex = 6;
            // 
            // system_device_status
            // 
            this.system_device_status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.system_device_status.Location = new System.Drawing.Point(152, 8);
            this.system_device_status.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.system_device_status.Name = "system_device_status";
            this.system_device_status.Size = new System.Drawing.Size(96, 19);
            this.system_device_status.TabIndex = 2;
            this.system_device_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // systen_device_deactivated
            // 
            this.systen_device_deactivated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.systen_device_deactivated.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.systen_device_deactivated.FormattingEnabled = true;
            this.systen_device_deactivated.Items.AddRange(new object[] {
            "Aktiviert",
            "Deaktiviert"});
            this.systen_device_deactivated.Location = new System.Drawing.Point(3, 7);
            this.systen_device_deactivated.Name = "systen_device_deactivated";
            this.systen_device_deactivated.Size = new System.Drawing.Size(94, 21);
            this.systen_device_deactivated.TabIndex = 0;
            this.systen_device_deactivated.SelectedIndexChanged += new System.EventHandler(this.Systen_device_deactivated_SelectedIndexChanged);
            // 
            // system_device_status_label
            // 
            this.system_device_status_label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_status_label.Location = new System.Drawing.Point(103, 0);
            this.system_device_status_label.Name = "system_device_status_label";
            this.system_device_status_label.Size = new System.Drawing.Size(44, 35);
            this.system_device_status_label.TabIndex = 1;
            this.system_device_status_label.Text = "Status:";
            this.system_device_status_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel3b
            // 
            this.tableLayoutPanel3b.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3b.ColumnCount = 2;
            this.tableLayoutPanel3b.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3b.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3b.Controls.Add(this.system_device_type_str_set, 1, 0);
            this.tableLayoutPanel3b.Controls.Add(this.system_device_type_str, 0, 0);
            this.tableLayoutPanel3b.Location = new System.Drawing.Point(406, 0);
            this.tableLayoutPanel3b.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3b.Name = "tableLayoutPanel3b";
            this.tableLayoutPanel3b.RowCount = 1;
            this.tableLayoutPanel3b.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3b.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3b.Size = new System.Drawing.Size(221, 35);
            this.tableLayoutPanel3b.TabIndex = 2;
            // 
            // system_device_type_str_set
            // 
            this.system_device_type_str_set.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_type_str_set.Location = new System.Drawing.Point(112, 4);
            this.system_device_type_str_set.Margin = new System.Windows.Forms.Padding(2);
            this.system_device_type_str_set.Name = "system_device_type_str_set";
            this.system_device_type_str_set.Size = new System.Drawing.Size(107, 26);
            this.system_device_type_str_set.TabIndex = 1;
            this.system_device_type_str_set.Text = "Setzen";
            this.system_device_type_str_set.UseVisualStyleBackColor = true;
            this.system_device_type_str_set.Click += new System.EventHandler(this.system_device_type_str_set_Click);
            // 
            // system_device_type_str
            // 
            this.system_device_type_str.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_type_str.Location = new System.Drawing.Point(2, 7);
            this.system_device_type_str.Margin = new System.Windows.Forms.Padding(2);
            this.system_device_type_str.MaxLength = 31;
            this.system_device_type_str.Name = "system_device_type_str";
            this.system_device_type_str.Size = new System.Drawing.Size(106, 20);
            this.system_device_type_str.TabIndex = 0;
            // 
            // system_device_type_label
            // 
            this.system_device_type_label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_type_label.Location = new System.Drawing.Point(3, 0);
            this.system_device_type_label.Name = "system_device_type_label";
            this.system_device_type_label.Size = new System.Drawing.Size(150, 35);
            this.system_device_type_label.TabIndex = 0;
            this.system_device_type_label.Text = "Gerätetyp:";
            this.system_device_type_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // system_device_mainrelais_label
            // 
            this.system_device_mainrelais_label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_mainrelais_label.Location = new System.Drawing.Point(3, 35);
            this.system_device_mainrelais_label.Name = "system_device_mainrelais_label";
            this.system_device_mainrelais_label.Size = new System.Drawing.Size(150, 34);
            this.system_device_mainrelais_label.TabIndex = 3;
            this.system_device_mainrelais_label.Text = "Ausgang:";
            this.system_device_mainrelais_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // systen_device_deactivated_label
            // 
            this.systen_device_deactivated_label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.systen_device_deactivated_label.Location = new System.Drawing.Point(3, 69);
            this.systen_device_deactivated_label.Name = "systen_device_deactivated_label";
            this.systen_device_deactivated_label.Size = new System.Drawing.Size(150, 35);
            this.systen_device_deactivated_label.TabIndex = 5;
            this.systen_device_deactivated_label.Text = "Gerät:";
            this.systen_device_deactivated_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // system_device_mainrelais
            // 
            this.system_device_mainrelais.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_mainrelais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.system_device_mainrelais.FormattingEnabled = true;
            this.system_device_mainrelais.Location = new System.Drawing.Point(159, 41);
            this.system_device_mainrelais.Name = "system_device_mainrelais";
            this.system_device_mainrelais.Size = new System.Drawing.Size(244, 21);
            this.system_device_mainrelais.TabIndex = 4;
            this.system_device_mainrelais.SelectedIndexChanged += new System.EventHandler(this.System_device_mainrelais_SelectedIndexChanged);
            // 
            // system_device_type
            // 
            this.system_device_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.system_device_type.FormattingEnabled = true;
            this.system_device_type.Items.AddRange(new object[] {
            "WASCHMASCHINE",
            "TROCKNER",
            "SONNENBANK",
            "DUSCHE",
            "WASSERHAHN",
            "STAUBSAUGER",
            "STECKDOSE",
            "LADESÄULE",
            "ZUGANG",
            "UNIVERSAL",
            "BENUTZERDEFINIERT"});
            this.system_device_type.Location = new System.Drawing.Point(159, 7);
            this.system_device_type.Name = "system_device_type";
            this.system_device_type.Size = new System.Drawing.Size(244, 21);
            this.system_device_type.TabIndex = 1;
            this.system_device_type.SelectedIndexChanged += new System.EventHandler(this.System_device_type_SelectedIndexChanged);
            // 
            // tariff_interval_edit
            // 
            this.tariff_interval_edit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tariff_interval_edit.Location = new System.Drawing.Point(408, 3);
            this.tariff_interval_edit.Margin = new System.Windows.Forms.Padding(2);
            this.tariff_interval_edit.Name = "tariff_interval_edit";
            this.tariff_interval_edit.Size = new System.Drawing.Size(34, 26);
            this.tariff_interval_edit.TabIndex = 2;
            this.tariff_interval_edit.Text = "...";
            this.tariff_interval_edit.UseVisualStyleBackColor = true;
            this.tariff_interval_edit.Click += new System.EventHandler(this.Tariff_interval_edit_Click);
            // 
            // tariff_cost_edit
            // 
            this.tariff_cost_edit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tariff_cost_edit.Location = new System.Drawing.Point(408, 36);
            this.tariff_cost_edit.Margin = new System.Windows.Forms.Padding(2);
            this.tariff_cost_edit.Name = "tariff_cost_edit";
            this.tariff_cost_edit.Size = new System.Drawing.Size(34, 26);
            this.tariff_cost_edit.TabIndex = 5;
            this.tariff_cost_edit.Text = "...";
            this.tariff_cost_edit.UseVisualStyleBackColor = true;
            this.tariff_cost_edit.Click += new System.EventHandler(this.Tariff_cost_edit_Click);
            // 
            // tariff_reset_runtime
            // 
            this.tariff_reset_runtime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tariff_reset_runtime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tariff_reset_runtime.FormattingEnabled = true;
            this.tariff_reset_runtime.Items.AddRange(new object[] {
            "Aufaddieren",
            "Zurücksetzen"});
            this.tariff_reset_runtime.Location = new System.Drawing.Point(159, 106);
            this.tariff_reset_runtime.Name = "tariff_reset_runtime";
            this.tariff_reset_runtime.Size = new System.Drawing.Size(244, 21);
            this.tariff_reset_runtime.TabIndex = 10;
            this.tariff_reset_runtime.SelectedIndexChanged += new System.EventHandler(this.Tariff_reset_runtime_SelectedIndexChanged);
            // 
            // tariff_reset_runtime_label
            // 
            this.tariff_reset_runtime_label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tariff_reset_runtime_label.Location = new System.Drawing.Point(3, 99);
            this.tariff_reset_runtime_label.Name = "tariff_reset_runtime_label";
            this.tariff_reset_runtime_label.Size = new System.Drawing.Size(150, 35);
            this.tariff_reset_runtime_label.TabIndex = 9;
            this.tariff_reset_runtime_label.Text = "Restlaufzeit:";
            this.tariff_reset_runtime_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tariff_interval_label
            // 
            this.tariff_interval_label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tariff_interval_label.Location = new System.Drawing.Point(3, 0);
            this.tariff_interval_label.Name = "tariff_interval_label";
            this.tariff_interval_label.Size = new System.Drawing.Size(150, 33);
            this.tariff_interval_label.TabIndex = 0;
            this.tariff_interval_label.Text = "Einschaltdauer:";
            this.tariff_interval_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tariff_cost_label
            // 
            this.tariff_cost_label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tariff_cost_label.Location = new System.Drawing.Point(3, 33);
            this.tariff_cost_label.Name = "tariff_cost_label";
            this.tariff_cost_label.Size = new System.Drawing.Size(150, 33);
            this.tariff_cost_label.TabIndex = 3;
            this.tariff_cost_label.Text = "Betrag pro Vorgang:";
            this.tariff_cost_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxDevice
            // 
            this.pictureBoxDevice.Image = global::ZentaTor.Properties.Resources.device_10;
            this.pictureBoxDevice.Location = new System.Drawing.Point(5, 10);
            this.pictureBoxDevice.Margin = new System.Windows.Forms.Padding(5, 10, 5, 5);
            this.pictureBoxDevice.Name = "pictureBoxDevice";
            this.pictureBoxDevice.Size = new System.Drawing.Size(70, 72);
            this.pictureBoxDevice.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxDevice.TabIndex = 16;
            this.pictureBoxDevice.TabStop = false;
            // 
            // system_device_akkSignal
            // 
            this.system_device_akkSignal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_akkSignal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.system_device_akkSignal.FormattingEnabled = true;
            this.system_device_akkSignal.Items.AddRange(new object[] {
            "Aus",
            "Ein"});
            this.system_device_akkSignal.Location = new System.Drawing.Point(159, 4);
            this.system_device_akkSignal.Name = "system_device_akkSignal";
            this.system_device_akkSignal.Size = new System.Drawing.Size(244, 21);
            this.system_device_akkSignal.TabIndex = 1;
            this.system_device_akkSignal.SelectedIndexChanged += new System.EventHandler(this.System_device_akkSignal_SelectedIndexChanged);
            // 
            // system_device_extSignal
            // 
            this.system_device_extSignal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_extSignal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.system_device_extSignal.FormattingEnabled = true;
            this.system_device_extSignal.Location = new System.Drawing.Point(409, 4);
            this.system_device_extSignal.Name = "system_device_extSignal";
            this.system_device_extSignal.Size = new System.Drawing.Size(215, 21);
            this.system_device_extSignal.TabIndex = 2;
            this.system_device_extSignal.SelectedIndexChanged += new System.EventHandler(this.System_device_extSignal_SelectedIndexChanged);
            // 
            // system_device_extSignal_label
            // 
            this.system_device_extSignal_label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_extSignal_label.Location = new System.Drawing.Point(3, 0);
            this.system_device_extSignal_label.Name = "system_device_extSignal_label";
            this.system_device_extSignal_label.Size = new System.Drawing.Size(150, 29);
            this.system_device_extSignal_label.TabIndex = 0;
            this.system_device_extSignal_label.Text = "Akustisches Signal:";
            this.system_device_extSignal_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // optionen_box
            // 
            this.optionen_box.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.optionen_box.Controls.Add(this.tableLayoutPanel5);
            this.optionen_box.Location = new System.Drawing.Point(3, 298);
            this.optionen_box.Name = "optionen_box";
            this.optionen_box.Size = new System.Drawing.Size(638, 236);
            this.optionen_box.TabIndex = 2;
            this.optionen_box.TabStop = false;
            this.optionen_box.Text = "Optionen:";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel5.Controls.Add(this.blockingtime_edit, 2, 6);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel5a, 2, 4);
            this.tableLayoutPanel5.Controls.Add(this.blockingtime_aktiv, 1, 6);
            this.tableLayoutPanel5.Controls.Add(this.system_device_extSignal_label, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.blockingtime_aktiv_label, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.system_device_akkSignal, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.system_device_extStart, 1, 5);
            this.tableLayoutPanel5.Controls.Add(this.system_device_extSignal, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.system_device_extStart_label, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.system_device_restartLock_label, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.system_device_restartLock, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.system_device_doorRelease_label, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.system_device_followupTime_relais, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.system_device_doorRelease, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.system_device_leadTime_label, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.system_device_followupTime_out_label, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.system_device_leadTime, 1, 3);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(5, 18);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 7;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(627, 212);
            this.tableLayoutPanel5.TabIndex = 18;
            // 
            // blockingtime_edit
            // 
            this.blockingtime_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.blockingtime_edit.Location = new System.Drawing.Point(408, 182);
            this.blockingtime_edit.Margin = new System.Windows.Forms.Padding(2);
            this.blockingtime_edit.Name = "blockingtime_edit";
            this.blockingtime_edit.Size = new System.Drawing.Size(217, 26);
            this.blockingtime_edit.TabIndex = 16;
            this.blockingtime_edit.Text = "Sperrzeiten...";
            this.blockingtime_edit.UseVisualStyleBackColor = true;
            this.blockingtime_edit.Click += new System.EventHandler(this.blockingtime_edit_Click);
            // 
            // tableLayoutPanel5a
            // 
            this.tableLayoutPanel5a.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel5a.ColumnCount = 2;
            this.tableLayoutPanel5a.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel5a.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel5a.Controls.Add(this.system_device_followupTime_label, 0, 0);
            this.tableLayoutPanel5a.Controls.Add(this.system_device_followupTime, 1, 0);
            this.tableLayoutPanel5a.Location = new System.Drawing.Point(406, 116);
            this.tableLayoutPanel5a.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5a.Name = "tableLayoutPanel5a";
            this.tableLayoutPanel5a.RowCount = 1;
            this.tableLayoutPanel5a.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5a.Size = new System.Drawing.Size(221, 33);
            this.tableLayoutPanel5a.TabIndex = 11;
            // 
            // system_device_followupTime_label
            // 
            this.system_device_followupTime_label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_followupTime_label.Location = new System.Drawing.Point(3, 0);
            this.system_device_followupTime_label.Name = "system_device_followupTime_label";
            this.system_device_followupTime_label.Size = new System.Drawing.Size(60, 33);
            this.system_device_followupTime_label.TabIndex = 0;
            this.system_device_followupTime_label.Text = "Dauer:";
            this.system_device_followupTime_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // system_device_followupTime
            // 
            this.system_device_followupTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_followupTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.system_device_followupTime.FormattingEnabled = true;
            this.system_device_followupTime.Location = new System.Drawing.Point(69, 6);
            this.system_device_followupTime.Name = "system_device_followupTime";
            this.system_device_followupTime.Size = new System.Drawing.Size(149, 21);
            this.system_device_followupTime.TabIndex = 1;
            this.system_device_followupTime.SelectedIndexChanged += new System.EventHandler(this.System_device_followupTime_SelectedIndexChanged);
            // 
            // blockingtime_aktiv
            // 
            this.blockingtime_aktiv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.blockingtime_aktiv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.blockingtime_aktiv.FormattingEnabled = true;
            this.blockingtime_aktiv.Items.AddRange(new object[] {
            "Aus",
            "Ein"});
            this.blockingtime_aktiv.Location = new System.Drawing.Point(159, 184);
            this.blockingtime_aktiv.Name = "blockingtime_aktiv";
            this.blockingtime_aktiv.Size = new System.Drawing.Size(244, 21);
            this.blockingtime_aktiv.TabIndex = 15;
            this.blockingtime_aktiv.SelectedIndexChanged += new System.EventHandler(this.Blockingtime_aktiv_SelectedIndexChanged);
            // 
            // blockingtime_aktiv_label
            // 
            this.blockingtime_aktiv_label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.blockingtime_aktiv_label.Location = new System.Drawing.Point(3, 178);
            this.blockingtime_aktiv_label.Name = "blockingtime_aktiv_label";
            this.blockingtime_aktiv_label.Size = new System.Drawing.Size(150, 34);
            this.blockingtime_aktiv_label.TabIndex = 14;
            this.blockingtime_aktiv_label.Text = "Sperrzeiten:";
            this.blockingtime_aktiv_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // system_device_extStart
            // 
            this.system_device_extStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_extStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.system_device_extStart.FormattingEnabled = true;
            this.system_device_extStart.Location = new System.Drawing.Point(159, 153);
            this.system_device_extStart.Name = "system_device_extStart";
            this.system_device_extStart.Size = new System.Drawing.Size(244, 21);
            this.system_device_extStart.TabIndex = 13;
            this.system_device_extStart.SelectedIndexChanged += new System.EventHandler(this.System_device_extStart_SelectedIndexChanged);
            // 
            // system_device_extStart_label
            // 
            this.system_device_extStart_label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_extStart_label.Location = new System.Drawing.Point(3, 149);
            this.system_device_extStart_label.Name = "system_device_extStart_label";
            this.system_device_extStart_label.Size = new System.Drawing.Size(150, 29);
            this.system_device_extStart_label.TabIndex = 12;
            this.system_device_extStart_label.Text = "Externer Start:";
            this.system_device_extStart_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // system_device_restartLock_label
            // 
            this.system_device_restartLock_label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_restartLock_label.Location = new System.Drawing.Point(3, 29);
            this.system_device_restartLock_label.Name = "system_device_restartLock_label";
            this.system_device_restartLock_label.Size = new System.Drawing.Size(150, 29);
            this.system_device_restartLock_label.TabIndex = 3;
            this.system_device_restartLock_label.Text = "Wiedereinschaltsperre:";
            this.system_device_restartLock_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // system_device_restartLock
            // 
            this.system_device_restartLock.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.system_device_restartLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.system_device_restartLock.FormattingEnabled = true;
            this.system_device_restartLock.Location = new System.Drawing.Point(159, 33);
            this.system_device_restartLock.Name = "system_device_restartLock";
            this.system_device_restartLock.Size = new System.Drawing.Size(89, 21);
            this.system_device_restartLock.TabIndex = 4;
            this.system_device_restartLock.SelectedIndexChanged += new System.EventHandler(this.System_device_restartLock_SelectedIndexChanged);
            // 
            // system_device_doorRelease_label
            // 
            this.system_device_doorRelease_label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_doorRelease_label.Location = new System.Drawing.Point(3, 58);
            this.system_device_doorRelease_label.Name = "system_device_doorRelease_label";
            this.system_device_doorRelease_label.Size = new System.Drawing.Size(150, 29);
            this.system_device_doorRelease_label.TabIndex = 5;
            this.system_device_doorRelease_label.Text = "Türentriegelung:";
            this.system_device_doorRelease_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // system_device_followupTime_relais
            // 
            this.system_device_followupTime_relais.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_followupTime_relais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.system_device_followupTime_relais.FormattingEnabled = true;
            this.system_device_followupTime_relais.Location = new System.Drawing.Point(159, 122);
            this.system_device_followupTime_relais.Name = "system_device_followupTime_relais";
            this.system_device_followupTime_relais.Size = new System.Drawing.Size(244, 21);
            this.system_device_followupTime_relais.TabIndex = 10;
            this.system_device_followupTime_relais.SelectedIndexChanged += new System.EventHandler(this.System_device_followupTime_relais_SelectedIndexChanged);
            // 
            // system_device_doorRelease
            // 
            this.system_device_doorRelease.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.system_device_doorRelease.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.system_device_doorRelease.FormattingEnabled = true;
            this.system_device_doorRelease.Items.AddRange(new object[] {
            "Aus",
            "Ein"});
            this.system_device_doorRelease.Location = new System.Drawing.Point(159, 62);
            this.system_device_doorRelease.Name = "system_device_doorRelease";
            this.system_device_doorRelease.Size = new System.Drawing.Size(88, 21);
            this.system_device_doorRelease.TabIndex = 6;
            this.system_device_doorRelease.SelectedIndexChanged += new System.EventHandler(this.System_device_doorRelease_SelectedIndexChanged);
            // 
            // system_device_leadTime_label
            // 
            this.system_device_leadTime_label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_leadTime_label.Location = new System.Drawing.Point(3, 87);
            this.system_device_leadTime_label.Name = "system_device_leadTime_label";
            this.system_device_leadTime_label.Size = new System.Drawing.Size(150, 29);
            this.system_device_leadTime_label.TabIndex = 7;
            this.system_device_leadTime_label.Text = "Vorlaufzeit:";
            this.system_device_leadTime_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // system_device_followupTime_out_label
            // 
            this.system_device_followupTime_out_label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_followupTime_out_label.Location = new System.Drawing.Point(3, 116);
            this.system_device_followupTime_out_label.Name = "system_device_followupTime_out_label";
            this.system_device_followupTime_out_label.Size = new System.Drawing.Size(150, 33);
            this.system_device_followupTime_out_label.TabIndex = 9;
            this.system_device_followupTime_out_label.Text = "Nachlaufzeit:";
            this.system_device_followupTime_out_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // system_device_leadTime
            // 
            this.system_device_leadTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.system_device_leadTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.system_device_leadTime.FormattingEnabled = true;
            this.system_device_leadTime.Location = new System.Drawing.Point(159, 91);
            this.system_device_leadTime.Name = "system_device_leadTime";
            this.system_device_leadTime.Size = new System.Drawing.Size(88, 21);
            this.system_device_leadTime.TabIndex = 8;
            this.system_device_leadTime.SelectedIndexChanged += new System.EventHandler(this.System_device_leadTime_SelectedIndexChanged);
            // 
            // tariff_HTNT_edit_HT
            // 
            this.tariff_HTNT_edit_HT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tariff_HTNT_edit_HT.Location = new System.Drawing.Point(52, 3);
            this.tariff_HTNT_edit_HT.Margin = new System.Windows.Forms.Padding(2);
            this.tariff_HTNT_edit_HT.Name = "tariff_HTNT_edit_HT";
            this.tariff_HTNT_edit_HT.Size = new System.Drawing.Size(96, 26);
            this.tariff_HTNT_edit_HT.TabIndex = 1;
            this.tariff_HTNT_edit_HT.Text = "HT";
            this.tariff_HTNT_edit_HT.UseVisualStyleBackColor = true;
            this.tariff_HTNT_edit_HT.Click += new System.EventHandler(this.Tariff_HTNT_edit_HT_Click);
            // 
            // tariff_HTNT_edit_NT
            // 
            this.tariff_HTNT_edit_NT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tariff_HTNT_edit_NT.Location = new System.Drawing.Point(152, 3);
            this.tariff_HTNT_edit_NT.Margin = new System.Windows.Forms.Padding(2);
            this.tariff_HTNT_edit_NT.Name = "tariff_HTNT_edit_NT";
            this.tariff_HTNT_edit_NT.Size = new System.Drawing.Size(96, 26);
            this.tariff_HTNT_edit_NT.TabIndex = 2;
            this.tariff_HTNT_edit_NT.Text = "NT";
            this.tariff_HTNT_edit_NT.UseVisualStyleBackColor = true;
            this.tariff_HTNT_edit_NT.Click += new System.EventHandler(this.Tariff_HTNT_edit_NT_Click);
            // 
            // tariff_HTNT_aktiv
            // 
            this.tariff_HTNT_aktiv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tariff_HTNT_aktiv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tariff_HTNT_aktiv.FormattingEnabled = true;
            this.tariff_HTNT_aktiv.Items.AddRange(new object[] {
            "Aus",
            "Ein"});
            this.tariff_HTNT_aktiv.Location = new System.Drawing.Point(3, 6);
            this.tariff_HTNT_aktiv.Name = "tariff_HTNT_aktiv";
            this.tariff_HTNT_aktiv.Size = new System.Drawing.Size(44, 21);
            this.tariff_HTNT_aktiv.TabIndex = 0;
            this.tariff_HTNT_aktiv.SelectedIndexChanged += new System.EventHandler(this.Tariff_HTNT_aktiv_SelectedIndexChanged);
            // 
            // tariff_HTNT_aktiv_label
            // 
            this.tariff_HTNT_aktiv_label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tariff_HTNT_aktiv_label.Location = new System.Drawing.Point(3, 66);
            this.tariff_HTNT_aktiv_label.Name = "tariff_HTNT_aktiv_label";
            this.tariff_HTNT_aktiv_label.Size = new System.Drawing.Size(150, 33);
            this.tariff_HTNT_aktiv_label.TabIndex = 6;
            this.tariff_HTNT_aktiv_label.Text = "Dynamische Tarifierung:";
            this.tariff_HTNT_aktiv_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tableLayoutPanel4);
            this.groupBox1.Location = new System.Drawing.Point(3, 137);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(638, 155);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tarif";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel4a, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.tariff_HTNT_table_edit, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.tariff_interval_label, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.tariff_reset_runtime_label, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.tariff_cost, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.tariff_reset_runtime, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.tariff_HTNT_aktiv_label, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.tariff_interval, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.tariff_cost_edit, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.tariff_interval_edit, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.tariff_cost_label, 0, 1);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(6, 17);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(625, 134);
            this.tableLayoutPanel4.TabIndex = 18;
            // 
            // tableLayoutPanel4a
            // 
            this.tableLayoutPanel4a.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4a.ColumnCount = 3;
            this.tableLayoutPanel4a.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4a.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel4a.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel4a.Controls.Add(this.tariff_HTNT_aktiv, 0, 0);
            this.tableLayoutPanel4a.Controls.Add(this.tariff_HTNT_edit_HT, 1, 0);
            this.tableLayoutPanel4a.Controls.Add(this.tariff_HTNT_edit_NT, 2, 0);
            this.tableLayoutPanel4a.Location = new System.Drawing.Point(156, 66);
            this.tableLayoutPanel4a.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4a.Name = "tableLayoutPanel4a";
            this.tableLayoutPanel4a.RowCount = 1;
            this.tableLayoutPanel4a.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4a.Size = new System.Drawing.Size(250, 33);
            this.tableLayoutPanel4a.TabIndex = 7;
            // 
            // tariff_HTNT_table_edit
            // 
            this.tariff_HTNT_table_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tariff_HTNT_table_edit.Location = new System.Drawing.Point(408, 69);
            this.tariff_HTNT_table_edit.Margin = new System.Windows.Forms.Padding(2);
            this.tariff_HTNT_table_edit.Name = "tariff_HTNT_table_edit";
            this.tariff_HTNT_table_edit.Size = new System.Drawing.Size(215, 26);
            this.tariff_HTNT_table_edit.TabIndex = 8;
            this.tariff_HTNT_table_edit.Text = "HT/NT Zeiten...";
            this.tariff_HTNT_table_edit.UseVisualStyleBackColor = true;
            this.tariff_HTNT_table_edit.Click += new System.EventHandler(this.tariff_HTNT_table_edit_Click);
            // 
            // tariff_cost
            // 
            this.tariff_cost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tariff_cost.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tariff_cost.Location = new System.Drawing.Point(158, 40);
            this.tariff_cost.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tariff_cost.Name = "tariff_cost";
            this.tariff_cost.Size = new System.Drawing.Size(246, 19);
            this.tariff_cost.TabIndex = 4;
            this.tariff_cost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tariff_interval
            // 
            this.tariff_interval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tariff_interval.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tariff_interval.Location = new System.Drawing.Point(158, 7);
            this.tariff_interval.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tariff_interval.Name = "tariff_interval";
            this.tariff_interval.Size = new System.Drawing.Size(246, 19);
            this.tariff_interval.TabIndex = 1;
            this.tariff_interval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.device_box, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.optionen_box, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(80, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(644, 537);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxDevice, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(726, 537);
            this.tableLayoutPanel1.TabIndex = 17;
            // 
            // TabDeviceZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Location = new System.Drawing.Point(3, 0);
            this.Name = "TabDeviceZ";
            this.Size = new System.Drawing.Size(724, 537);
            this.device_box.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3a.ResumeLayout(false);
            this.tableLayoutPanel3b.ResumeLayout(false);
            this.tableLayoutPanel3b.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice)).EndInit();
            this.optionen_box.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5a.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4a.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox device_box;
        private System.Windows.Forms.ComboBox system_device_type;
        private System.Windows.Forms.Label system_device_type_label;
        private System.Windows.Forms.Label system_device_status_label;
        private System.Windows.Forms.Label tariff_cost_label;
        private System.Windows.Forms.Label tariff_interval_label;
        private System.Windows.Forms.Label tariff_reset_runtime_label;
        private System.Windows.Forms.ComboBox tariff_reset_runtime;
        private System.Windows.Forms.ComboBox systen_device_deactivated;
        private System.Windows.Forms.Label systen_device_deactivated_label;
        private System.Windows.Forms.ComboBox system_device_mainrelais;
        private System.Windows.Forms.Label system_device_mainrelais_label;
        private System.Windows.Forms.ComboBox system_device_akkSignal;
        private System.Windows.Forms.ComboBox system_device_extSignal;
        private System.Windows.Forms.Label system_device_extSignal_label;
        private System.Windows.Forms.GroupBox optionen_box;
        private System.Windows.Forms.ComboBox system_device_restartLock;
        private System.Windows.Forms.Label system_device_restartLock_label;
        private System.Windows.Forms.ComboBox system_device_doorRelease;
        private System.Windows.Forms.Label system_device_doorRelease_label;
        private System.Windows.Forms.Label system_device_leadTime_label;
        private System.Windows.Forms.ComboBox system_device_leadTime;
        private System.Windows.Forms.Label system_device_followupTime_label;
        private System.Windows.Forms.ComboBox system_device_followupTime_relais;
        private System.Windows.Forms.ComboBox system_device_followupTime;
        private System.Windows.Forms.Label system_device_followupTime_out_label;
        private System.Windows.Forms.ComboBox system_device_extStart;
        private System.Windows.Forms.Label system_device_extStart_label;
        private System.Windows.Forms.Button tariff_interval_edit;
        private System.Windows.Forms.Button tariff_cost_edit;
        private System.Windows.Forms.ComboBox blockingtime_aktiv;
        private System.Windows.Forms.Label blockingtime_aktiv_label;
        private System.Windows.Forms.Button tariff_HTNT_edit_HT;
        private System.Windows.Forms.Button tariff_HTNT_edit_NT;
        private System.Windows.Forms.ComboBox tariff_HTNT_aktiv;
        private System.Windows.Forms.Label tariff_HTNT_aktiv_label;
        private System.Windows.Forms.PictureBox pictureBoxDevice;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label system_device_status;
        private System.Windows.Forms.Label tariff_interval;
        private System.Windows.Forms.Label tariff_cost;
        private System.Windows.Forms.Button tariff_HTNT_table_edit;
        private System.Windows.Forms.Button blockingtime_edit;
        private System.Windows.Forms.Button system_device_type_str_set;
        private System.Windows.Forms.TextBox system_device_type_str;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3a;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3b;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4a;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5a;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
