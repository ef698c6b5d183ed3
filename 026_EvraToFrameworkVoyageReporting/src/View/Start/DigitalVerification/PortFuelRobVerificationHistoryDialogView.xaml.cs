/*
 * Code-behind for a WPF user control; its content and bindings come from the paired XAML and the
 * DataContext it is given.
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
    /// Interaction logic for PortFuelRobVerificationHistoryDialogView.xaml
    /// </summary>
    public partial class PortFuelRobVerificationHistoryDialogView : UserControl
    {
        public PortFuelRobVerificationHistoryDialogView()
        {
            // Builds the XAML element tree, and must run before code touches any named element.
            InitializeComponent();
        }
    }
}
