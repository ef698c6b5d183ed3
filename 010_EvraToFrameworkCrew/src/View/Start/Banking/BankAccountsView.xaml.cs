#region Using Directives

using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

#endregion

namespace EvraTo.Framework.Crew.View.Start.Banking
{
    /// <summary>
    /// Interaction logic for BankAccountsView.xaml
    /// </summary>
    public partial class BankAccountsView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BankAccountsView"/> class.
        /// </summary>
        public BankAccountsView()
        {
            // This view's markup holds only GroupBoxBasic, so after this call that group box is
            // the one named element this class can reach.
            InitializeComponent();
        }
    }
}
