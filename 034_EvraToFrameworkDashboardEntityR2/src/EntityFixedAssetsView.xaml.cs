/*
 * Declares a WPF user control whose constructor loads its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.EntityR2R.View
{
    /// <summary>
    /// Interaction logic for EntityFixedAssetsView.xaml
    /// </summary>
    public partial class EntityFixedAssetsView : UserControl
    {
        /// <summary>
        /// Builds the control from its XAML markup.
        /// </summary>
        public EntityFixedAssetsView()
        {
            // Must run before any named element is used.
            InitializeComponent();
        }
    }
}
