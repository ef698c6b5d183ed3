/*
 * Code-behind for a WPF user control whose layout is declared entirely in its paired XAML file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for EntityCommitmentsListingView.xaml
    /// </summary>
    public partial class EntityCommitmentsListingView : UserControl
    {
        public EntityCommitmentsListingView()
        {
            // Loads the XAML markup; without it the control would render empty.
            InitializeComponent();
        }
    }
}
