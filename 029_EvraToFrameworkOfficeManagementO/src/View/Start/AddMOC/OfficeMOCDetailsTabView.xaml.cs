/*
 * Code-behind for a XAML view; the class declares no members besides this constructor.
 */
namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.AddMOC
{
    /// <summary>
    /// Interaction logic for OfficeMOCDetailsTabView.xaml
    /// </summary>
    public partial class OfficeMOCDetailsTabView
    {
        #region Constructor

        public OfficeMOCDetailsTabView()
        {
            // Loads the paired markup so the controls it declares exist.
            InitializeComponent();
        }
        #endregion
    }
}
