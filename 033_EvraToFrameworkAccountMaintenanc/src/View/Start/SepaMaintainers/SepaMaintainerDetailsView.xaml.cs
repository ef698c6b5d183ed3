/*
 * A WPF user control that holds no state or handlers in code. The constructor loads the XAML, and
 * all displayed data reaches the control through bindings declared there.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls.Docking;
using Telerik.Windows.Controls.Navigation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Module;


namespace EvraTo.Framework.AccountMaintenance.View.Start.SepaMaintainers
{
    /// <summary>
    /// Interaction logic for SepaMaintainerDetailsView.xaml
    /// </summary>
    public partial class SepaMaintainerDetailsView : UserControl
    {
        #region constructors

        public SepaMaintainerDetailsView()
        {
            // No DataContext is set here, so the markup's bindings resolve against a DataContext
            // inherited from the parent element or assigned by the host.
            this.InitializeComponent();
        }

        #endregion
    }
}
