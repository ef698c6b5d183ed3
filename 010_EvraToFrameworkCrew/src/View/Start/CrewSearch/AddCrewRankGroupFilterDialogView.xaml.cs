/*
 * WPF code-behind for a dialog user control whose constructor loads its XAML-declared layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewSearch
{
    public partial class AddCrewRankGroupFilterDialogView : UserControl
    {
        public AddCrewRankGroupFilterDialogView()
        {
            InitializeComponent();
        }
    }
}
