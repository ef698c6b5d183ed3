namespace EvraTo.Framework.Dashboard.Finance
{
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Dashboard.Finance.View;

    /// <summary>
    /// Represents the main module entrance for the finance portal.
    /// </summary>
    public class ModuleInit : BaseModuleInit
    {
        /// <summary>
        /// Gets the information for the current module to register.
        /// </summary>
        /// <returns>
        /// The information of the current module.
        /// </returns>
        protected override ModuleInfo GetModuleInfo()
        {
            // The module key "FinanceDashboard" must match the key passed to RegisterView below,
            // so the registered start view is filed under this module.
            return new ModuleInfo("FinanceDashboard", new ResourceIcon("FinanceGeometry"), false);
        }

        /// <summary>
        /// Registers the views that exposed by current module.
        /// </summary>
        /// <param name="moduleService">
        /// The instance of <see cref="T:EvraTo.Framework.Common.Services.IModuleService" /> that used to register view.
        /// </param>
        public override void RegisterViews(IModuleService moduleService)
        {
            // Registers StartView under the module key with the view name
            // "FinanceDashboardStartView"; renaming either string breaks the lookup of this view.
            moduleService.RegisterView<StartView>("FinanceDashboard", "FinanceDashboardStartView");
        }
    }
}
