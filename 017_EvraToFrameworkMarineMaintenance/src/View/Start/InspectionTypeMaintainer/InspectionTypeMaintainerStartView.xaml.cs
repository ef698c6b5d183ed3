/*
 * WPF UserControl code-behind that adds no logic beyond loading its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionTypeMaintainer
{
    /// <summary>
    /// Interaction logic for InspectionTypeMaintainerStartView.xaml
    /// </summary>
    public partial class InspectionTypeMaintainerStartView : UserControl
    {
        public InspectionTypeMaintainerStartView()
        {
            // Must run in the constructor so the elements declared in XAML exist.
            InitializeComponent();
        }
    }
}
