namespace ZentaTor
{
    /// <summary>
    /// Edits the interval in seconds.
    /// </summary>
    public class EditInterval : EditValue
    {
        public EditInterval(int seconds)
            : base("Intervall", seconds, "Sekunden", 0)
        { }

        public int Interval { get { return EnteredValue; } }
    }
}
