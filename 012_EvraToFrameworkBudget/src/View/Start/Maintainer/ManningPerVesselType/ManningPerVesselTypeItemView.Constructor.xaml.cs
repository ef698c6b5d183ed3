/*
 * Creates this view's XAML-declared controls by calling InitializeComponent in its constructor,
 * and keeps no state or behaviour of its own.
 */
namespace EvraTo.Framework.Budget.View.Start.Maintainer.ManningPerVesselType
{
    /// <summary>
    /// Interaction logic for ManningPerVesselTypeItemView.xaml
    /// </summary>
    public partial class ManningPerVesselTypeItemView
    {
        public ManningPerVesselTypeItemView()
        {
            InitializeComponent();
        }
    }
}
