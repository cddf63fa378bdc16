/*
 * Event data that carries an integer progress value, a status text and which of five tests the
 * report refers to.
 */
namespace VELVADEX
{
    using System;

    internal class TestProgressArgs : EventArgs
    {
        internal int Progress { get; set; }

        internal string Status { get; set; }

        /// <summary>
        /// Despite its name, this property holds a Test enum value, not a text name.
        /// </summary>
        internal Test TestName { get; set; }

        internal enum Test
        {
            Leakage_test,
            Valve_seat_test,
            Step_response_test,
            Speed_over_position_test,
            Valve_signature
        }
    }
}
