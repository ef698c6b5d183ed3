/*
 * Code-behind for a WPF user control; the constructor only loads the XAML-defined content through
 * InitializeComponent, with no state or logic.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AccountsPayableEntity {
    public partial class AccountsPayableEntityNavigationView : UserControl {
        #region Constructor

        public AccountsPayableEntityNavigationView() {
            InitializeComponent();
        }

        #endregion Constructor
    }
}
