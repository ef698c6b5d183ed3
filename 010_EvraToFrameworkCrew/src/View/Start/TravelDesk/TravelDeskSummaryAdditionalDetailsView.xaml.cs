/*
 * WPF user control whose visual content comes entirely from the paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.TravelDesk
{
    /// <summary>
    /// Interaction logic for TravelDeskSummaryAdditionalDetailsView
    /// </summary>
    public partial class TravelDeskSummaryAdditionalDetailsView : UserControl
    {
        public TravelDeskSummaryAdditionalDetailsView()
        {
            // Loads the elements defined in XAML into this control.
            InitializeComponent();
        }
    }
}
