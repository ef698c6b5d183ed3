/*
 * Backs a WPF user control whose content and bindings are defined wholly in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using EvraTo.Framework.MarineMaintenance.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary
{
    /// <summary>
    /// Interaction logic for ManagementOfChangeLibraryStartView.xaml
    /// </summary>
    public partial class ManagementOfChangeLibraryStartView : UserControl
    {
        #region Constructor

        public ManagementOfChangeLibraryStartView()
        {
            // No DataContext is assigned here, so bindings rely on one inherited from the hosting
            // element or set by whoever creates the control.
            InitializeComponent();
        }
        #endregion
    }
}
