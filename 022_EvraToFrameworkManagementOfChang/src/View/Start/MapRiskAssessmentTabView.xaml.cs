/*
 * Code-behind for the risk assessment mapping tab. Construction only loads the XAML content that
 * defines the tab.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.ManagementOfChange.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for MapRiskAssessmentTabView.xaml
    /// </summary>
    public partial class MapRiskAssessmentTabView : UserControl
    {
        public MapRiskAssessmentTabView()
        {
            // This instantiates the markup's elements, so any code added later must come after it.
            InitializeComponent();
        }
    }
}
