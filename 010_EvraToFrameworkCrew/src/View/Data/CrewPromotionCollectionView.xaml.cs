/*
 * Code-behind for a WPF user control; its constructor only loads the control's XAML and adds no
 * logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Data
{
    /// <summary>
    /// Interaction logic for CrewPromotionCollectionView.xaml
    /// </summary>
    public partial class CrewPromotionCollectionView : UserControl
    {
        public CrewPromotionCollectionView()
        {
            this.InitializeComponent();
        }
    }
}
