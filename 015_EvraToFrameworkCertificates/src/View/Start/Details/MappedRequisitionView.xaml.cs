/*
 * Code-behind for a WPF user control, with layout and bindings in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.Details
{
    /// <summary>
    /// Interaction logic for MappedRequisitionView.xaml
    /// </summary>
    public partial class MappedRequisitionView : UserControl
    {
        public MappedRequisitionView()
        {
            // Instantiates the markup's elements and assigns their named fields.
            InitializeComponent();
        }
    }
}
