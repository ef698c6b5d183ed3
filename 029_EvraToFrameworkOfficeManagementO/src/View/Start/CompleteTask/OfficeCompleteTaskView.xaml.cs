/*
 * Code-behind that only loads the XAML-defined layout of a WPF user control.
 */
#region Using Directives

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.CompleteTask
{
    /// <summary>
    /// Interaction logic for OfficeCompleteTaskView.xaml
    /// </summary>
    public partial class OfficeCompleteTaskView : UserControl
    {
        #region Constructor

        public OfficeCompleteTaskView()
        {
            // Any code added here that touches XAML elements must follow this call.
            this.InitializeComponent();
        }

        #endregion
    }
}
