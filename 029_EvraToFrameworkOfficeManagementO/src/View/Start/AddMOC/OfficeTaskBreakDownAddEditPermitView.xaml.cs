/*
 * Code-behind for a WPF user control that holds nothing of its own; the constructor only builds
 * its XAML-defined content.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.AddMOC
{
    public partial class OfficeTaskBreakDownAddEditPermitView : UserControl
    {
        public OfficeTaskBreakDownAddEditPermitView()
        {
            InitializeComponent();
        }        
    }
}
