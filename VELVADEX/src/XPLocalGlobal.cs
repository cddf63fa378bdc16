namespace VELVADEX
{
    /// <summary>
    /// different Lgend-Positions
    /// </summary>
    public enum EnumLegendPosition
    {
        /// <summary>
        /// Legend displayed at the right-side
        /// </summary>
        Right = 0,
        /// <summary>
        /// Legend displayed at the bottom
        /// </summary>
        Bottom = 1,
        /// <summary>
        /// Legend displayed at the upper left (DeviceSetup's plot)
        /// </summary>
        LegendUpperLeft = 2
    }

    /// <summary>
    /// extended axis options
    /// </summary>
    public enum EnumPrimaryAxisRangeType
    {
        /// <summary>
        /// automatic by Syncfusion
        /// </summary>
        Auto,
        /// <summary>
        /// set by the user
        /// </summary>
        Set
    }

    /// <summary>
    /// Data structure for command parameters
    /// </summary>
    public struct Parameters
    {
        /// <summary>
        /// Name of parameter
        /// </summary>
        public string Name;

        /// <summary>
        /// value of the parameter
        /// </summary>
        public string Value;
    }
}
