/*
 * WPF user control code-behind; constructing it loads its XAML layout and does nothing else.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.AddEditJobsMaintainer
{
    public partial class GenericCopyDescriptionDialogView : UserControl
    {
        public GenericCopyDescriptionDialogView()
        {
            InitializeComponent();
        }
    }
}
