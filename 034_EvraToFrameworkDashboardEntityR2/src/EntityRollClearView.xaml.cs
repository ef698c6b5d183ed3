/*
 * Code-behind for a WPF user control; its constructor does nothing beyond loading the layout
 * declared in the matching XAML.
 */
using EvraTo.Framework.Dashboard.EntityR2R.ViewModel;
using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.EntityR2R.View
{
    /// <summary>
    /// Interaction logic for EntityRollClearView.xaml
    /// </summary>
    public partial class EntityRollClearView : UserControl
    {
        #region Constructor
        public EntityRollClearView()
        {
            // Any setup added later that touches named elements must come after this call.
            InitializeComponent();
        } 
        #endregion
    }
}
