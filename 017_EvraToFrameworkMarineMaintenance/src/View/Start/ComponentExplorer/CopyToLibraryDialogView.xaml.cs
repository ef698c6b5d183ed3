/*
 * The constructor calls InitializeComponent, which loads the XAML markup that defines this
 * control's content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ComponentExplorer
{
    public partial class CopyToLibraryDialogView : UserControl
    {
        public CopyToLibraryDialogView() => this.InitializeComponent();
    }
}
