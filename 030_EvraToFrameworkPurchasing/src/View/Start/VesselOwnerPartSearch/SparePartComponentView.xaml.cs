/*
 * WPF user control backed solely by its XAML markup; the constructor just loads that markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.VesselOwnerPartSearch
{
    /// <summary>
    /// Interaction logic for SparePartComponentView.xaml
    /// </summary>
    public partial class SparePartComponentView : UserControl
    {
        public SparePartComponentView()
        {
            // The generated InitializeComponent creates the XAML-declared elements when the
            // control is constructed.
            InitializeComponent();
        }
    }
}
