/*
 * Code-behind for a WPF user control with no logic of its own; all of its content is declared in
 * the paired XAML markup.
 */
namespace EvraTo.Framework.Purchasing.View.EntityPO.Shared
{
    # region Using Directives

    using System.Windows.Controls;

    #endregion

    public partial class EntityOrderConfirmationView : UserControl
    {
        # region Constructors and Destructors

        public EntityOrderConfirmationView()
        {
            // Builds the element tree declared in the paired XAML.
            this.InitializeComponent();
        }

        # endregion
    }
}
