/*
 * Code-behind for the active override details view; it only loads its XAML markup.
 */
namespace EvraTo.Framework.SentinelDashboard.View.Office
{

    public partial class ActiveOverrideDetailsView : System.Windows.Controls.UserControl
    {
        #region Constructors

        public ActiveOverrideDetailsView()
        {
            this.InitializeComponent();
        }

        #endregion Constructors
    }
}
