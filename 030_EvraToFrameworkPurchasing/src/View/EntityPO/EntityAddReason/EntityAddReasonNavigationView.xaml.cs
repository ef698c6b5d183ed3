/*
 * A WPF user control whose constructor just loads its declared XAML content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.EntityAddReason
{
    /// <summary>
    /// Interaction logic for EntityAddReasonNavigationView.xaml
    /// </summary>
    public partial class EntityAddReasonNavigationView : UserControl
    {
        public EntityAddReasonNavigationView()
        {
            // Skipping this call would leave the control empty.
            InitializeComponent();
        }
    }
}
