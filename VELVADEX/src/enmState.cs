/// <summary>
/// Enumeration for setpoint write states.
/// </summary>
enum enmState
{
    /// <summary>
    /// Starting state, before any setpoint data has been read.
    /// </summary>
    STATE_INIT,
    STATE_WAIT4READ_SETPOINT_REF_RANGE,
    STATE_WAIT4SETPOINT_SOURCE_IS_DIGITAL,
    STATE_WAIT4READ_DIGITAL_SETPOINT,
    /// <summary>
    /// Final state, in which writing is allowed.
    /// </summary>
    STATE_WRITE_ENABLED,
}
