/*
 * Code-behind for a WPF dialog user control; all content comes from the paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.LaunchReturnDaughter
{
    /// <summary>
    /// Interaction logic for AddEditLaunchDetailsDialogView.xaml
    /// </summary>
    public partial class AddEditLaunchDetailsDialogView : UserControl
    {
        #region Constructors
        public AddEditLaunchDetailsDialogView()
        {
            // The constructor only builds the visual tree from XAML, leaving behaviour to
            // bindings.
            InitializeComponent();
        }
        #endregion
    }
}
