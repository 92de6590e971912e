namespace ZentaTor
{
    /// <summary>
    /// Edits a price, or a quantity when quantity is true, in hundredths.
    /// </summary>
    public class EditMoney : EditValue
    {
        public EditMoney(int value, string unit, bool quantity)
            : base(quantity ? "Menge" : "Preis", value, unit, 2)
        { }

        public int Value { get { return EnteredValue; } }
    }
}
