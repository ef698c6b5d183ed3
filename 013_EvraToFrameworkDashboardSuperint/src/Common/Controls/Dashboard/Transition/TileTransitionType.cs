using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;


namespace EvraTo.Framework.Dashboard.Superintendent.Common.Controls.Dashboard.Transition
{
    /// <summary>
    /// Specifies the state of the tile - Maximized or Minimized
    /// </summary>
    public enum TileTransitionType
    {
        /// <summary>
        /// Declared order gives Maximize 0, the default, and Minimize 1.
        /// </summary>
        Maximize,
        Minimize,
    }
}
