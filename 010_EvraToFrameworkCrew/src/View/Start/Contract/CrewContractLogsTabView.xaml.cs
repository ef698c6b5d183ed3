/*
 * Code-behind for a WPF user control that adds no behavior beyond loading its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Contract
{
    public partial class CrewContractLogsTabView : UserControl
    {
        public CrewContractLogsTabView()
        {
            // Loads and connects the XAML content; removing it would leave the control empty.
            InitializeComponent();
        }
    }
}
