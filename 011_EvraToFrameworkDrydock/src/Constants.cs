using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Drydock.View;
using EvraTo.Framework.Drydock.View.ManageDrydock;
using EvraTo.Framework.Drydock.View.VarianceOrders;
using EvraTo.Framework.Drydock.ViewModel.ManageDrydock;
using EvraTo.Framework.Drydock.ViewModel.VarianceOrders;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Drydock
{
    /// <summary>
    /// Class for the events between different views/viewModels
    /// </summary>
    public class Messages
    {

    }

    /// <summary>
    /// class for static variables that we use in our project
    /// </summary>
    public class Constant
    {
        public const string LeavingManagement = "Leaving Management";
        /// <summary>
        /// Key strings shared between views and view models; changing a value breaks any lookup
        /// that uses the old text.
        /// </summary>
        public const string VesselId = "VesselId";
        public const string DrydockId = "DrydockId";
        public const string SelectedUserMenuItem = "SelectedUserMenuItem";
        public const string Identifier = "Identifier";
    }

    /// <summary>
    /// Implementation for the iModule inteface.
    /// </summary>
    public class ModuleInit : BaseModuleInit
    {
        /// <summary>
        /// Gets the module info.
        /// Set the name of the module and the icon of the module
        /// </summary>
        /// <returns></returns>
        protected override ModuleInfo GetModuleInfo()
        {
            // The icon is looked up by resource key, so the geometry name must exist in the loaded
            // resources.
            return new ModuleInfo("Drydock", new ResourceIcon("MoveToDrydockGeometry"), false);
        }

        /// <summary>
        /// Register all the Views in here with the module service.
        /// </summary>
        /// <param name="moduleService"></param>
        public override void RegisterViews(IModuleService moduleService) 
        {
            // Each view is registered under the module name "Drydock" and a view key; navigation
            // elsewhere must use the same key, so renaming a view class also changes its key.
            moduleService.RegisterView<DrydockStartView>(nameof(Drydock), nameof(DrydockStartView));
            // This view is paired with its view model at registration, unlike the start view,
            // which is registered without one.
            moduleService.RegisterView<ManageDrydockNavigationView, ManageDrydockNavigationViewModel>(nameof(Drydock), nameof(ManageDrydockNavigationView));
            // The key here is a literal rather than nameof, so it stays
            // "AddEditDrydockVarianceView" even though the class is
            // AddEditDrydockVarianceOrderView; callers must use this exact string.
            moduleService.RegisterView<AddEditDrydockVarianceOrderView, AddEditDrydockVarianceOrderViewModel>(nameof(Drydock), "AddEditDrydockVarianceView");
        }
    }
}
