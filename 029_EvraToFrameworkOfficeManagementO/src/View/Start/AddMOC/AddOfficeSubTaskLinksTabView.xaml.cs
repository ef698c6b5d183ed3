/*
 * Code-behind for the sub-task links tab view, which only loads its markup-defined content.
 */
namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.AddMOC
{
    /// <summary>
    /// Interaction logic for AddOfficeSubTaskLinksTabView.xaml
    /// </summary>
    public partial class AddOfficeSubTaskLinksTabView
    {
        public AddOfficeSubTaskLinksTabView()
        {
            // Builds the XAML-declared elements, so it must run before any of them are used.
            InitializeComponent();
        }
    }
}
