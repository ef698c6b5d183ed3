/*
 * Backs a WPF user control whose content is declared entirely in its XAML; the class adds no
 * logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable
{
    /// <summary>
    /// Interaction logic for CrewAvailableForPostingTabView.xaml
    /// </summary>
    public partial class CrewAvailableForPostingTabView : UserControl
    {
        public CrewAvailableForPostingTabView()
        {
            // Loads that markup; without this call the control renders empty.
            InitializeComponent();
        }
    }
}
