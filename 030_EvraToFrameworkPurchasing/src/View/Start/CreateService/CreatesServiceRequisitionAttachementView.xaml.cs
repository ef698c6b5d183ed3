/*
 * Partial class for a WPF user control that is defined only by its XAML markup.
 */
namespace EvraTo.Framework.Purchasing.View.Start.CreateService
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CreatesServiceRequisitionAttachementView.xaml
    /// </summary>
    public partial class CreatesServiceRequisitionAttachementView : UserControl
    {
        public CreatesServiceRequisitionAttachementView()
        {
            // Reads the markup and wires up the elements it names.
            this.InitializeComponent();
        }
    }
}
