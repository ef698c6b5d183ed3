/*
 * Code-behind for a WPF user control with no logic of its own; its content is defined in the
 * paired XAML markup.
 */
namespace EvraTo.Framework.Purchasing.View.EntityPO.Summary
{
    # region Using Directives

    using System.Windows.Controls;

    # endregion

    public partial class EntityProcurementSummaryTabView : UserControl
    {
        # region Constructors and Destructors

        public EntityProcurementSummaryTabView()
        {
            // Loads the paired XAML, which must happen before any named elements are used.
            this.InitializeComponent();
        }

        #endregion End Of Constructors and Destructors
    }
}
