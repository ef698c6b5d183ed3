/*
 * Code-behind for a WPF start-screen control that only loads the content defined in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MtsInterface
{
    public partial class MtsInterfaceStartView : UserControl
    {
        #region Constructor

        public MtsInterfaceStartView()
        {
            // Builds the XAML element tree when the control is constructed.
            InitializeComponent();
        }

        #endregion
    }
}
