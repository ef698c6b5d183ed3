/*
 * WPF user control code-behind whose constructor only loads the control's XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.CreateService
{
    /// <summary>
    /// Interaction logic for CreateServiceRequisitionAddPartView.xaml
    /// </summary>
    public partial class CreateServiceRequisitionAddPartView : UserControl
    {
        public CreateServiceRequisitionAddPartView()
        {
            // Builds the controls declared in the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
