/*
 * Code-behind for a WPF user control. Its constructor only loads the content declared in the
 * paired XAML.
 */
namespace EvraTo.Framework.VoyageReporting.View.Start
{
    #region

    using System.Windows.Controls;

    #endregion

    public partial class AlertToProceedInIceConditionView : UserControl
    {
        public AlertToProceedInIceConditionView()
        {
            InitializeComponent();
        }
    }
}
