/*
 * Code-behind for a user control whose only work is building the components declared in its
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.DocumentManager.View.Start.Overview
{
    /// <summary>
    /// Interaction logic for OverviewTabSubDialogView.xaml
    /// </summary>
    public partial class OverviewTabSubDialogView : UserControl
    {
        public OverviewTabSubDialogView()
        {
            InitializeComponent();
        }
    }
}
