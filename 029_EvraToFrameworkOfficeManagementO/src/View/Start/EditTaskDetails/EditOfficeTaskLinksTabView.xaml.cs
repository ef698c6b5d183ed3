/*
 * Code-behind for the links tab user control; construction only loads its XAML layout.
 */
#region Using directives

using System.Windows.Controls;

#endregion Using directives

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.EditTaskDetails
{
    /// <summary>
    /// Interaction logic for EditOfficeTaskLinksTabView.xaml
    /// </summary>
    public partial class EditOfficeTaskLinksTabView : UserControl
    {
        public EditOfficeTaskLinksTabView()
        {
            // Loads the XAML-defined content of this tab.
            this.InitializeComponent();
        }
    }
}
