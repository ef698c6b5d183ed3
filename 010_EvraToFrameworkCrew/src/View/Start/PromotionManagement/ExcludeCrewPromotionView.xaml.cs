/*
 * Creates a WPF user control whose content and bindings all come from its XAML.
 */
namespace EvraTo.Framework.Crew.View.Start.PromotionManagement
{
    using System.Windows.Controls;
    public partial class ExcludeCrewPromotionView : UserControl
    {
        public ExcludeCrewPromotionView()
        {
            this.InitializeComponent();
        }
    }
}
