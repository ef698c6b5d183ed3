/*
 * WPF user control whose content is defined entirely in its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for CrewListStartItemSummaryOfficesView.xaml
    /// </summary>
    public partial class CrewListStartItemSummaryOfficesView : UserControl
    {
        public CrewListStartItemSummaryOfficesView()
        {
            // Without this call the XAML content never loads.
            InitializeComponent();
        }
    }
}
