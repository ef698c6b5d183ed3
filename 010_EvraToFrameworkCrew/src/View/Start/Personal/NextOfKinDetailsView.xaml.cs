/*
 * Code-behind for a WPF view that loads its XAML layout and passes hyperlink navigation requests
 * raised in that layout to a shared helper.
 */
using System.Windows.Documents;
using System.Windows.Navigation;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.View.Start.Personal
{
    /// <summary>
    /// Interaction logic for NextOfKinDetailsView.xaml
    /// </summary>
    public partial class NextOfKinDetailsView
    {
        public NextOfKinDetailsView()
        {
            InitializeComponent();
        }

        #region Private Methods

        /// <summary>
        /// Casts the sender to Hyperlink, so attaching this handler to any other element throws
        /// InvalidCastException; the helper gets the Hyperlink itself, not the Uri carried in the
        /// event arguments.
        /// </summary>
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }

        #endregion
    }
}
