/*
 * Code-behind for a user control that only loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Superintendent.View.CrewPendingApproval
{
    /// <summary>
    /// CrewPendingApprovalDetailsView class
    /// </summary>
    public partial class CrewPendingApprovalDetailsView : UserControl
    {
       
        public CrewPendingApprovalDetailsView()
        {
            // Must run before any code touches a named element from the markup.
            InitializeComponent();
        }
 
    }
}
