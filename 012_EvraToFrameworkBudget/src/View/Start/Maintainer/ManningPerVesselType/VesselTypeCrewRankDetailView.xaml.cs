/*
 * Brings Telerik WPF controls into scope, and the constructor calls InitializeComponent to build
 * the controls this view declares in its XAML.
 */
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.ManningPerVesselType
{
    /// <summary>
    /// Interaction logic for VesselTypeCrewRankDetailView.xaml
    /// </summary>
    public partial class VesselTypeCrewRankDetailView
    {
        public VesselTypeCrewRankDetailView()
        {
            InitializeComponent();
        }
    }
}
