/*
 * Code-behind that only constructs the control from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CIIMaintainer
{
    /// <summary>
    /// Interaction logic for CIIRatingRangeView.xaml
    /// </summary>
    public partial class CIIRatingRangeView : UserControl
    {
        public CIIRatingRangeView()
        {
            // Loads the markup into this instance.
            InitializeComponent();
        }
    }
}
