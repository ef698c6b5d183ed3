using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.SubViews
{
    public partial class PFFinalizeAdvanceDialogView : UserControl
    {
        /// <summary>
        /// Code-behind holds only construction; the layout, with Save and Cancel docked bottom
        /// right, is declared in the matching XAML.
        /// </summary>
        public PFFinalizeAdvanceDialogView()
        {
            // Builds the named XAML elements; they are null until this call returns.
            InitializeComponent();
        }
    }
}
