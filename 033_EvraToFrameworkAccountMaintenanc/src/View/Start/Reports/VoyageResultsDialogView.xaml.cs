/*
 * A WPF user control with no code-behind logic; the XAML it loads defines everything it shows.
 */
#region

using System.Windows;
using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for VoyageResultsDialogView.xaml
    /// </summary>
    public partial class VoyageResultsDialogView : UserControl
    {
        #region Constructor

        public VoyageResultsDialogView()
        {
            // Loads the matching XAML and creates its elements when the control is constructed.
            InitializeComponent();
        }

        #endregion
    }
}
