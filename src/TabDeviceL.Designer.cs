namespace ZentaTor
{
    partial class TabDeviceL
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
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tariff_pulseRatio_set = new System.Windows.Forms.Button();
            this.tariff_pulseRatio = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.system_device_type_str_set = new System.Windows.Forms.Button();
            this.system_device_type_str = new System.Windows.Forms.TextBox();
            this.system_device_type_label = new System.Windows.Forms.Label();
            this.system_device_type = new System.Windows.Forms.ComboBox();
            this.system_device_mainrelais_label = new System.Windows.Forms.Label();
            this.system_device_status = new System.Windows.Forms.Label();
            this.system_device_mainrelais = new System.Windows.Forms.ComboBox();
            this.systen_device_deactivated = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.system_device_pulseInput_label = new System.Windows.Forms.Label();
            this.system_device_status_label = new System.Windows.Forms.Label();
            this.systen_device_deactivated_label = new System.Windows.Forms.Label();
            this.system_device_pulseInput = new System.Windows.Forms.ComboBox();
            this.tariff_medium_label = new System.Windows.Forms.Label();
            this.tariff_medium = new System.Windows.Forms.ComboBox();
            this.tariff_cost = new System.Windows.Forms.Label();
            this.tariff_quantity = new System.Windows.Forms.Label();
            this.tariff_quantity_set = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tariff_cost_edit = new System.Windows.Forms.Button();
            this.tariff_cost_label = new System.Windows.Forms.Label();
            this.tariff_reset_impulse = new System.Windows.Forms.ComboBox();
            this.tariff_reset_impulse_label = new System.Windows.Forms.Label();
            this.pictureBoxDevice = new System.Windows.Forms.PictureBox();
            this.optionen_box = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.blockingtime_edit = new System.Windows.Forms.Button();
            this.blockingtime_aktiv_label = new System.Windows.Forms.Label();
            this.blockingtime_aktiv = new System.Windows.Forms.ComboBox();
            this.tariff_HTNT_edit_HT = new System.Windows.Forms.Button();
            this.tariff_HTNT_edit_NT = new System.Windows.Forms.Button();
            this.tariff_HTNT_aktiv = new System.Windows.Forms.ComboBox();
            this.tariff_HTNT_aktiv_label = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tariff_HTNT_table_edit = new System.Windows.Forms.Button();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.device_box.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice)).BeginInit();
            this.optionen_box.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // device_box
            // 
            this.device_box.Controls.Add(this.tableLayoutPanel3);
            this.device_box.Dock = System.Windows.Forms.DockStyle.Fill;
            this.device_box.Location = new System.Drawing.Point(3, 3);
            this.device_box.Name = "device_box";
            this.device_box.Size = new System.Drawing.Size(638, 235);
            this.device_box.TabIndex = 0;
            this.device_box.TabStop = false;
            this.device_box.Text = "Gerät";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel5, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.system_device_type_label, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.system_device_type, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.system_device_mainrelais_label, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.system_device_status, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.system_device_mainrelais, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.systen_device_deactivated, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.label2, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.system_device_pulseInput_label, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.system_device_status_label, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.systen_device_deactivated_label, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.system_device_pulseInput, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.tariff_medium_label, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.tariff_medium, 1, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 7;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(632, 216);
            this.tableLayoutPanel3.TabIndex = 18;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.tariff_pulseRatio_set, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.tariff_pulseRatio, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(158, 124);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(252, 30);
            this.tableLayoutPanel5.TabIndex = 19;
            // 
            // tariff_pulseRatio_set
            // 
            this.tariff_pulseRatio_set.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tariff_pulseRatio_set.Location = new System.Drawing.Point(128, 5);
            this.tariff_pulseRatio_set.Margin = new System.Windows.Forms.Padding(2);
            this.tariff_pulseRatio_set.Name = "tariff_pulseRatio_set";
            this.tariff_pulseRatio_set.Size = new System.Drawing.Size(34, 20);
            this.tariff_pulseRatio_set.TabIndex = 12;
            this.tariff_pulseRatio_set.Text = "...";
            this.tariff_pulseRatio_set.UseVisualStyleBackColor = true;
            this.tariff_pulseRatio_set.Click += new System.EventHandler(this.Tariff_pulseRatio_set_Click);
            // 
            // tariff_pulseRatio
            // 
            this.tariff_pulseRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tariff_pulseRatio.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tariff_pulseRatio.Location = new System.Drawing.Point(2, 6);
            this.tariff_pulseRatio.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tariff_pulseRatio.Name = "tariff_pulseRatio";
            this.tariff_pulseRatio.Size = new System.Drawing.Size(122, 18);
            this.tariff_pulseRatio.TabIndex = 11;
            this.tariff_pulseRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.system_device_type_str_set, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.system_device_type_str, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(410, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(222, 34);
            this.tableLayoutPanel4.TabIndex = 19;
            // 
            // system_device_type_str_set
            // 
            this.system_device_type_str_set.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_type_str_set.Location = new System.Drawing.Point(113, 3);
            this.system_device_type_str_set.Margin = new System.Windows.Forms.Padding(2);
            this.system_device_type_str_set.Name = "system_device_type_str_set";
            this.system_device_type_str_set.Size = new System.Drawing.Size(107, 28);
            this.system_device_type_str_set.TabIndex = 3;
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
            this.system_device_type_str.Size = new System.Drawing.Size(107, 20);
            this.system_device_type_str.TabIndex = 2;
            // 
            // system_device_type_label
            // 
            this.system_device_type_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.system_device_type_label.Location = new System.Drawing.Point(3, 0);
            this.system_device_type_label.Name = "system_device_type_label";
            this.system_device_type_label.Size = new System.Drawing.Size(152, 34);
            this.system_device_type_label.TabIndex = 0;
            this.system_device_type_label.Text = "Gerätetyp:";
            this.system_device_type_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.system_device_type.Location = new System.Drawing.Point(161, 6);
            this.system_device_type.Name = "system_device_type";
            this.system_device_type.Size = new System.Drawing.Size(246, 21);
            this.system_device_type.TabIndex = 1;
            this.system_device_type.SelectedIndexChanged += new System.EventHandler(this.System_device_type_SelectedIndexChanged);
            // 
            // system_device_mainrelais_label
            // 
            this.system_device_mainrelais_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.system_device_mainrelais_label.Location = new System.Drawing.Point(3, 34);
            this.system_device_mainrelais_label.Name = "system_device_mainrelais_label";
            this.system_device_mainrelais_label.Size = new System.Drawing.Size(152, 30);
            this.system_device_mainrelais_label.TabIndex = 4;
            this.system_device_mainrelais_label.Text = "Ausgang:";
            this.system_device_mainrelais_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // system_device_status
            // 
            this.system_device_status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.system_device_status.Location = new System.Drawing.Point(160, 191);
            this.system_device_status.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.system_device_status.Name = "system_device_status";
            this.system_device_status.Size = new System.Drawing.Size(248, 18);
            this.system_device_status.TabIndex = 16;
            this.system_device_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // system_device_mainrelais
            // 
            this.system_device_mainrelais.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_mainrelais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.system_device_mainrelais.FormattingEnabled = true;
            this.system_device_mainrelais.Location = new System.Drawing.Point(161, 38);
            this.system_device_mainrelais.Name = "system_device_mainrelais";
            this.system_device_mainrelais.Size = new System.Drawing.Size(246, 21);
            this.system_device_mainrelais.TabIndex = 5;
            this.system_device_mainrelais.SelectedIndexChanged += new System.EventHandler(this.System_device_mainrelais_SelectedIndexChanged);
            // 
            // systen_device_deactivated
            // 
            this.systen_device_deactivated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.systen_device_deactivated.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.systen_device_deactivated.FormattingEnabled = true;
            this.systen_device_deactivated.Items.AddRange(new object[] {
            "Aktiviert",
            "Deaktiviert"});
            this.systen_device_deactivated.Location = new System.Drawing.Point(161, 158);
            this.systen_device_deactivated.Name = "systen_device_deactivated";
            this.systen_device_deactivated.Size = new System.Drawing.Size(246, 21);
            this.systen_device_deactivated.TabIndex = 14;
            this.systen_device_deactivated.SelectedIndexChanged += new System.EventHandler(this.Systen_device_deactivated_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 30);
            this.label2.TabIndex = 10;
            this.label2.Text = "Impulswertigkeit:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // system_device_pulseInput_label
            // 
            this.system_device_pulseInput_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.system_device_pulseInput_label.Location = new System.Drawing.Point(3, 64);
            this.system_device_pulseInput_label.Name = "system_device_pulseInput_label";
            this.system_device_pulseInput_label.Size = new System.Drawing.Size(152, 30);
            this.system_device_pulseInput_label.TabIndex = 6;
            this.system_device_pulseInput_label.Text = "Impulseingang:";
            this.system_device_pulseInput_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // system_device_status_label
            // 
            this.system_device_status_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.system_device_status_label.Location = new System.Drawing.Point(3, 184);
            this.system_device_status_label.Name = "system_device_status_label";
            this.system_device_status_label.Size = new System.Drawing.Size(152, 32);
            this.system_device_status_label.TabIndex = 15;
            this.system_device_status_label.Text = "Status:";
            this.system_device_status_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // systen_device_deactivated_label
            // 
            this.systen_device_deactivated_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systen_device_deactivated_label.Location = new System.Drawing.Point(3, 154);
            this.systen_device_deactivated_label.Name = "systen_device_deactivated_label";
            this.systen_device_deactivated_label.Size = new System.Drawing.Size(152, 30);
            this.systen_device_deactivated_label.TabIndex = 13;
            this.systen_device_deactivated_label.Text = "Gerät:";
            this.systen_device_deactivated_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // system_device_pulseInput
            // 
            this.system_device_pulseInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.system_device_pulseInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.system_device_pulseInput.FormattingEnabled = true;
            this.system_device_pulseInput.Location = new System.Drawing.Point(161, 68);
            this.system_device_pulseInput.Name = "system_device_pulseInput";
            this.system_device_pulseInput.Size = new System.Drawing.Size(246, 21);
            this.system_device_pulseInput.TabIndex = 7;
            this.system_device_pulseInput.SelectedIndexChanged += new System.EventHandler(this.System_device_pulseInput_SelectedIndexChanged);
            // 
            // tariff_medium_label
            // 
            this.tariff_medium_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tariff_medium_label.Location = new System.Drawing.Point(3, 94);
            this.tariff_medium_label.Name = "tariff_medium_label";
            this.tariff_medium_label.Size = new System.Drawing.Size(152, 30);
            this.tariff_medium_label.TabIndex = 8;
            this.tariff_medium_label.Text = "Medium:";
            this.tariff_medium_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tariff_medium
            // 
            this.tariff_medium.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tariff_medium.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tariff_medium.FormattingEnabled = true;
            this.tariff_medium.Items.AddRange(new object[] {
            "Elektrizität",
            "Wasser"});
            this.tariff_medium.Location = new System.Drawing.Point(161, 98);
            this.tariff_medium.Name = "tariff_medium";
            this.tariff_medium.Size = new System.Drawing.Size(246, 21);
            this.tariff_medium.TabIndex = 9;
            this.tariff_medium.SelectedIndexChanged += new System.EventHandler(this.Tariff_medium_SelectedIndexChanged);
            // 
            // tariff_cost
            // 
            this.tariff_cost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tariff_cost.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tariff_cost.Location = new System.Drawing.Point(160, 52);
            this.tariff_cost.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tariff_cost.Name = "tariff_cost";
            this.tariff_cost.Size = new System.Drawing.Size(249, 18);
            this.tariff_cost.TabIndex = 4;
            this.tariff_cost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tariff_quantity
            // 
            this.tariff_quantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tariff_quantity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tariff_quantity.Location = new System.Drawing.Point(160, 11);
            this.tariff_quantity.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tariff_quantity.Name = "tariff_quantity";
            this.tariff_quantity.Size = new System.Drawing.Size(249, 18);
            this.tariff_quantity.TabIndex = 1;
            this.tariff_quantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tariff_quantity_set
            // 
            this.tariff_quantity_set.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tariff_quantity_set.Location = new System.Drawing.Point(413, 7);
            this.tariff_quantity_set.Margin = new System.Windows.Forms.Padding(2);
            this.tariff_quantity_set.Name = "tariff_quantity_set";
            this.tariff_quantity_set.Size = new System.Drawing.Size(34, 26);
            this.tariff_quantity_set.TabIndex = 2;
            this.tariff_quantity_set.Text = "...";
            this.tariff_quantity_set.UseVisualStyleBackColor = true;
            this.tariff_quantity_set.Click += new System.EventHandler(this.tariff_quantity_set_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 41);
            this.label1.TabIndex = 0;
            this.label1.Text = "Menge pro Vorgang:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tariff_cost_edit
            // 
            this.tariff_cost_edit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tariff_cost_edit.Location = new System.Drawing.Point(413, 48);
            this.tariff_cost_edit.Margin = new System.Windows.Forms.Padding(2);
            this.tariff_cost_edit.Name = "tariff_cost_edit";
            this.tariff_cost_edit.Size = new System.Drawing.Size(34, 26);
            this.tariff_cost_edit.TabIndex = 5;
            this.tariff_cost_edit.Text = "...";
            this.tariff_cost_edit.UseVisualStyleBackColor = true;
            this.tariff_cost_edit.Click += new System.EventHandler(this.tariff_cost_edit_Click);
            // 
            // tariff_cost_label
            // 
            this.tariff_cost_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tariff_cost_label.Location = new System.Drawing.Point(3, 41);
            this.tariff_cost_label.Name = "tariff_cost_label";
            this.tariff_cost_label.Size = new System.Drawing.Size(152, 41);
            this.tariff_cost_label.TabIndex = 3;
            this.tariff_cost_label.Text = "Betrag pro Menge:";
            this.tariff_cost_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tariff_reset_impulse
            // 
            this.tariff_reset_impulse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tariff_reset_impulse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tariff_reset_impulse.FormattingEnabled = true;
            this.tariff_reset_impulse.Items.AddRange(new object[] {
            "Aufaddieren",
            "Zurücksetzen"});
            this.tariff_reset_impulse.Location = new System.Drawing.Point(161, 133);
            this.tariff_reset_impulse.Name = "tariff_reset_impulse";
            this.tariff_reset_impulse.Size = new System.Drawing.Size(247, 21);
            this.tariff_reset_impulse.TabIndex = 12;
            this.tariff_reset_impulse.SelectedIndexChanged += new System.EventHandler(this.Tariff_reset_impulse_SelectedIndexChanged);
            // 
            // tariff_reset_impulse_label
            // 
            this.tariff_reset_impulse_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tariff_reset_impulse_label.Location = new System.Drawing.Point(3, 123);
            this.tariff_reset_impulse_label.Name = "tariff_reset_impulse_label";
            this.tariff_reset_impulse_label.Size = new System.Drawing.Size(152, 41);
            this.tariff_reset_impulse_label.TabIndex = 11;
            this.tariff_reset_impulse_label.Text = "Restimpulse:";
            this.tariff_reset_impulse_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // optionen_box
            // 
            this.optionen_box.Controls.Add(this.tableLayoutPanel8);
            this.optionen_box.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionen_box.Location = new System.Drawing.Point(3, 431);
            this.optionen_box.Name = "optionen_box";
            this.optionen_box.Size = new System.Drawing.Size(638, 103);
            this.optionen_box.TabIndex = 2;
            this.optionen_box.TabStop = false;
            this.optionen_box.Text = "Optionen:";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel8.Controls.Add(this.blockingtime_edit, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.blockingtime_aktiv_label, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.blockingtime_aktiv, 1, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(632, 84);
            this.tableLayoutPanel8.TabIndex = 18;
            // 
            // blockingtime_edit
            // 
            this.blockingtime_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.blockingtime_edit.Location = new System.Drawing.Point(412, 8);
            this.blockingtime_edit.Margin = new System.Windows.Forms.Padding(2);
            this.blockingtime_edit.Name = "blockingtime_edit";
            this.blockingtime_edit.Size = new System.Drawing.Size(218, 26);
            this.blockingtime_edit.TabIndex = 13;
            this.blockingtime_edit.Text = "Sperrzeiten...";
            this.blockingtime_edit.UseVisualStyleBackColor = true;
            this.blockingtime_edit.Click += new System.EventHandler(this.blockingtime_edit_Click);
            // 
            // blockingtime_aktiv_label
            // 
            this.blockingtime_aktiv_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.blockingtime_aktiv_label.Location = new System.Drawing.Point(3, 0);
            this.blockingtime_aktiv_label.Name = "blockingtime_aktiv_label";
            this.blockingtime_aktiv_label.Size = new System.Drawing.Size(152, 42);
            this.blockingtime_aktiv_label.TabIndex = 0;
            this.blockingtime_aktiv_label.Text = "Sperrzeiten:";
            this.blockingtime_aktiv_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // blockingtime_aktiv
            // 
            this.blockingtime_aktiv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.blockingtime_aktiv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.blockingtime_aktiv.FormattingEnabled = true;
            this.blockingtime_aktiv.Items.AddRange(new object[] {
            "Aus",
            "Ein"});
            this.blockingtime_aktiv.Location = new System.Drawing.Point(161, 10);
            this.blockingtime_aktiv.Name = "blockingtime_aktiv";
            this.blockingtime_aktiv.Size = new System.Drawing.Size(246, 21);
            this.blockingtime_aktiv.TabIndex = 1;
            this.blockingtime_aktiv.SelectedIndexChanged += new System.EventHandler(this.Blockingtime_aktiv_SelectedIndexChanged);
            // 
            // tariff_HTNT_edit_HT
            // 
            this.tariff_HTNT_edit_HT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tariff_HTNT_edit_HT.Location = new System.Drawing.Point(52, 7);
            this.tariff_HTNT_edit_HT.Margin = new System.Windows.Forms.Padding(2);
            this.tariff_HTNT_edit_HT.Name = "tariff_HTNT_edit_HT";
            this.tariff_HTNT_edit_HT.Size = new System.Drawing.Size(97, 26);
            this.tariff_HTNT_edit_HT.TabIndex = 8;
            this.tariff_HTNT_edit_HT.Text = "HT";
            this.tariff_HTNT_edit_HT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tariff_HTNT_edit_HT.UseVisualStyleBackColor = true;
            this.tariff_HTNT_edit_HT.Click += new System.EventHandler(this.Tariff_HTNT_edit_HT_Click);
            // 
            // tariff_HTNT_edit_NT
            // 
            this.tariff_HTNT_edit_NT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tariff_HTNT_edit_NT.Location = new System.Drawing.Point(153, 7);
            this.tariff_HTNT_edit_NT.Margin = new System.Windows.Forms.Padding(2);
            this.tariff_HTNT_edit_NT.Name = "tariff_HTNT_edit_NT";
            this.tariff_HTNT_edit_NT.Size = new System.Drawing.Size(98, 26);
            this.tariff_HTNT_edit_NT.TabIndex = 9;
            this.tariff_HTNT_edit_NT.Text = "NT";
            this.tariff_HTNT_edit_NT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tariff_HTNT_aktiv.Location = new System.Drawing.Point(3, 10);
            this.tariff_HTNT_aktiv.Name = "tariff_HTNT_aktiv";
            this.tariff_HTNT_aktiv.Size = new System.Drawing.Size(44, 21);
            this.tariff_HTNT_aktiv.TabIndex = 7;
            this.tariff_HTNT_aktiv.SelectedIndexChanged += new System.EventHandler(this.Tariff_HTNT_aktiv_SelectedIndexChanged);
            // 
            // tariff_HTNT_aktiv_label
            // 
            this.tariff_HTNT_aktiv_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tariff_HTNT_aktiv_label.Location = new System.Drawing.Point(3, 82);
            this.tariff_HTNT_aktiv_label.Name = "tariff_HTNT_aktiv_label";
            this.tariff_HTNT_aktiv_label.Size = new System.Drawing.Size(152, 41);
            this.tariff_HTNT_aktiv_label.TabIndex = 6;
            this.tariff_HTNT_aktiv_label.Text = "Dynamische Tarifierung:";
            this.tariff_HTNT_aktiv_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel6);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 244);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(638, 181);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tarif";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel6.Controls.Add(this.tariff_HTNT_table_edit, 2, 2);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel7, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tariff_cost_label, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.tariff_cost, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.tariff_cost_edit, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.tariff_reset_impulse, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.tariff_HTNT_aktiv_label, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.tariff_reset_impulse_label, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.tariff_quantity, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.tariff_quantity_set, 2, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(2, 15);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 4;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(634, 164);
            this.tableLayoutPanel6.TabIndex = 18;
            // 
            // tariff_HTNT_table_edit
            // 
            this.tariff_HTNT_table_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tariff_HTNT_table_edit.Location = new System.Drawing.Point(413, 89);
            this.tariff_HTNT_table_edit.Margin = new System.Windows.Forms.Padding(2);
            this.tariff_HTNT_table_edit.Name = "tariff_HTNT_table_edit";
            this.tariff_HTNT_table_edit.Size = new System.Drawing.Size(219, 26);
            this.tariff_HTNT_table_edit.TabIndex = 10;
            this.tariff_HTNT_table_edit.Text = "HT/NT Zeiten...";
            this.tariff_HTNT_table_edit.UseVisualStyleBackColor = true;
            this.tariff_HTNT_table_edit.Click += new System.EventHandler(this.tariff_HTNT_table_edit_Click);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel7.Controls.Add(this.tariff_HTNT_aktiv, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.tariff_HTNT_edit_NT, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.tariff_HTNT_edit_HT, 1, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(158, 82);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(253, 41);
            this.tableLayoutPanel7.TabIndex = 19;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxDevice, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(724, 537);
            this.tableLayoutPanel1.TabIndex = 17;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.device_box, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.optionen_box, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(80, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(644, 537);
            this.tableLayoutPanel2.TabIndex = 17;
            // 
            // TabDeviceL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "TabDeviceL";
            this.Size = new System.Drawing.Size(730, 537);
            this.device_box.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice)).EndInit();
            this.optionen_box.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox device_box;
        private System.Windows.Forms.ComboBox system_device_type;
        private System.Windows.Forms.Label system_device_type_label;
        private System.Windows.Forms.Label system_device_status_label;
        private System.Windows.Forms.Label tariff_reset_impulse_label;
        private System.Windows.Forms.ComboBox tariff_reset_impulse;
        private System.Windows.Forms.ComboBox systen_device_deactivated;
        private System.Windows.Forms.Label systen_device_deactivated_label;
        private System.Windows.Forms.ComboBox system_device_mainrelais;
        private System.Windows.Forms.Label system_device_mainrelais_label;
        private System.Windows.Forms.GroupBox optionen_box;
        private System.Windows.Forms.ComboBox blockingtime_aktiv;
        private System.Windows.Forms.Label blockingtime_aktiv_label;
        private System.Windows.Forms.Button tariff_HTNT_edit_HT;
        private System.Windows.Forms.Button tariff_HTNT_edit_NT;
        private System.Windows.Forms.ComboBox tariff_HTNT_aktiv;
        private System.Windows.Forms.Label tariff_HTNT_aktiv_label;
        private System.Windows.Forms.PictureBox pictureBoxDevice;
        private System.Windows.Forms.Label system_device_pulseInput_label;
        private System.Windows.Forms.ComboBox system_device_pulseInput;
        private System.Windows.Forms.Label tariff_medium_label;
        private System.Windows.Forms.Button tariff_pulseRatio_set;
        private System.Windows.Forms.ComboBox tariff_medium;
        private System.Windows.Forms.Button tariff_cost_edit;
        private System.Windows.Forms.Label tariff_cost_label;
        private System.Windows.Forms.Button tariff_quantity_set;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label tariff_pulseRatio;
        private System.Windows.Forms.Label tariff_quantity;
        private System.Windows.Forms.Label tariff_cost;
        private System.Windows.Forms.Label system_device_status;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button tariff_HTNT_table_edit;
        private System.Windows.Forms.Button blockingtime_edit;
        private System.Windows.Forms.Button system_device_type_str_set;
        private System.Windows.Forms.TextBox system_device_type_str;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
    }
}
