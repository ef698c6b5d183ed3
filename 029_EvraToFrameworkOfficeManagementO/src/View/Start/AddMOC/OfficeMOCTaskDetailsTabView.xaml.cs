/*
 * Code-behind for another XAML view, empty apart from the constructor that loads its markup.
 */
namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.AddMOC
{
    /// <summary>
    /// Interaction logic for OfficeMOCTaskDetailsTabView.xaml
    /// </summary>
    public partial class OfficeMOCTaskDetailsTabView
    {
        #region Constructor

        public OfficeMOCTaskDetailsTabView()
        {
            // Must run before any named element from the markup is read, since those fields are
            // unset until then.
            InitializeComponent();
        }       
        #endregion
    }
}
