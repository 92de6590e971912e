using System;
using System.Windows.Forms;

namespace ZentaTor
{
    /// <summary>
    /// The dialog behind EditHTNT and EditBlockingTimes: one row of 24 hour check boxes for each
    /// day type, where bit h of a table stands for hour h. OK writes each table that changed;
    /// Abbrechen writes nothing.
    /// </summary>
    public partial class EditHourTable : Form
    {
        private static readonly string[] dayNames = { "Wochentag", "Samstag", "Sonntag", "Feiertag" };

        private Action<int>[] setTables;
        private int[] tables = new int[dayNames.Length];
        private CheckBox[,] hours = new CheckBox[dayNames.Length, 24];

        /// <summary>
        /// getTables and setTables hold one table each for weekday, Saturday, Sunday and holiday.
        /// </summary>
        protected EditHourTable(string title, string legend, Func<int>[] getTables, Action<int>[] setTables)
        {
            InitializeComponent();

            Text = title;
            labelLegend.Text = legend;
            this.setTables = setTables;

            for (int hour = 0; hour < 24; hour++)
            {
                tableLayoutHours.Controls.Add(new Label() { Text = hour.ToString(), AutoSize = true, Anchor = AnchorStyles.None }, hour + 1, 0);
            }
            for (int day = 0; day < dayNames.Length; day++)
            {
                tables[day] = getTables[day]();
                tableLayoutHours.Controls.Add(new Label() { Text = dayNames[day], AutoSize = true, Anchor = AnchorStyles.Left }, 0, day + 1);
                for (int hour = 0; hour < 24; hour++)
                {
                    hours[day, hour] = new CheckBox() { AutoSize = true, Anchor = AnchorStyles.None, Checked = (tables[day] & (1 << hour)) != 0 };
                    tableLayoutHours.Controls.Add(hours[day, hour], hour + 1, day + 1);
                }
            }
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            for (int day = 0; day < dayNames.Length; day++)
            {
                int table = 0;
                for (int hour = 0; hour < 24; hour++)
                {
                    if (hours[day, hour].Checked) table |= 1 << hour;
                }
                if (table != tables[day])
                {
                    Cursor = Cursors.WaitCursor;
                    setTables[day](table);
                    Cursor = Cursors.Default;
                }
            }
        }
    }
}
