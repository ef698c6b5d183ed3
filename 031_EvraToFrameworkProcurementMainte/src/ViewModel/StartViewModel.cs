namespace EvraTo.Framework.ProcurementMaintenance.ViewModel;

using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

/// <summary>
/// Procurement Maintenance Start ViewModel
/// </summary>
public class StartViewModel : BaseNavigationViewModel
{
    #region Private Fields

    /// <summary>
    /// Link Suppliers Command
    /// </summary>
    private RelayCommand _linkSupplierCommand;

    /// <summary>
    /// Buyer Responsibilities Command
    /// </summary>
    private RelayCommand _buyerResponsibilitiesCommand;

    /// <summary>
    /// Vessel Responsibilities Command
    /// </summary>
    private RelayCommand _vesselResponsibilitiesCommand;

    /// <summary>
    /// Company Maintainer Command
    /// </summary>
    private RelayCommand _companyMaintainerCommand;

    /// <summary>
    /// Chase Maintainer Command
    /// </summary>
    private RelayCommand _chaseMaintainerCommand;
    #endregion

    #region constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="StartViewModel" /> class.
    /// </summary>
    public StartViewModel() : base("Procurement Maintainer", "ProcurementMaintenance", new ResourceIcon("RightGeometry"))
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets the Link Supplier command
    /// </summary>
    public RelayCommand LinkSupplierCommand => _linkSupplierCommand ?? (_linkSupplierCommand = new RelayCommand(this.LinkSupplier));

    /// <summary>
    /// Gets the Buyer Responsibilities command
    /// </summary>
    public RelayCommand BuyerResponsibilitiesCommand => _buyerResponsibilitiesCommand ?? (_buyerResponsibilitiesCommand = new RelayCommand(this.BuyerResponsibilities));

    /// <summary>
    /// Gets the Vessel Responsibilities command
    /// </summary>
    public RelayCommand VesselResponsibilitiesCommand => _vesselResponsibilitiesCommand ?? (_vesselResponsibilitiesCommand = new RelayCommand(this.VesselResponsibilities));

    /// <summary>
    /// Gets the Company Maintainer command
    /// </summary>
    public RelayCommand CompanyMaintainerCommand => _companyMaintainerCommand ?? (_companyMaintainerCommand = new RelayCommand(this.CompanyMaintainer));

    /// <summary>
    /// Gets the Chase Maintainer command
    /// </summary>
    public RelayCommand ChaseMaintainerCommand => _chaseMaintainerCommand ?? (_chaseMaintainerCommand = new RelayCommand(this.ChaseMaintainer));

    #endregion

    #region Public Methods

    /// <summary>
    /// LinkSupplier
    /// </summary>
    private void LinkSupplier()
    {
        this.VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationLinkSupplier();
    }

    /// <summary>
    /// BuyerResponsibilities
    /// </summary>
    private void BuyerResponsibilities()
    {
        this.VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationBuyerResponsibilities();
    }

    /// <summary>
    /// VesselResponsibilities
    /// </summary>
    private void VesselResponsibilities()
    {
        this.VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigateVesselResponsibility();
    }
       
    /// <summary>
    ///  Search From Maintainer
    /// </summary>
    private void CompanyMaintainer()
    {
        this.VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationCompanySearch();
    }

    /// <summary>
    ///  ChaseMaintainer
    /// </summary>
    private void ChaseMaintainer() =>
        VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationChaseMaintainer();

    /// <summary>
    /// The cleanup method is from MVVM Light's ViewModelBase, and is used to clean up references to events or other objects to allow them to be garbage collected.
    /// </summary>
    public override void Cleanup()
    {
        this._linkSupplierCommand = null;
        this._buyerResponsibilitiesCommand = null;
        this._companyMaintainerCommand = null;
        this._chaseMaintainerCommand = null;
        this._vesselResponsibilitiesCommand = null;
        base.Cleanup();
    }

    #endregion
}
