/*
 * Code-behind for a WPF dialog user control whose visuals and bindings live entirely in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.LaunchReturnDaughter
{
    /// <summary>
    /// Interaction logic for AddEditReturnDetailsDialogView.xaml
    /// </summary>
    public partial class AddEditReturnDetailsDialogView : UserControl
    {
        #region Constructors
        public AddEditReturnDetailsDialogView()
        {
            // Loads the generated XAML content, which creates the named elements this control
            // exposes.
            InitializeComponent();
        }
        #endregion
    }
}
