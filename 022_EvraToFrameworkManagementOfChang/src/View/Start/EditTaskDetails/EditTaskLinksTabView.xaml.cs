/*
 * Code-behind for a XAML-defined view that only loads its markup.
 */
using Telerik.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.EditTaskDetails
{
    /// <summary>
    /// Interaction logic for EditTaskLinksTabView.xaml
    /// </summary>
    public partial class EditTaskLinksTabView
    {
        public EditTaskLinksTabView()
        {
            // Builds the view's elements from the XAML before it is shown.
            this.InitializeComponent();
        }
    }
}
