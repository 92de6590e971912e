namespace ZentaTor
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.geraetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verbindenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trennenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aktualisierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.backupSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupWiederherstellenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ansichtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vergroessernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verkleinernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerConnection = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.geraetToolStripMenuItem,
            this.ansichtToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(744, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // geraetToolStripMenuItem
            // 
            this.geraetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.verbindenToolStripMenuItem,
            this.trennenToolStripMenuItem,
            this.aktualisierenToolStripMenuItem,
            this.toolStripSeparator1,
            this.backupSpeichernToolStripMenuItem,
            this.backupWiederherstellenToolStripMenuItem,
            this.toolStripSeparator2,
            this.beendenToolStripMenuItem});
            this.geraetToolStripMenuItem.Name = "geraetToolStripMenuItem";
            this.geraetToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.geraetToolStripMenuItem.Text = "&Gerät";
            // 
            // verbindenToolStripMenuItem
            // 
            this.verbindenToolStripMenuItem.Name = "verbindenToolStripMenuItem";
            this.verbindenToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.verbindenToolStripMenuItem.Text = "&Verbinden";
            this.verbindenToolStripMenuItem.Click += new System.EventHandler(this.VerbindenToolStripMenuItem_Click);
            // 
            // trennenToolStripMenuItem
            // 
            this.trennenToolStripMenuItem.Name = "trennenToolStripMenuItem";
            this.trennenToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.trennenToolStripMenuItem.Text = "&Trennen";
            this.trennenToolStripMenuItem.Click += new System.EventHandler(this.TrennenToolStripMenuItem_Click);
            // 
            // aktualisierenToolStripMenuItem
            // 
            this.aktualisierenToolStripMenuItem.Name = "aktualisierenToolStripMenuItem";
            this.aktualisierenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.aktualisierenToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.aktualisierenToolStripMenuItem.Text = "&Aktualisieren";
            this.aktualisierenToolStripMenuItem.Click += new System.EventHandler(this.AktualisierenToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(217, 6);
            // 
            // backupSpeichernToolStripMenuItem
            // 
            this.backupSpeichernToolStripMenuItem.Name = "backupSpeichernToolStripMenuItem";
            this.backupSpeichernToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.backupSpeichernToolStripMenuItem.Text = "Backup &speichern…";
            this.backupSpeichernToolStripMenuItem.Click += new System.EventHandler(this.BackupSpeichernToolStripMenuItem_Click);
            // 
            // backupWiederherstellenToolStripMenuItem
            // 
            this.backupWiederherstellenToolStripMenuItem.Name = "backupWiederherstellenToolStripMenuItem";
            this.backupWiederherstellenToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.backupWiederherstellenToolStripMenuItem.Text = "Backup &wiederherstellen…";
            this.backupWiederherstellenToolStripMenuItem.Click += new System.EventHandler(this.BackupWiederherstellenToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(217, 6);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.beendenToolStripMenuItem.Text = "&Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.BeendenToolStripMenuItem_Click);
            // 
            // ansichtToolStripMenuItem
            // 
            this.ansichtToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vergroessernToolStripMenuItem,
            this.verkleinernToolStripMenuItem});
            this.ansichtToolStripMenuItem.Name = "ansichtToolStripMenuItem";
            this.ansichtToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.ansichtToolStripMenuItem.Text = "&Ansicht";
            // 
            // vergroessernToolStripMenuItem
            // 
            this.vergroessernToolStripMenuItem.Name = "vergroessernToolStripMenuItem";
            this.vergroessernToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.vergroessernToolStripMenuItem.Text = "Ver&größern";
            this.vergroessernToolStripMenuItem.Click += new System.EventHandler(this.VergroessernToolStripMenuItem_Click);
            // 
            // verkleinernToolStripMenuItem
            // 
            this.verkleinernToolStripMenuItem.Name = "verkleinernToolStripMenuItem";
            this.verkleinernToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.verkleinernToolStripMenuItem.Text = "Ver&kleinern";
            this.verkleinernToolStripMenuItem.Click += new System.EventHandler(this.VerkleinernToolStripMenuItem_Click);
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 24);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(744, 567);
            this.tabControl.TabIndex = 1;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 591);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(744, 22);
            this.statusStrip.TabIndex = 2;
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(96, 17);
            this.toolStripStatusLabel.Text = "Nicht verbunden";
            // 
            // timerConnection
            // 
            this.timerConnection.Enabled = true;
            this.timerConnection.Interval = 1000;
            this.timerConnection.Tick += new System.EventHandler(this.TimerConnection_Tick);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "txt";
            this.saveFileDialog.Filter = "Backup (*.txt)|*.txt|Alle Dateien (*.*)|*.*";
            this.saveFileDialog.Title = "Backup speichern";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Backup (*.txt)|*.txt|Alle Dateien (*.*)|*.*";
            this.openFileDialog.Title = "Backup wiederherstellen";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 613);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem geraetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verbindenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trennenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aktualisierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem backupSpeichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupWiederherstellenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ansichtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vergroessernToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verkleinernToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.Timer timerConnection;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
