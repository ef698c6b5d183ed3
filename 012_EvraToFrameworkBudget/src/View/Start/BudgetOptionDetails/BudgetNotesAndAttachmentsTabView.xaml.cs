/*
 * Holds no state or behaviour; this WPF user control's code-behind just loads the markup in
 * BudgetNotesAndAttachmentsTabView.xaml.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails
{
    /// <summary>
    /// Interaction logic for BudgetNotesAndAttachmentsTabView.xaml
    /// </summary>
    public partial class BudgetNotesAndAttachmentsTabView : UserControl
    {
        #region Constructors
        public BudgetNotesAndAttachmentsTabView()
        {
            // Wires up the named elements declared in the XAML.
            this.InitializeComponent();
        }
        #endregion

    }
}
