/*
 * Code-behind for a WPF user control whose layout and bindings live in its XAML; the class adds no
 * logic beyond loading that markup.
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
    /// Interaction logic for PortFuelConsumptionVerificationVesselDialogView.xaml
    /// </summary>
    public partial class PortFuelConsumptionVerificationVesselDialogView : UserControl
    {
        public PortFuelConsumptionVerificationVesselDialogView()
        {
            // Loads the markup; without this call the named elements stay null.
            InitializeComponent();
        }
    }
}
