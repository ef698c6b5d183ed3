/*
 * Code-behind for a WPF user control with no state or logic; its constructor only loads the
 * XAML-defined content.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.AddMOC.Checklist
{
    public partial class OfficeMOCChecklistDialogView : UserControl
    {
        public OfficeMOCChecklistDialogView()
        {
            InitializeComponent();
        }
    }
}
