/*
 * Code-behind for a WPF user control that leaves all layout and data binding to its XAML, with no
 * state or handlers here.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification
{
    /// <summary>
    /// Interaction logic for PortFuelRobVerificationVesselDialogView.xaml
    /// </summary>
    public partial class PortFuelRobVerificationVesselDialogView : UserControl
    {
        public PortFuelRobVerificationVesselDialogView()
        {
            // Creates the children declared in XAML; leave it out and nothing appears.
            InitializeComponent();
        }
    }
}
