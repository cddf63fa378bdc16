namespace VELVADEX
{
    /// <summary>
    /// States of the device's trend buffer (bufferStateTrend) that OnlineCycleTest tells apart.
    /// </summary>
    internal enum EDPBufferState
    {
        EMPTY
    }
}
