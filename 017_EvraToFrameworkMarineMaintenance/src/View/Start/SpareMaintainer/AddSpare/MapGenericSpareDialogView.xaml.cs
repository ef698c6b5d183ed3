/*
 * WPF user control that only loads its XAML markup; the code-behind holds no state or handlers.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.SpareMaintainer.AddSpare
{
    /// <summary>
    /// Interaction logic for MapGenericSpareDialogView.xaml
    /// </summary>
    public partial class MapGenericSpareDialogView : UserControl
    {
        public MapGenericSpareDialogView ()
        {
            // Builds the control's visual content from the compiled markup at construction time.
            InitializeComponent();
        }
    }
}
