/*
 * Code-behind for a WPF user control whose layout and bindings are defined in its paired XAML; the
 * class adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.CIICorrection;

namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.CIICorrection
{
    /// <summary>
    /// Interaction logic for AddEditCIICorrectionWizardView.xaml
    /// </summary>
    public partial class AddEditCIICorrectionWizardView : UserControl
    {
        #region Constructors
        public AddEditCIICorrectionWizardView()
        {
            // InitializeComponent loads the XAML markup, so code that touches named elements must
            // come after this call.
            InitializeComponent();
        }
        #endregion
    }
}
