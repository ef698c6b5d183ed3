/*
 * WPF user control code-behind; its constructor loads the XAML-defined layout and adds no further
 * logic.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    public partial class AddEditVMSAppraisalDialogView : UserControl
    {
        public AddEditVMSAppraisalDialogView()
        {
            InitializeComponent();
        }
    }
}
