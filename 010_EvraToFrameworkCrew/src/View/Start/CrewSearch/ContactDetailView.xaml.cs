/*
 * Code-behind for a WPF view: the constructor builds the XAML-declared content, and a navigation
 * handler passes the raising hyperlink to a shared helper.
 */
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;

using Telerik.Windows.Controls;
using Telerik.Windows.Themes;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

using GalaSoft.MvvmLight.Command;

using EvraTo.Framework.Common;
using static EvraTo.Framework.Common.Constant;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Crew.View.Start.CrewSearch;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.DataServices.Shared;

namespace EvraTo.Framework.Crew.View.Start.CrewSearch
{
    /// <summary>
    /// Interaction logic for ContactDetailView.xaml
    /// </summary>
    public partial class ContactDetailView
    {
        #region Constructors

        public ContactDetailView()
        {
            // Loads the XAML markup into this instance; the view's elements exist only after it
            // runs.
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Passes the sender rather than e.Uri; a sender that is not a Hyperlink arrives as
            // null.
            HyperlinkHelper.ProcessHyperlink(sender as Hyperlink);
        }

        #endregion



    }
}
