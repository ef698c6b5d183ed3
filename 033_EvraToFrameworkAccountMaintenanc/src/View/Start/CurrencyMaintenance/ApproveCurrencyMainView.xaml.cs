using System.Windows.Controls;
using Microsoft.Practices.Unity;

using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance
{
    /// <summary>
    /// Class ApproveCurrencyMainView.
    /// </summary>
    public partial class ApproveCurrencyMainView : UserControl
    {
        #region Constructor

        #region ApproveCurrencyMainView()

        /// <summary>
        /// Initializes a new instance of the <see cref="ApproveCurrencyMainView"/> class.
        /// </summary>
        public ApproveCurrencyMainView()
        {
            // InitializeComponent loads the XAML and creates the named elements, such as
            // GridViewCurrency and the Save and Cancel buttons; nothing in the view can be used
            // before this call.
            InitializeComponent();
        }

        #endregion

        #endregion
    }
}
