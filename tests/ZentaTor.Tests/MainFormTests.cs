using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZentaTor.Tests
{
    /// <summary>
    /// The main window as Program creates it, against the stand-in terminal.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        private Terminal terminal;
        private MainForm form;

        public MainFormTests()
        {
            Terminal.UseRegistry();
            Terminal.ResetDevice();
            // The form is created and shown through Ui.Run and stays open for the whole test.
            // Dispose closes it the same way.
            form = Ui.Run(() =>
            {
                MainForm main = new MainForm();
                main.Show();
                return main;
            });
        }

        public void Dispose()
        {
            Ui.Run(() => form.Dispose());
            if (terminal != null) terminal.Dispose();
            Terminal.ResetDevice();
        }

        private ToolStripItem Item(string name)
        {
            // Only the drop-down items of the top menus are searched. Single fails if a name is
            // missing or appears twice.
            return form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(menu => menu.DropDownItems.Cast<ToolStripItem>()).Single(item => item.Name == name);
        }

        private void Click(string item)
        {
            Ui.Run(() => Item(item).PerformClick());
        }

        private void Connect(params string[] overrides)
        {
            // The terminal must exist before the menu click, or connecting shows a message
            // instead.
            terminal = new Terminal(overrides);
            Click("verbindenToolStripMenuItem");
        }

        private string Status
        {
            get { return Ui.Run(() => ((StatusStrip)form.Controls["statusStrip"]).Items[0].Text); }
        }

        private TabControl Tabs
        {
            get { return Ui.Find<TabControl>(form, "tabControl"); }
        }

        private T Page<T>(int number) where T : Control
        {
            // Pages are numbered from 1, like the devices, and each page's content is its first
            // control.
            return Ui.Run(() => (T)Tabs.TabPages[number - 1].Controls[0]);
        }

        private static void Select(Control page, string box, int index)
        {
            Ui.Run(() => Ui.Find<ComboBox>(page, box).SelectedIndex = index);
        }

        private static int Selected(Control page, string box)
        {
            return Ui.Run(() => Ui.Find<ComboBox>(page, box).SelectedIndex);
        }

        /// <summary>
        /// Selects an output or input that another device uses: the message comes, the selection
        /// goes back and the terminal keeps its value.
        /// </summary>
        private void SelectUsed(Control page, string box, string key)
        {
            int before = Selected(page, box);
            List<string> messages = new List<string>();
            Ui.Run(() =>
            {
                Ui.OnDialogs(Ui.Answer(DialogResult.OK, messages));
                // Index 1 belongs to another device on the pages this helper is used with, so the
                // change is refused.
                Ui.Find<ComboBox>(page, box).SelectedIndex = 1;
            });
            Assert.Equal(new[] { "ZentaTor" }, messages);
            Assert.Equal(before, Selected(page, box));
            Assert.Equal(before.ToString(), terminal.Value(key));
        }

        [Fact]
        public void StartConnectAndDisconnect()
        {
            Assert.Equal("ZentaTor", Ui.Run(() => form.Text));
            Assert.Equal("Nicht verbunden", Status);
            Assert.False(Ui.Run(() => Item("backupSpeichernToolStripMenuItem").Enabled));

            List<string> messages = new List<string>();
            // With no terminal, the connect click shows one message and the status stays
            // unchanged.
            Ui.Run(() => Ui.OnDialogs(Ui.Answer(DialogResult.OK, messages)));
            Click("verbindenToolStripMenuItem");
            Assert.Equal(new[] { "ZentaTor" }, messages);
            Assert.Equal("Nicht verbunden", Status);

            Connect();
            Assert.Equal(new[] { "Gerät 1", "Gerät 2", "Gerät 3", "Gerät 4" }, Ui.Run(() => Tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray()));
            Assert.All(Ui.Run(() => Tabs.TabPages.Cast<TabPage>().Select(p => p.Controls[0]).ToArray()), page => Assert.IsType<TabDeviceZ>(page));
            Assert.Equal("BZS 6 23050042", Status);
            // Once connected, saving a backup is enabled and connecting again is not.
            Assert.True(Ui.Run(() => Item("backupSpeichernToolStripMenuItem").Enabled && !Item("verbindenToolStripMenuItem").Enabled));

            Click("trennenToolStripMenuItem");
            Assert.Equal(0, Ui.Run(() => Tabs.TabPages.Count));
            Assert.Equal("Nicht verbunden", Status);
        }

        [Fact]
        public void TimeModePage()
        {
            // 0x04 is bit 2, Wiedereinschaltsperre, so the restart lock box is enabled. Door
            // release (bit 3) stays disabled.
            Connect("system.licenseOptions=0x04");
            TabDeviceZ page = Page<TabDeviceZ>(1);
            Assert.Equal(0, Selected(page, "system_device_type"));
            Assert.Equal("00:30:00", Ui.Run(() => Ui.Find<Label>(page, "tariff_interval").Text));
            Assert.Equal("2,00 EUR", Ui.Run(() => Ui.Find<Label>(page, "tariff_cost").Text));
            Assert.Equal(1, Selected(page, "system_device_mainrelais"));
            Assert.True(Ui.Run(() => Ui.Find<ComboBox>(page, "system_device_restartLock").Enabled));
            Assert.False(Ui.Run(() => Ui.Find<ComboBox>(page, "system_device_doorRelease").Enabled));

            Select(page, "system_device_restartLock", 5);
            Assert.Equal("1,300", terminal.Value("system.device.restartLock.1"));

            SelectUsed(Page<TabDeviceZ>(3), "system_device_mainrelais", "system.device.mainrelais.3");
        }

        [Fact]
        public void QuantityModePage()
        {
            Connect("tariff.mode=L");
            TabDeviceL page = Page<TabDeviceL>(1);
            Assert.Equal("1,00 kWh", Ui.Run(() => Ui.Find<Label>(page, "tariff_quantity").Text));
            Assert.Equal(1, Selected(page, "system_device_pulseInput"));

            // Choosing medium 1 switches the pulse ratio label to m³.
            Select(page, "tariff_medium", 1);
            Assert.Equal("1", terminal.Value("tariff.medium.1"));
            Assert.Equal("1000 Impulse/m³", Ui.Run(() => Ui.Find<Label>(page, "tariff_pulseRatio").Text));

            TabDeviceL third = Page<TabDeviceL>(3);
            SelectUsed(third, "system_device_pulseInput", "system.device.pulseInput.3");
            // Index 3 is free, so it is written to the terminal as "3".
            Select(third, "system_device_pulseInput", 3);
            Assert.Equal("3", terminal.Value("system.device.pulseInput.3"));
        }

        [Fact]
        public void ZoomInAndOut()
        {
            float size = Ui.Run(() => form.Font.Size);
            Click("vergroessernToolStripMenuItem");
            // Zooming in scales the font by 1.25, and zooming out restores the size within two
            // decimals.
            Assert.Equal(size * 1.25f, Ui.Run(() => form.Font.Size), 2);
            Click("verkleinernToolStripMenuItem");
            Assert.Equal(size, Ui.Run(() => form.Font.Size), 2);
        }

        [Fact]
        public void BackupSavedAndRestored()
        {
            Connect();
            string folder = Path.Combine(Path.GetTempPath(), "zentator-backup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "backup.txt");
            foreach (string dialog in new[] { "saveFileDialog", "openFileDialog" })
            {
                ((FileDialog)typeof(MainForm).GetField(dialog, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).FileName = file;
            }

            Ui.Run(() => Ui.OnDialogs(Ui.FileDialog("Save")));
            Click("backupSpeichernToolStripMenuItem");
            // The saved file must match ReadEx(null) exactly.
            Assert.Equal(Ui.Run(() => Device.Instance.ReadEx(null)), File.ReadAllText(file));

            Ui.Run(() => Device.Instance.Set_Tariff_Cost(1, 999));
            List<string> questions = new List<string>();
            // There is one handler for each dialog the restore opens: the file dialog, OK in
            // RestoreBackup and Yes to the question. The CommLog is closed once its close button
            // is enabled, and RestoreBackup once its OK button is disabled.
            Ui.Run(() => Ui.OnDialogs(
                Ui.FileDialog("Open"),
                Ui.Click<RestoreBackup>("buttonOK"),
                Ui.Answer(DialogResult.Yes, questions),
                Ui.Click<CommLog>("buttonClose", log => Ui.Find<Button>(log, "buttonClose").Enabled),
                Ui.Click<RestoreBackup>("buttonClose", restore => !restore.Controls.Find("buttonOK", true).Single().Enabled)));
            Click("backupWiederherstellenToolStripMenuItem");

            Assert.Equal(new[] { "ZentaTor" }, questions);
            // The restore brings cost.1 back from 999 to 200, both on the terminal and in Device.
            Assert.Equal("200", terminal.Value("tariff.cost.1"));
            Assert.Equal(200, Ui.Run(() => Device.Instance.Get_Tariff_Cost(1)));
            Assert.Equal("1", terminal.Value("system.device.mainrelais.1"));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void LostConnectionRemovesThePages()
        {
            Connect();
            // No disconnect is requested, so the form must notice the loss by itself. The test
            // therefore waits instead of checking at once.
            terminal.Dispose();
            Assert.True(Ui.WaitFor(() => Tabs.TabPages.Count == 0, 3));
            Assert.Equal("Nicht verbunden", Status);
        }
    }
}
