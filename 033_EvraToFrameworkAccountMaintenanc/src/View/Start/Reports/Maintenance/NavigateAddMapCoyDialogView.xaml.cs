/*
 * A WPF user control whose code-behind only loads the markup; the System.Windows import is not
 * used here.
 */
#region

using System.Windows;
using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance
{
    /// <summary>
    /// Interaction logic for NavigateAddMapCoyDialogView.xaml
    /// </summary>
    public partial class NavigateAddMapCoyDialogView : UserControl
    {
        #region Constructor

        public NavigateAddMapCoyDialogView()
        {
            // Creates the XAML-declared elements and assigns the named fields that the markup
            // produces.
            InitializeComponent();
        }

        #endregion
    }
}
