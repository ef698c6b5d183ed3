/*
 * WPF user control whose display comes entirely from its XAML; the code-behind holds no state.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.MapRA
{
    /// <summary>
    /// Interaction logic for MOCLMapRAMainDialogView.xaml
    /// </summary>
    public partial class MOCLMapRAMainDialogView : UserControl
    {
        public MOCLMapRAMainDialogView()
        {
            // Loads the compiled markup into this control.
            InitializeComponent();
        }
    }
}
