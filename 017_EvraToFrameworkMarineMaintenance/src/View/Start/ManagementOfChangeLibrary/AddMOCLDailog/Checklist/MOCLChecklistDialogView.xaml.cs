/*
 * Code-behind for a WPF user control; its constructor only loads the XAML, which defines its whole
 * content.
 */
using System.Windows;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.AddMOCLDailog.Checklist
{
    public partial class MOCLChecklistDialogView : System.Windows.Controls.UserControl
    {
        #region Constructor
        public MOCLChecklistDialogView()
        {
            // Instantiates the XAML-defined elements; anything added here must follow this call.
            InitializeComponent();
        }
        #endregion
    }
}
