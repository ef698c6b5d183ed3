/*
 * Code-behind whose constructor only loads the XAML layout; ModuleInit registers this view with
 * GHGRatingReportDialogViewModel.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.View
{
    /// <summary>
    /// Interaction logic for GHGRatingReportDialogView.xaml
    /// </summary>
    public partial class GHGRatingReportDialogView : UserControl
    {
        public GHGRatingReportDialogView()
        {
            InitializeComponent();
        }
    }
}
