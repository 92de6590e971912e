namespace ZentaTor
{
    /// <summary>
    /// Edits the pulse ratio, a whole number.
    /// </summary>
    public class EditPulseValue : EditValue
    {
        public EditPulseValue(int value, string unit)
            : base("Impulswertigkeit", value, unit, 0)
        { }

        public int Value { get { return EnteredValue; } }
    }
}
