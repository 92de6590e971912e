namespace ZentaTor
{
    /// <summary>
    /// Whether an input is in use, and by which device.
    /// </summary>
    class SensorStatus
    {
        public bool used;
        public int Device;
    }
}
