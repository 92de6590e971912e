namespace ZentaTor
{
    /// <summary>
    /// Whether an output relay is in use, and by which device.
    /// </summary>
    class OutputRelaisStatus
    {
        public bool used;
        public int Device;
    }
}
