using System;
using System.Windows.Forms;

namespace ZentaTor
{
    /// <summary>
    /// The dialog behind EditMoney, EditPulseValue and EditInterval: one number field with its
    /// unit, OK and Abbrechen. With two decimal places the value is kept in hundredths.
    /// </summary>
    public partial class EditValue : Form
    {
        private decimal factor;

        protected EditValue(string title, int value, string unit, int decimalPlaces)
        {
            InitializeComponent();

            Text = title;
            labelUnit.Text = unit;
            factor = decimalPlaces == 2 ? 100m : 1m;
            numericValue.DecimalPlaces = decimalPlaces;
            numericValue.Value = value / factor;
        }

        /// <summary>
        /// The entered number, in hundredths when the field has two decimal places.
        /// </summary>
        protected int EnteredValue
        {
            get { return (int)Math.Round(numericValue.Value * factor); }
        }
    }
}
