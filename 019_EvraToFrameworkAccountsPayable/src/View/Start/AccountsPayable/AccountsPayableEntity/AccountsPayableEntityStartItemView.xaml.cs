/*
 * Code-behind for a WPF user control with no state or behaviour of its own; constructing it just
 * builds the content declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AccountsPayableEntity {
    public partial class AccountsPayableEntityStartItemView : UserControl {
        #region Constructor

        public AccountsPayableEntityStartItemView() {
            InitializeComponent();
        }

        #endregion Constructor
    }
}
