/*
 * Checks that three value dialogs, each shown modally on the UI thread through Ui.Run, turn the
 * number typed into their field into their result value. Enter queues a one-shot handler that the
 * UI timer hands the open dialog to, so it can fill in the field and press OK.
 */
using System.Windows.Forms;
using Xunit;

namespace ZentaTor.Tests
{
    public class ValueDialogTests
    {
        /// <summary>
        /// Shows the dialog, enters value into its number field and presses OK.
        /// </summary>
        private static DialogResult Enter(Form dialog, decimal value)
        {
            // The handler must be queued before ShowDialog, which blocks until a timer tick finds
            // the modal form; returning true stops the timer.
            Ui.OnDialogs(form =>
            {
                Ui.Find<NumericUpDown>(form, "numericValue").Value = value;
                Ui.Find<Button>(form, "buttonOK").PerformClick();
                return true;
            });
            return dialog.ShowDialog();
        }

        [Fact]
        public void EditMoneyGivesThePriceOrQuantityInHundredths()
        {
            Ui.Run(() =>
            {
                EditMoney price = new EditMoney(150, "EUR", false);
                Assert.Equal("Preis", price.Text);
                // 150 hundredths is shown as 1.50 in the field.
                Assert.Equal(1.50m, Ui.Find<NumericUpDown>(price, "numericValue").Value);
                Assert.Equal(DialogResult.OK, Enter(price, 2.35m));
                // Entering 2.35 gives back 235 hundredths.
                Assert.Equal(235, price.Value);

                EditMoney quantity = new EditMoney(100, "kWh", true);
                Assert.Equal("Menge", quantity.Text);
                Assert.Equal(DialogResult.OK, Enter(quantity, 12.5m));
                // For a quantity, 12.5 likewise becomes 1250.
                Assert.Equal(1250, quantity.Value);
            });
        }

        [Fact]
        public void EditPulseValueGivesTheWholeNumber()
        {
            Ui.Run(() =>
            {
                EditPulseValue edit = new EditPulseValue(1000, "Impulse/kWh");
                Assert.Equal(DialogResult.OK, Enter(edit, 500));
                Assert.Equal(500, edit.Value);
            });
        }

        [Fact]
        public void EditIntervalGivesTheSeconds()
        {
            Ui.Run(() =>
            {
                EditInterval edit = new EditInterval(1800);
                Assert.Equal(DialogResult.OK, Enter(edit, 900));
                Assert.Equal(900, edit.Interval);
            });
        }
    }
}
