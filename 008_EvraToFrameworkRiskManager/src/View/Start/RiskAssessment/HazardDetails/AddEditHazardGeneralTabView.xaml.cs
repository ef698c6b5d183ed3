/*
 * Code-behind for the general tab of the hazard add/edit view; its constructor only loads the XAML
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.RiskAssessment.HazardDetails
{
    /// <summary>
    /// Interaction logic for AddEditHazardGeneralTabView.xaml
    /// </summary>
    public partial class AddEditHazardGeneralTabView : UserControl
    {
        public AddEditHazardGeneralTabView()
        {
            InitializeComponent();
        }
    }
}
