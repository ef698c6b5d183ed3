/*
 * WPF user control code-behind holding no state; everything it shows is declared in its paired
 * XAML.
 */
using System.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp;

namespace EvraTo.Framework.VoyageReporting.View.Port.FaopEosp
{
    /// <summary>
    /// Interaction logic for AddEditPortNoonReportView.xaml
    /// </summary>
    public partial class AddEditPortNoonReportView : UserControl
    {
        #region Constructor
        public AddEditPortNoonReportView()
        {
            // Loads the XAML content; any named element stays null until this runs.
            this.InitializeComponent();
        }
        #endregion Constructor
    }
}
