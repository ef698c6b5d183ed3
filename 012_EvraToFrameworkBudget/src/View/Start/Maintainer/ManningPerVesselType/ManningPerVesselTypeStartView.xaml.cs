/*
 * Builds this view's controls from its XAML markup through InitializeComponent in the constructor,
 * and holds no further logic.
 */
namespace EvraTo.Framework.Budget.View.Start.Maintainer.ManningPerVesselType
{
    /// <summary>
    /// Interaction logic for ManningPerVesselTypeStartView.xaml
    /// </summary>
    public partial class ManningPerVesselTypeStartView
    {
        public ManningPerVesselTypeStartView()
        {
            InitializeComponent();
        }
    }
}
