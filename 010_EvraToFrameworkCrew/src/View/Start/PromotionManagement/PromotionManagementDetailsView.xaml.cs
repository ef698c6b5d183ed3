/*
 * Loads this user control's XAML-defined visual tree on construction; there is no other
 * code-behind logic.
 */
namespace EvraTo.Framework.Crew.View.Start.PromotionManagement
{
    using System.Windows.Controls;

    public partial class PromotionManagementDetailsView : UserControl
    {
        public PromotionManagementDetailsView()
        {
            this.InitializeComponent();
        }
    }
}
