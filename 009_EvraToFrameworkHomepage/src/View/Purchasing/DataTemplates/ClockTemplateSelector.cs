/*
 * Declares an internal class with no members, base type or interfaces.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Homepage.View.Purchasing.DataTemplates
{
    class ClockTemplateSelector
    {
        #region Lifecycle

        #endregion

        #region Helpers
        #endregion
    }
}
