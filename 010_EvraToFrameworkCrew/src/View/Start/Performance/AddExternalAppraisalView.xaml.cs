/*
 * WPF user control code-behind whose only logic is loading its XAML-defined content when an
 * instance is constructed.
 */
namespace EvraTo.Framework.Crew.View.Start.Performance
{
    using System.Windows.Controls;
  
    /// <summary>
    /// Interaction logic for AddExternalAppraisalView.xaml
    /// </summary>
    public partial class AddExternalAppraisalView : UserControl
    {
        public AddExternalAppraisalView()
        {
            // Loads the paired XAML markup; without this call the control would show no content.
            this.InitializeComponent();
        }
    }
}
