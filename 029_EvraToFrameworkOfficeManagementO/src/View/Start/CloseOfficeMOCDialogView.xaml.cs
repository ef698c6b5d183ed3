/*
 * WPF UserControl that holds no code-behind logic, only the generated XAML loading call.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start
{
    public partial class CloseOfficeMOCDialogView : UserControl
    {
        public CloseOfficeMOCDialogView()
        {
            InitializeComponent();
        }
    }
}
