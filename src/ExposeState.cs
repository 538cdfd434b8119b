using System.Windows;
using System.Windows.Controls;

namespace GlobalTriggers
{
    /// <summary>
    /// Define Expose current state.
    /// </summary>
    public enum ExposeState
    {
        /// <summary>
        /// Not in expose mode.
        /// </summary>
        Idle,
        /// <summary>
        /// Expose is running.
        /// </summary>
        Exposing,
        /// <summary>
        /// The numbers are shown
        /// </summary>
        Numbers
    }
}
