/*
 * Holds no behaviour of its own: the constructor calls InitializeComponent, which loads this user
 * control's XAML-defined elements.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.EntityWrapper
{
    /// <summary>
    /// Interaction logic for VesselPayrollConfigurationDetailsView.xaml
    /// </summary>
    public partial class VesselPayrollConfigurationDetailsView : UserControl
    {
        public VesselPayrollConfigurationDetailsView()
        {
            this.InitializeComponent();
        }
    }
}
