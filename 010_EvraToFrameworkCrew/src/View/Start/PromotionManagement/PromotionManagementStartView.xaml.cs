/*
 * Constructs a WPF user control by calling InitializeComponent; its layout lives entirely in XAML.
 */
namespace EvraTo.Framework.Crew.View.Start.PromotionManagement
{
    using System.Windows.Controls;
    public partial class PromotionManagementStartView : UserControl
    {
        public PromotionManagementStartView()
        {
            this.InitializeComponent();
        }
    }
}
