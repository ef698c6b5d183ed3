/*
 * The constructor only calls InitializeComponent, which builds the controls this view declares in
 * its XAML markup.
 */
namespace EvraTo.Framework.Budget.View.Start.Maintainer.ManningPerVesselType
{
    /// <summary>
    /// Interaction logic for ManningPerVesselTypeItemsView.xaml
    /// </summary>
    public partial class ManningPerVesselTypeItemsView
    {
        public ManningPerVesselTypeItemsView()
        {
            InitializeComponent();
        }
    }
}
