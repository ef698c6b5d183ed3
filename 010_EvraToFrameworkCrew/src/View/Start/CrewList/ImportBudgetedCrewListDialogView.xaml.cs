/*
 * Code-behind for a dialog UserControl whose constructor only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for ImportBudgetedCrewListDialogView.xaml
    /// </summary>
    public partial class ImportBudgetedCrewListDialogView : UserControl
    {
        public ImportBudgetedCrewListDialogView()
        {
            // Must run first so that named XAML elements exist before they are used.
            InitializeComponent();
        }
    }
}
