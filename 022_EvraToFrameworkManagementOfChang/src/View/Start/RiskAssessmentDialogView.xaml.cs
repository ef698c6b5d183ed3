/*
 * Code-behind for the risk assessment dialog. The constructor's only work is loading the dialog's
 * XAML-defined content.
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
    /// Interaction logic for RiskAssessmentDialogView.xaml
    /// </summary>
    public partial class RiskAssessmentDialogView : UserControl
    {
        public RiskAssessmentDialogView()
        {
            // This builds the markup's element tree, so it must run before any named element is
            // accessed.
            InitializeComponent();
        }
    }
}
