/*
 * Binds the shared hour-table dialog to the device's blocking-time tables through one getter and
 * one setter per day type.
 */
using System;

namespace ZentaTor
{
    /// <summary>
    /// Edits the blocking-time hour tables: a ticked hour is blocked.
    /// </summary>
    public class EditBlockingTimes : EditHourTable
    {
        /// <summary>
        /// Entry i feeds row i: weekday, Saturday, Sunday, holiday. Getters run while the dialog is
        /// built; a setter runs only on OK, for a changed table.
        /// </summary>
        public EditBlockingTimes()
            : base("Sperrzeiten", "Angehakte Stunden: gesperrt",
                new Func<int>[] {
                    () => Device.Instance.Blockingtime_Table_Weekday,
                    () => Device.Instance.Blockingtime_Table_Saturday,
                    () => Device.Instance.Blockingtime_Table_Sunday,
                    () => Device.Instance.Blockingtime_Table_Holiday },
                new Action<int>[] {
                    table => Device.Instance.Blockingtime_Table_Weekday = table,
                    table => Device.Instance.Blockingtime_Table_Saturday = table,
                    table => Device.Instance.Blockingtime_Table_Sunday = table,
                    table => Device.Instance.Blockingtime_Table_Holiday = table })
        { }
    }
}
