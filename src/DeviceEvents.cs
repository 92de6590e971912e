namespace ZentaTor
{
    /// <summary>
    /// Raised by Device after both tables of a newly found terminal are loaded.
    /// </summary>
    public delegate void EventDeviceConnected();

    /// <summary>
    /// Raised by Device when the connection ends; connectionLost is true when the terminal went
    /// away, false for Disconnect.
    /// </summary>
    public delegate void EventDeviceDisconnected(bool connectionLost);

    /// <summary>
    /// Raised by Device after the tables were read again.
    /// </summary>
    public delegate void EventDeviceUpdated();
}
