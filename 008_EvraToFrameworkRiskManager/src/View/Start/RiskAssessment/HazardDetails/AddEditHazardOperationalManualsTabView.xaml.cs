/*
 * Builds the operational manuals tab for hazard details; the constructor only loads its
 * XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.RiskAssessment.HazardDetails
{
    /// <summary>
    /// Interaction logic for AddEditHazardOperationalManualsTabView.xaml
    /// </summary>
    public partial class AddEditHazardOperationalManualsTabView
    {
        public AddEditHazardOperationalManualsTabView()
        {
            // Skipping this call would leave the tab empty.
            InitializeComponent();
        }
    }
}
