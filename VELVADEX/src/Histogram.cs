namespace VELVADEX
{
    /// <summary>
    /// The histogram kinds TrendHistogram draws, by the value of its selection item
    /// dummyTrendHistParamSelection (the device's enumeration of that item lists them in this order).
    /// </summary>
    internal enum Histogram
    {
        POSITION,
        USER_AREA_INTEGRATOR,
        VALVE_CYCLE_WORK_OVER_POSITIOIN,
        VALVE_MOVEMENTS_OVER_POSITION,
        DISTANCE_GAUGES_OVER_POSITION,
        FRICTION,
        STICTION
    }
}
