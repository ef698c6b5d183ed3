/*
 * WPF user control that only builds its XAML-defined layout, so any behaviour lives outside this
 * class.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.SpareMaintainer.AddSpare
{
    /// <summary>
    /// Interaction logic for AddNewGenericSpareDialogView.xaml
    /// </summary>
    public partial class AddNewGenericSpareDialogView : UserControl
    {
        public AddNewGenericSpareDialogView()
        {
            // This call must run before any code touches elements named in the markup.
            InitializeComponent();
        }
    }
}
