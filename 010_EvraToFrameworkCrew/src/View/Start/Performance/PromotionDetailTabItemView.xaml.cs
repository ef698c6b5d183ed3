using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    /// <summary>
    /// Interaction logic for PromotionDetailTabItemView.xaml
    /// </summary>
    public partial class PromotionDetailTabItemView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PromotionDetailTabItemView()
        {
            // Loads the XAML so the promotion content presenter exists; any content assigned
            // before this call has nowhere to go.
            InitializeComponent();
        }
    }
}
