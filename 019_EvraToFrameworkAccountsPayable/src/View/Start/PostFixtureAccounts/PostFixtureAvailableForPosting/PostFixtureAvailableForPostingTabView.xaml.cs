/*
 * Code-behind for a XAML tab view; the constructor only builds the view from its markup.
 */
namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.PostFixtureAvailableForPosting
{
    /// <summary>
    /// Interaction logic for PostFixtureAvailableForPostingTabView.xaml
    /// </summary>
    public partial class PostFixtureAvailableForPostingTabView
    {
        #region Constructor

        public PostFixtureAvailableForPostingTabView()
        {
            // Named elements from the markup stay unset until this call returns.
            InitializeComponent();
        }

        #endregion
    }
}
