/*
 * Plain WPF UserControl; creating it runs InitializeComponent, which builds the controls declared
 * in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start
{
    public partial class ChangeStatusOfOfficeChangeDialogView : UserControl
    {
        public ChangeStatusOfOfficeChangeDialogView()
        {
            InitializeComponent();
        }
    }
}
