namespace EvraTo.Framework.ProcurementMaintenance.ViewModel;

using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.ChaseMaintainer;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.IncoTermsMaintainer;

/// <summary>
/// ViewModel Locator for the module
/// </summary>
public static class ViewModelLocator
{
    #region private fields

    /// <summary>
    /// Internal container that used for the instance of IUnityContainer
    /// </summary>
    private static IUnityContainer _container;

     #endregion

    #region constructor

    /// <summary>
    /// Initializes static members of the <see cref="ViewModelLocator" /> class.
    /// </summary>
    static ViewModelLocator()
    {
        ServiceRegistry.RegisterDesignTimeServices();
    }

    #endregion

    #region Private Properties

    /// <summary>
    /// Gets the singleton instance of the IUnityContainer
    /// </summary>
    private static IUnityContainer Container => _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());

    #endregion

    #region ViewModels
    
    /// <summary>
    /// Gets the StartViewModel instance
    /// </summary>
    public static StartViewModel Start => Container.Resolve<StartViewModel>();

    /// <summary>
    /// Gets the CatalogueStartViewModel instance
    /// </summary>
    public static Start.CatalogueMaintainer.CatalogueStartViewModel CatalogueMaintainer =>
        Container.Resolve<Start.CatalogueMaintainer.CatalogueStartViewModel>();

    /// <summary>
    /// Gets the AddEditCatalogueWizardViewModel instance
    /// </summary>
    public static Start.CatalogueMaintainer.AddEditCatalogue.AddEditCatalogueWizardViewModel AddEditCatalogue =>
        Container.Resolve<Start.CatalogueMaintainer.AddEditCatalogue.AddEditCatalogueWizardViewModel>();

    /// <summary>
    /// Gets the LinkSupplerViewModel instance
    /// </summary>
    public static Start.LinkSupplier.LinkSupplierViewModel LinkSupplierView =>
        Container.Resolve<Start.LinkSupplier.LinkSupplierViewModel>();

    /// <summary>
    /// Gets the BuyerListViewModel instance
    /// </summary>
    public static Start.BuyerResponsibility.BuyerListViewModel BuyerListView =>
        Container.Resolve<Start.BuyerResponsibility.BuyerListViewModel>();

    /// <summary>
    /// Gets the CompanySearchViewModel
    /// </summary>
    public static Start.CompanyMaintainer.CompanySearchViewModel CompanySearchViewModel =>
        Container.Resolve<Start.CompanyMaintainer.CompanySearchViewModel>();

    /// <summary>
    /// Gets the NavItemViewModel
    /// </summary>
    public static Start.CompanyMaintainer.NavItemViewModel NavItemViewModel =>
        Container.Resolve<Start.CompanyMaintainer.NavItemViewModel>();

    /// <summary>
    /// Gets the CreateCompanyViewModel
    /// </summary>
    public static Start.CompanyMaintainer.CreateCompanyViewModel CreateCompanyView =>
        Container.Resolve<Start.CompanyMaintainer.CreateCompanyViewModel>();

    /// <summary>
    /// Gets the ChaseMaintainerViewModel instance.
    /// </summary>
    public static ChaseMaintainerViewModel ChaseMaintainerView =>
        Container.Resolve<ChaseMaintainerViewModel>();

    /// <summary>
    /// Vessel Responsibility List View
    /// </summary>
    public static Start.VesselResponsibility.VesselResponsibilityListViewModel VesselResponsibilityListView =>
        Container.Resolve<Start.VesselResponsibility.VesselResponsibilityListViewModel>();
    
    
    /// <summary>
    /// Gets an instance of the Inco Terms Maintainer Modules ViewModel
    /// </summary>
    public static IncoTermsNavigationViewModel IncoTermsMaintainer =>
        Container.Resolve<IncoTermsNavigationViewModel>();

    /// <summary>
    /// Gets an instance of the Inventory Reason Code ViewModel
    /// </summary>
    public static Start.InventoryReasonCode.InventoryReasonMainViewModel InventoryReasonCode =>
        Container.Resolve<Start.InventoryReasonCode.InventoryReasonMainViewModel>();

    /// <summary>
    /// Gets an instance of the Suppliers With No Activity ViewModel
    /// </summary>
    public static Start.NoActivitySuppliers.NoActivitySuppliersViewModel NoActivitySuppliersViewModel =>
        Container.Resolve<Start.NoActivitySuppliers.NoActivitySuppliersViewModel>();

    #endregion
}
