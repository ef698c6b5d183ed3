/*
 * Code-behind for a navigation view whose constructor only loads the component tree declared in
 * its markup, adding no behaviour beyond its base navigation view.
 */
using System.Windows;

namespace EvraTo.Framework.VoyageReporting.View.Port.FaopEosp
{
    using System.Windows;
    using System.Windows.Controls;
    using Telerik.Windows.Controls;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.View.BaseView;

    /// <summary>
    /// Interaction logic for AddEditEosp.xaml.
    /// </summary>
    public partial class AddEditEosp : BaseNavigationView
    {
        public AddEditEosp()
        {
            this.InitializeComponent();
        }

    }
}
