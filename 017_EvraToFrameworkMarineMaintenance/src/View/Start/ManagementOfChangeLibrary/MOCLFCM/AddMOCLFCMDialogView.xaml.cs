/*
 * Code-behind for a WPF user control that adds no behaviour beyond loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using EvraTo.Framework.MarineMaintenance.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.MOCLFCM
{
    /// <summary>
    /// Interaction logic for AddMOCLFCMDialogView.xaml
    /// </summary>
    public partial class AddMOCLFCMDialogView : UserControl
    {
        #region Constructor

        public AddMOCLFCMDialogView()
        {
            // Builds the element tree from the XAML; this must run before any named element is
            // used.
            InitializeComponent();
        }

        #endregion
    }
}
