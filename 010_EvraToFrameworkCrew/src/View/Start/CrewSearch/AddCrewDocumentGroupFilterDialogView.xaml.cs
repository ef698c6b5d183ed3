/*
 * Code-behind for a user control whose constructor only loads its XAML-defined content through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewSearch
{
    /// <summary>
    /// Interaction logic for AddCrewDocumentGroupFilterDialogView.xaml
    /// </summary>
    public partial class AddCrewDocumentGroupFilterDialogView : UserControl
    {
        public AddCrewDocumentGroupFilterDialogView()
        {
            this.InitializeComponent();
        }
    }
}
