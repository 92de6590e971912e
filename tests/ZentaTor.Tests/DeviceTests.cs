using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZentaTor.Tests
{
    /// <summary>
    /// Device as the program uses it, against the stand-in terminal.
    /// </summary>
    public class DeviceTests : IDisposable
    {
        /// <summary>
        /// Set only by tests that need a port; Dispose skips it when null.
        /// </summary>
        private Terminal terminal;
        private List<string> events = new List<string>();

        public DeviceTests()
        {
            Terminal.UseRegistry();
            // Device.Instance is one object shared by every test, so the terminal and the device
            // are reset here and again in Dispose.
            Terminal.ResetDevice();
            // Events are recorded as text so a test can assert their exact order. A requested
            // disconnect shows as "disconnected False" and a lost connection as "disconnected
            // True".
            Device.Instance.DeviceConnected += () => events.Add("connected");
            Device.Instance.DeviceDisconnected += lost => events.Add("disconnected " + lost);
            Device.Instance.DeviceUpdated += () => events.Add("updated");
        }

        public void Dispose()
        {
            if (terminal != null) terminal.Dispose();
            Terminal.ResetDevice();
        }

        private void Connect(params string[] overrides)
        {
            // Disconnecting before the old terminal is disposed keeps the swap a requested
            // disconnect. Disposing first would look like a lost connection, as
            // CheckConnectionDropsTheTerminalThatIsGone shows.
            if (terminal != null)
            {
                Ui.Run(() => Device.Instance.Disconnect());
                terminal.Dispose();
            }
            terminal = new Terminal(overrides);
            Ui.Run(() => Device.Instance.Connect());
        }

        [Fact]
        public void ConnectFindsTheTerminalAndDisconnectEndsIt()
        {
            Connect();
            Assert.Equal(new[] { "connected" }, events);
            Assert.True(Device.Instance.Connected);
            Assert.Equal(4, Device.Instance.System_MaxDevices);
            Assert.Equal("Z", Device.Instance.Tariff_Mode);

            Ui.Run(() => Device.Instance.Disconnect());
            Assert.Equal(new[] { "connected", "disconnected False" }, events);
            Assert.False(Device.Instance.Connected);
        }

        [Fact]
        public void ConnectWithoutTerminalFails()
        {
            // No terminal exists here, so Connect must throw, leave Connected false and raise no
            // event.
            Exception error = Assert.ThrowsAny<Exception>(() => Ui.Run(() => Device.Instance.Connect()));
            Assert.Equal("Es wurde kein angeschlossenes Gerät gefunden.", error.Message);
            Assert.False(Device.Instance.Connected);
            Assert.Empty(events);
        }

        [Fact]
        public void OpenSetsTheGivenBaudRate()
        {
            terminal = new Terminal();
            using (DeviceComm comm = new DeviceComm())
            {
                comm.Open(terminal.Port, 9600, 1000, 1000);
                // The port state is read back through Win32 so the check does not depend on
                // DeviceComm itself.
                IntPtr handle = Win32.Serial.OpenPort(terminal.Port);
                Win32.DCB dcb = new Win32.DCB();
                Assert.True(Win32.Serial.GetCommState(handle, ref dcb));
                Win32.Serial.CloseHandle(handle);
                Assert.Equal(9600u, dcb.BaudRate);
            }
        }

        [Fact]
        public void CheckConnectionDropsTheTerminalThatIsGone()
        {
            Connect();
            Ui.Run(() => Device.Instance.CheckConnection());
            Assert.True(Device.Instance.Connected);

            // Disposing the terminal without calling Disconnect makes CheckConnection see a lost
            // device and raise the disconnected event with true.
            terminal.Dispose();
            Ui.Run(() => Device.Instance.CheckConnection());
            Assert.Equal(new[] { "connected", "disconnected True" }, events);
            Assert.False(Device.Instance.Connected);
        }

        [Fact]
        public void ASetterWritesTheTerminalAndRereadsTheTables()
        {
            Connect();
            // 5 is an index. The terminal stores it as "1,300", while the getter returns 5 again.
            Assert.True(Ui.Run(() => Device.Instance.Set_System_Device_RestartLock(1, 5)));
            Assert.Equal("1,300", terminal.Value("system.device.restartLock.1"));
            Assert.Equal(5, Device.Instance.Get_System_Device_RestartLock(1));
            // The setter rereads the tables, so DeviceUpdated is the last event.
            Assert.Equal("updated", events.Last());

            // Index 0 writes a plain "0" with no second field.
            Assert.True(Ui.Run(() => Device.Instance.Set_System_Device_RestartLock(1, 0)));
            Assert.Equal("0", terminal.Value("system.device.restartLock.1"));
            Assert.Equal(0, Device.Instance.Get_System_Device_RestartLock(1));
        }

        [Fact]
        public void ARefusedWriteReturnsFalseAfterItsMessage()
        {
            Connect();
            List<string> messages = new List<string>();
            bool written = Ui.Run(() =>
            {
                // The refused write shows a modal message, so its answer is registered inside the
                // same Ui.Run before the call. The setter returns false only after that message is
                // closed. Device 7 lies beyond the four devices this terminal reports.
                Ui.OnDialogs(Ui.Answer(DialogResult.OK, messages));
                return Device.Instance.Set_Tariff_Cost(7, 100);
            });
            Assert.False(written);
            Assert.Equal(new[] { "ZentaTor" }, messages);
        }

        [Fact]
        public void TerminalInfo()
        {
            Connect();
            Device device = Device.Instance;
            Assert.Equal("BZS 6", device.System_Device);
            Assert.Equal("23050042", device.System_Seriennummer);
            Assert.Equal("BZS6-230", device.System_Artikelnummer);
            Assert.Equal("05/2023", device.System_Baujahr);
            Assert.Equal("2.14", device.System_FirmwareVersion_BZS);
            Assert.Equal("1.07", device.System_FirmwareVersion_RFID);
            Assert.Equal("B3", device.System_HardwareVersion);
            Assert.Equal(5120, device.System_ONTime_0);
            Assert.Equal(1210, device.Get_System_ONTime(1));
            Assert.Equal(new[] { "frei", "belegt", "deaktiviert" }, new[] { 1, 2, 4 }.Select(device.Get_System_Device_Status));
            Assert.Equal("EUR", device.Tariff_Currency_String);
            Assert.Equal("kWh", device.Get_Tariff_Medium_Unit(1));
        }

        [Fact]
        public void SettingsAreWrittenAndReadBack()
        {
            Connect();
            Device device = Device.Instance;
            Ui.Run(() =>
            {
                device.System_CountONTime = false;
                device.System_AutoDaylightSavingTime = false;
                device.System_GUI_ShowTime = false;
                device.System_MasterServiceMenue = true;
                device.System_DepositRefund = true;
                device.System_Sceensaver_Timer = 120;
                device.RFID_SmartPosterURL = "http://localhost/karte";
                // Currency is set by index, and index 1 reads back as "CHF".
                device.Tariff_Currency = 1;
                device.Tariff_Holiday = 10;
                device.System_GroupNo = 300;
            });
            Assert.False(device.System_CountONTime);
            Assert.False(device.System_AutoDaylightSavingTime);
            Assert.False(device.System_GUI_ShowTime);
            Assert.True(device.System_MasterServiceMenue);
            Assert.True(device.System_DepositRefund);
            Assert.Equal(120, device.System_Sceensaver_Timer);
            Assert.Equal("http://localhost/karte", device.RFID_SmartPosterURL);
            Assert.Equal("CHF", device.Tariff_Currency_String);
            // Numbers go to the terminal in hex: 10 is "0x0A", padded to two digits, and 300 is
            // "0x12C".
            Assert.Equal("0x0A", terminal.Value("tariff.holiday"));
            Assert.Equal(10, device.Tariff_Holiday);
            Assert.Equal("0x12C", terminal.Value("system.groupNo"));
            Assert.Equal(300, device.System_GroupNo);
        }

        [Fact]
        public void DateAndTimeRoundTrip()
        {
            Connect();
            DateTime time = new DateTime(2027, 3, 4, 5, 6, 7, DateTimeKind.Utc);
            Ui.Run(() => Device.Instance.System_Time_UTC = time);
            // The date is written as yyyy/MM/dd and the time as HH:mm:ss. The value read back
            // keeps DateTimeKind.Utc.
            Assert.Equal("2027/03/04", terminal.Value("system.date"));
            Assert.Equal("05:06:07", terminal.Value("system.time"));
            Assert.Equal(time, Device.Instance.System_Time_UTC);
            Assert.Equal(DateTimeKind.Utc, Device.Instance.System_Time_UTC.Kind);
        }

        [Fact]
        public void WhiteAndBlackListEntries()
        {
            Connect();
            Device device = Device.Instance;
            Ui.Run(() =>
            {
                device.System_WhiteListEnable = true;
                device.System_BlackListEnable = false;
                Assert.True(device.Set_WhiteListValue(7, "04ABCDEF01"));
                Assert.True(device.Set_BlackListValue(12, "0499887766"));
            });
            Assert.True(device.System_WhiteListEnable);
            Assert.False(device.System_BlackListEnable);

            // The list has 50 lines, with entry n at index n-1 under a two-digit number. Entry 1
            // holds a value this test did not write.
            string[] whiteList = Ui.Run(() => device.ReadWhiteList());
            Assert.Equal(50, whiteList.Length);
            Assert.Equal("system.whiteListEntry=01,04A1B2C3D4", whiteList[0]);
            Assert.Equal("system.whiteListEntry=07,04ABCDEF01", whiteList[6]);
            string[] blackList = Ui.Run(() => device.ReadBlackList());
            Assert.Equal("system.blackListEntry=12,0499887766", blackList[11]);
        }

        [Fact]
        public void LogBook()
        {
            Connect();
            string[] log = Ui.Run(() => Device.Instance.ReadLog());
            Assert.Equal(4, log.Length);
            Assert.Equal("logbook.1=2026/12/01 07:58:10 Gerät 1 eingeschaltet", log[0]);
        }

        /// <summary>
        /// Opens the dialog, ticks one hour of one day and presses OK.
        /// </summary>
        private static void TickHour(Form dialog, int day, int hour)
        {
            Ui.Run(() =>
            {
                // The handler must be registered before ShowDialog, which blocks until the dialog
                // closes.
                Ui.OnDialogs(form =>
                {
                    // The grid is offset by one in both directions, so hour h of day d sits in
                    // column h+1, row d+1.
                    CheckBox box = (CheckBox)Ui.Find<TableLayoutPanel>(form, "tableLayoutHours").GetControlFromPosition(hour + 1, day + 1);
                    // Toggling rather than setting flips whatever the table already held.
                    box.Checked = !box.Checked;
                    Ui.Find<Button>(form, "buttonOK").PerformClick();
                    return true;
                });
                dialog.ShowDialog();
            });
        }

        [Fact]
        public void EditHTNTWritesTheChangedTable()
        {
            Connect();
            TickHour(Ui.Run(() => new EditHTNT()), 2, 5);
            // Only bit 5 (0x20) is set, the hour ticked on day 2.
            Assert.Equal("0x20", terminal.Value("tariff.tableSunday"));
            TickHour(Ui.Run(() => new EditHTNT()), 0, 6);
            // The weekday table held 0x3FFFC0, as CancelledHourTableWritesNothing shows. Ticking
            // hour 6 clears bit 6 (0x40), which leaves 0x3FFF80.
            Assert.Equal("0x3FFF80", terminal.Value("tariff.tableWeekday"));
            Assert.Equal("0x0FFF00", terminal.Value("tariff.tableSaturday"));
        }

        [Fact]
        public void EditBlockingTimesWritesTheChangedTable()
        {
            Connect();
            TickHour(Ui.Run(() => new EditBlockingTimes()), 3, 23);
            // Hour 23 of day 3 adds bit 23: 0xFF | 0x800000 = 0x8000FF.
            Assert.Equal("0x8000FF", terminal.Value("blockingtime.tableHoliday"));
            Assert.Equal("0x3F", terminal.Value("blockingtime.tableWeekday"));
        }

        [Fact]
        public void CancelledHourTableWritesNothing()
        {
            Connect();
            Ui.Run(() =>
            {
                EditHTNT edit = new EditHTNT();
                Ui.OnDialogs(form =>
                {
                    ((CheckBox)Ui.Find<TableLayoutPanel>(form, "tableLayoutHours").GetControlFromPosition(1, 1)).Checked = true;
                    // Cancel after a change must write nothing and raise no DeviceUpdated.
                    Ui.Find<Button>(form, "buttonCancel").PerformClick();
                    return true;
                });
                edit.ShowDialog();
            });
            Assert.Equal("0x3FFFC0", terminal.Value("tariff.tableWeekday"));
            Assert.DoesNotContain("updated", events);
        }

        private static DeviceParameterValue Change(string parameter, string valueOld, string valueNew)
        {
            // Name and description are the same string, ending in "=" as it appears in DoUpdate's
            // log lines.
            return new DeviceParameterValue() { deviceParameter = new DeviceParameter(parameter, parameter, DeviceParameter.Access.ReadWrite), valueOld = valueOld, valueNew = valueNew };
        }

        /// <summary>
        /// Runs work in a CommLog that closes itself, and gives the lines that it showed.
        /// </summary>
        private static List<ListViewItem> RunInCommLog(Action<CommLog> work)
        {
            return Ui.Run(() =>
            {
                // Passing true makes the CommLog close itself after the work, so ShowDialog
                // returns. The ListView is read after the dialog has closed.
                CommLog log = new CommLog(work, true);
                log.ShowDialog();
                return Ui.Find<ListView>(log, "listViewLog").Items.Cast<ListViewItem>().ToList();
            });
        }

        [Fact]
        public void DoResetAndDoUpdateInACommLog()
        {
            // 0x40 is bit 6, ExternerStart, so the reset also clears system.device.extStart.2,
            // while the licence value itself stays.
            Connect("system.licenseOptions=0x40");
            bool done = false;
            List<DeviceParameterValue> list = new List<DeviceParameterValue>
            {
                Change("tariff.cost.1=", "200", "275"),
                Change("tariff.cost.2=", "200", "200"),
                Change("tariff.cost.3=", "200", null),
                new DeviceParameterValue() { deviceParameter = DeviceParameter.Config[0], valueOld = "4", valueNew = "6" }
            };
            // DoUpdate runs only if DoReset returned true, and both write to the same log.
            List<ListViewItem> lines = RunInCommLog(log => done = Device.Instance.DoReset(log) && Device.Instance.DoUpdate(list, log));

            Assert.True(done);
            foreach (int device in new[] { 1, 2, 4 })
            {
                Assert.Equal("0", terminal.Value("system.device.mainrelais." + device));
            }
            Assert.Equal("0", terminal.Value("system.device.extStart.2"));
            Assert.Equal("0x40", terminal.Value("system.licenseOptions"));
            Assert.Equal("275", terminal.Value("tariff.cost.1"));
            // Only tariff.cost.1 is written and logged. An equal old and new value, a null new
            // value and the Config[0] entry are passed over, so system.maxDevices keeps "4".
            Assert.Equal("4", terminal.Value("system.maxDevices"));
            Assert.Equal(new[] { "Gerät 1 wird bearbeitet...", "Gerät 2 wird bearbeitet...", "Gerät 3 wird bearbeitet...", "Gerät 4 wird bearbeitet...",
                "Parameter: tariff.cost.1= erfolgreich aktualisiert." }, lines.Select(l => l.Text));
        }

        [Fact]
        public void DoResetInQuantityModeClearsOutputsAndPulseInputs()
        {
            // In quantity mode the reset clears pulse inputs as well as main relays.
            Connect("tariff.mode=L");
            bool done = false;
            RunInCommLog(log => done = Device.Instance.DoReset(log));
            Assert.True(done);
            Assert.Equal("0", terminal.Value("system.device.mainrelais.1"));
            Assert.Equal("0", terminal.Value("system.device.pulseInput.2"));
        }

        [Fact]
        public void DoUpdateStopsAtTheFirstRefusedWrite()
        {
            Connect();
            bool done = true;
            List<DeviceParameterValue> list = new List<DeviceParameterValue>
            {
                Change("tariff.cost.9=", "1", "2"),
                Change("tariff.cost.1=", "200", "275")
            };
            // cost.9 is refused, and cost.1 after it must stay 200. DoUpdate stops at the first
            // failure and logs two lines, the second in red.
            List<ListViewItem> lines = RunInCommLog(log => done = Device.Instance.DoUpdate(list, log));

            Assert.False(done);
            Assert.Equal("200", terminal.Value("tariff.cost.1"));
            Assert.Equal("Fehler beim Setzen des Parameters: tariff.cost.9=", lines[0].Text);
            Assert.StartsWith("FEHLER!", lines[1].Text);
            Assert.Equal(System.Drawing.Color.Red, lines[1].ForeColor);
        }

        private static string[] Used<T>(T[] status, Func<T, bool> used, Func<T, int> device)
        {
            // Gives "position:device" for each used entry, counting positions from 1. For example,
            // "5:3" means the fifth entry is used by device 3.
            return status.Select((s, i) => used(s) ? (i + 1) + ":" + device(s) : null).Where(s => s != null).ToArray();
        }

        [Fact]
        public void LicenceGatesTheOutputsAndInputsInUse()
        {
            Connect();
            Assert.Equal(new[] { "1:1", "2:2", "3:4" }, Used(Device.Instance.Get_Output_Relais_Status(), s => s.used, s => s.Device));
            Assert.Empty(Used(Device.Instance.Get_Sensor_Status_Z(), s => s.used, s => s.Device));

            // 0x62 sets bits 1, 5 and 6, which brings outputs 5 and 6 and sensor input 2 into use.
            Connect("system.licenseOptions=0x62");
            Assert.Equal(new[] { "1:1", "2:2", "3:4", "5:3", "6:4" }, Used(Device.Instance.Get_Output_Relais_Status(), s => s.used, s => s.Device));
            Assert.Equal(new[] { "2:2" }, Used(Device.Instance.Get_Sensor_Status_Z(), s => s.used, s => s.Device));
        }
    }
}
