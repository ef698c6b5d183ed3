/*
 * Code-behind for a WPF user control whose constructor only loads the layout defined in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.PromotionManagement
{
    /// <summary>
    /// Interaction logic for AddPromotionMemoView.xaml
    /// </summary>
    public partial class AddPromotionMemoView : UserControl
    {
        public AddPromotionMemoView()
        {
            InitializeComponent();
        }
    }
}
