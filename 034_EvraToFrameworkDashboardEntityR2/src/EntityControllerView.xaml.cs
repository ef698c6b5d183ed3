/*
 * Declares the code-behind for a WPF user control, whose constructor builds the control from its
 * XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Dashboard.EntityR2R.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Dashboard.EntityR2R.View
{
    /// <summary>
    /// Interaction logic for EntityControllerView.xaml
    /// </summary>
    public partial class EntityControllerView : UserControl
    {
        #region ======== Constructor =======
        /// <summary>
        /// EntityControllerView
        /// </summary>
        public EntityControllerView()
        {
            // Creates and wires up the elements declared in the XAML; without this call the
            // control would show nothing.
            InitializeComponent();
        }
        #endregion
    }
}
