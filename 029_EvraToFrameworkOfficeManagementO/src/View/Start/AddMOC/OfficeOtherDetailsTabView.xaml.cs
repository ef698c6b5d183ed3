/*
 * Code-behind for a XAML view whose content is defined entirely in its paired markup.
 */
namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.AddMOC
{
    /// <summary>
    /// Interaction logic for OfficeOtherDetailsTabView.xaml
    /// </summary>
    public partial class OfficeOtherDetailsTabView
    {
        #region Constructor

        public OfficeOtherDetailsTabView()
        {
            // Creates the controls declared in that markup.
            InitializeComponent();
        }
        #endregion
    }
}
