using System.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.SubViews;

namespace EvraTo.Framework.OfficeInspection.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for InspectionDetailView.xaml
    /// </summary>
    public partial class InspectionDetailView : UserControl
    {
        public InspectionDetailView()
        {
            // Only loads the XAML; no event handlers are wired in code.
            InitializeComponent();
        }
    }
}
