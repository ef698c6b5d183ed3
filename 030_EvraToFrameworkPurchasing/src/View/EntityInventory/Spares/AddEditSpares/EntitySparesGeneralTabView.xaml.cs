/*
 * Code-behind for a WPF user control that adds no behavior of its own and only builds the content
 * declared in its markup when constructed.
 */
using System.Windows.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares.AddEditSpares
{
    /// <summary>
    /// Interaction logic for EntitySparesGeneralTabView.xaml
    /// </summary>
    public partial class EntitySparesGeneralTabView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Construtor
        /// </summary>
        public EntitySparesGeneralTabView()
        {
            // Without this call the markup is never loaded, so the control shows nothing and its
            // named elements stay null.
            InitializeComponent();
        }

        #endregion
    }
}
