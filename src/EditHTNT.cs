/*
 * Binds the shared hour-table dialog to the device's tariff tables through one getter and one
 * setter per day type.
 */
using System;

namespace ZentaTor
{
    /// <summary>
    /// Edits the HT/NT hour tables: a ticked hour is HT.
    /// </summary>
    public class EditHTNT : EditHourTable
    {
        /// <summary>
        /// The order must match the base dialog's rows: weekday, Saturday, Sunday, holiday. A
        /// setter writes to the device only on OK, and only for a changed table.
        /// </summary>
        public EditHTNT()
            : base("HT/NT Zeiten", "Angehakte Stunden: Haupttarif (HT), sonst Nebentarif (NT)",
                new Func<int>[] {
                    () => Device.Instance.Tariff_Table_Weekday,
                    () => Device.Instance.Tariff_Table_Saturday,
                    () => Device.Instance.Tariff_Table_Sunday,
                    () => Device.Instance.Tariff_Table_Holiday },
                new Action<int>[] {
                    table => Device.Instance.Tariff_Table_Weekday = table,
                    table => Device.Instance.Tariff_Table_Saturday = table,
                    table => Device.Instance.Tariff_Table_Sunday = table,
                    table => Device.Instance.Tariff_Table_Holiday = table })
        { }
    }
}
