using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace EvraTo.Framework.Dashboard.Superintendent.Common.Controls.Dashboard.Transition
{
    /// <summary>
    /// Specifies the state of the Transition - Expanded or Collapsed
    /// </summary>
    public enum TopTransitionType
    {
        /// <summary>
        /// Expand is 0, so an unset value of this type means Expand.
        /// </summary>
        Expand,
        Collapse
    }
}
