/*
 * Code-behind for the pending-authorisation widget, which holds no logic beyond loading its XAML.
 */
using System.Windows.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Homepage.View.Purchasing.Shared
{
    /// <summary>
    /// Interaction logic for AuthorisationPendingWidgetView.xaml
    /// </summary>
    public partial class AuthorisationPendingWidgetView 
    {
        #region Constructor

        public AuthorisationPendingWidgetView()
        {
            // Loads the XAML-defined content; the view's named elements stay null until this call
            // has run.
            InitializeComponent();          
        }        

        #endregion
    }
}
