/*
 * Loads and shows one company in a set of tabs. Refresh takes either a parameter wrapper or a
 * string (a JSON object or a bare company id). It loads the company details and its services in
 * parallel under one shared cancellation token, then fetches the logo if the details say one
 * exists. It then sets the display flags, selects a requested tab and hands the wrapper to the
 * base refresh. A null parameter instead hides every tab but details and shows an empty company.
 * The fields below carry results between the loaders and Refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Accounts;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.AssociateSupplier;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.AuditLog;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.CoveredPorts;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.CurrencyAndServices;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Details;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Documents;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Note;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.RelatedCompanies;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    public class CompanyMaintainerStartItemViewModel : DetailViewModel
    {
        /// <summary>
        /// Runtime type name of the tab to select. Only a string parameter that parses as JSON
        /// overwrites it, so other refreshes reuse the last value.
        /// </summary>
        private string _tabSelected;
        /// <summary>
        /// Taken from CmpBlocked after each successful load, with null read as false.
        /// </summary>
        private bool _isCompanyBlocked;
        /// <summary>
        /// Services for the current company, filled by GetCompanyServicesAsync and searched for the
        /// EVESS identifier. A cancelled load leaves the previous list in place.
        /// </summary>
        List<Lookup> _companyServiceList;
        private CompanyMaitainerCoveredPortsViewModel _companyPortTab;
        private CompanyMaintainerDetailsViewModel _companyMaintainerDetailsTab;

        #region Model

        private CompanyEntityDetails _companyDetail;
        /// <summary>
        /// Null while a load is in progress, and stays null if that load is cancelled. A refresh
        /// without a parameter sets it to an empty instance instead.
        /// </summary>
        public CompanyEntityDetails CompanyDetail
        {
            get { return this._companyDetail; }
            set { this.Set(() => this.CompanyDetail, ref this._companyDetail, value); }
        }

        private ImageSource _logoImageSource;
        public ImageSource LogoImageSource
        {
            get { return this._logoImageSource; }
            set { this.Set(ref this._logoImageSource, value, nameof(this.LogoImageSource)); }
        }

        private bool _isFoDemoPurpose;
        /// <summary>
        /// The navigation constructor sets this to true; the design-time constructor leaves it
        /// false.
        /// </summary>
        public bool IsForDemoPurpose
        {
            get { return this._isFoDemoPurpose; }
            set { this.Set(() => this.IsForDemoPurpose, ref this._isFoDemoPurpose, value); }
        }

        private bool _isShowEvessDetails;
        /// <summary>
        /// True only when the loaded service list contains an entry whose Identifier is exactly
        /// "EVESS". Refresh copies it into the wrapper's IsVesselServiceSelected.
        /// </summary>
        public bool IsShowEvessDetails
        {
            get { return this._isShowEvessDetails; }
            set { this.Set(() => this.IsShowEvessDetails, ref this._isShowEvessDetails, value); }
        }

        private bool _isShowOneTimeSupplier;
        /// <summary>
        /// Comes from the company's IsOneTimeSupplier, with null read as false.
        /// </summary>
        public bool IsShowOneTimeSupplier
        {
            get { return this._isShowOneTimeSupplier; }
            set { this.Set(() => this.IsShowOneTimeSupplier, ref this._isShowOneTimeSupplier, value); }
        }

        #endregion

        public CompanyMaintainerStartItemViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
            this.IsForDemoPurpose = true;
        }

        /// <summary>
        /// Sample data is filled in only when running in the designer. There, Items is replaced by
        /// a single details tab and given a sample company and a relative-path logo.
        /// </summary>
        public CompanyMaintainerStartItemViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (this.IsInDesignMode)
            {
                this.Initialise();

                this.Items.Clear();
                this.Items.Add(new CompanyMaintainerDetailsViewModel());

                this.CompanyDetail = new CompanyEntityDetails()
                {
                    CmpId = "MONA00002997",
                    CmpName = "Harbourline Marine Services",
                    CntId = "IND"
                };

                this.LogoImageSource = new BitmapImage(new Uri("Data/SampleLogo.jpg", UriKind.Relative));
            }
        }

        #region Functions
        private List<MenuItem> GetActions()
        {
            List<MenuItem> bespokeMenuItems = new List<MenuItem>();

            return bespokeMenuItems;
        }

        /// <summary>
        /// CompanyDetail is cleared first, so a cancelled call leaves it null and the checks below
        /// skip. Only cancellation is caught here; any other exception reaches the catch-all in
        /// GetCompanyDetails through Task.WhenAll.
        /// </summary>
        private async Task GetCompanyDetailsAsync(string companyId, CancellationToken cancelToken)
        {
            this.CompanyDetail = null;

            try
            {
                this.CompanyDetail = await this.VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(companyId, cancelToken);
            }
            catch (OperationCanceledException) { }

            // The details tab's logo flag is updated only when both the tab reference and the
            // loaded details exist.
            if (this.CompanyDetail != null && this._companyMaintainerDetailsTab != null)
            {
                this._companyMaintainerDetailsTab.IsLogoAvailable = this.CompanyDetail.IsLogoAvailable;
            }

            if (this.CompanyDetail != null)
            {
                this._isCompanyBlocked = this.CompanyDetail.CmpBlocked.GetValueOrDefault();
            }
        }

        private async Task GetCompanyServicesAsync(string companyId, CancellationToken cancelToken)
        {
            // The busy counter is incremented here and decremented in finally, so it stays
            // balanced even when the call fails.
            this.AddIsBusy();

            try
            {
                this._companyServiceList = await this.VMService.DataService.PurchasingDataserviceAPI.GetServicesByCompanyId(new Common.Model.Purchasing.GetServicesByCompanyIdRequest() { CompanyId = companyId }, cancelToken);
            }
            catch (OperationCanceledException) { }

            finally { this.RemoveIsBusy(); }
        }

        /// <summary>
        /// Only the common details tab starts visible. Refresh with a non-null parameter makes all
        /// the others visible.
        /// </summary>
        private INavigationChildCollection LoadCommonTabs()
        {
            return new TabCollectionViewModel(
                this.NavigationContext,
                new CompanyMaintainerCommonDetailsViewModel(this.NavigationContext),
                new CompanyMaitainerCommonCurrencyAndServicesViewModel(this.NavigationContext)
                {
                    IsVisible = false
                },
                new Common.Module.ViewModel.CompanyMaintainer.Procurement.CompanyMaintainerCommonProcurementViewModel(this.NavigationContext)
                {
                    IsVisible = false
                },
                new Common.Module.ViewModel.CompanyMaintainer.DeliveryAddress.CompanyMaintainerCommonDeliveryAddressViewModel(this.NavigationContext)
                {
                    IsVisible = false
                },
                new Common.Module.ViewModel.CompanyMaintainer.Contacts.CompanyMaintainerCommonContactsViewModel(this.NavigationContext)
                {
                    IsVisible = false
                },
                new CompanyMaintainerCompliancesTabViewModel(this.NavigationContext)
                {
                    IsVisible = false
                },
                new CompanyMaintainerCommonAssociatedSupplierViewModel(this.NavigationContext)
                {
                    IsVisible = false
                },
                new CompanyMaintainerCommonRelatedCompaniesViewModel(this.NavigationContext)
                {
                    IsVisible = false
                },
                new CommonAccountsTabViewModel(this.NavigationContext)
                {
                    IsVisible = false
                },
                new CompanyMaintainerCommonDocumentsTabsViewModel(this.NavigationContext)
                {
                    IsVisible = false
                },
                new CommoCompanyMaintainernNoteTabViewModel(this.NavigationContext)
                {
                    IsVisible = false
                },
                new CompanyMaitainerCommonCoveredPortsViewModel(this.NavigationContext)
                {
                    IsVisible = false
                },
                new CompanyMaintainerCommonAuditViewModel(this.NavigationContext)
                {
                    IsVisible = false
                });
        }
        #endregion

        #region Methods
        protected override INavigationChildCollection InitialiseItems()
        {
            return this.LoadCommonTabs();
        }

        /// <summary>
        /// This is async void, so callers cannot await it. base.Refresh runs only after the company
        /// data and logo have finished loading.
        /// </summary>
        public async override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // Any non-null parameter first makes every tab visible.
                if (((TabCollectionViewModel)this.Items) != null && ((TabCollectionViewModel)this.Items).Any())
                {
                    ((TabCollectionViewModel)this.Items).ToList().ForEach(x => x.IsVisible = true);
                }

                CompanyMaintainerParameterWrapper param = null;

                if (parameter is CompanyMaintainerParameterWrapper)
                {
                    param = parameter as CompanyMaintainerParameterWrapper;
                }
                else if (parameter is string)
                {
                    // A string is first tried as a JSON object with optional keys CompanyId,
                    // TabSelected and SubTabSelected. For example,
                    // {"CompanyId":"A1","TabSelected":"CommonAccountsTabViewModel"} gives the id
                    // A1 and a tab to select. A plain A1 fails to parse, so input becomes null and
                    // the whole string is used as the id.
                    param = new CompanyMaintainerParameterWrapper(new VettingApproverSummary(), this.NavigationContext);
                    var parameterString = parameter.ToString();

                    Dictionary<string, object> input = null;

                    try
                    {
                        input = SharedFunctions.ConvertJsonToObject<Dictionary<string, object>>(parameterString);
                    }
                    catch (Exception)
                    {
                        input = null;
                    }

                    if (input != null)
                    {
                        if (input.ContainsKey("CompanyId"))
                        {
                            param.Entity.CmpId = (string)input["CompanyId"].ToString();
                        }

                        // A missing key or a null value gives null, which means no tab selection
                        // and no sub-tab.
                        this._tabSelected = input.ContainsKey("TabSelected") && input["TabSelected"] != null ? (string)input["TabSelected"].ToString() : null;
                        param.Entity.SubTabSelected = input.ContainsKey("SubTabSelected") && input["SubTabSelected"] != null ? (string)input["SubTabSelected"].ToString() : null;
                    }
                    else
                    {
                        param.Entity.CmpId = (string)parameterString;
                    }
                }

                // Loading must finish first, because the flags and logo read below come from its
                // results.
                await this.GetCompanyDetails(param.Entity.CmpId);

                // Set after the load, so it reflects the services of this company unless the load
                // failed.
                param.IsVesselServiceSelected = this.IsShowEvessDetails;

                // If the load failed or was cancelled, the wrapper keeps its previous one-time,
                // logo and image values.
                if (this.CompanyDetail != null)
                {
                    this.IsShowOneTimeSupplier = this.CompanyDetail.IsOneTimeSupplier.HasValue ? this.CompanyDetail.IsOneTimeSupplier.Value : false;

                    param.IsLogoAvailable = this.CompanyDetail.IsLogoAvailable;

                    param.CompanyLogo = this.LogoImageSource;
                }

                if (!string.IsNullOrWhiteSpace(this._tabSelected))
                {
                    //Set tab highlight
                    var itemsAsTabCollection = this.Items as TabCollectionViewModel;

                    if (itemsAsTabCollection != null)
                    {
                        // Matching uses the tab's simple runtime type name, so TabSelected must
                        // equal a class name exactly. If nothing matches, the current selection is
                        // left unchanged.
                        var tabToBeSelected = itemsAsTabCollection.FirstOrDefault(x => x.GetType().Name == this._tabSelected.ToString());

                        if (tabToBeSelected != null)
                        {
                            tabToBeSelected.IsSelected = true;
                        }
                    }
                }

                base.Refresh(param);
            }
            else
            {
                // A null parameter resets the view for a blank company by hiding every tab except
                // the common details tab.
                if (((TabCollectionViewModel)this.Items) != null && ((TabCollectionViewModel)this.Items).Any())
                {
                    ((TabCollectionViewModel)this.Items).Where(x => x.GetType() != typeof(CompanyMaintainerCommonDetailsViewModel)).ToList().ForEach(x => x.IsVisible = false);
                }

                this.CompanyDetail = new CompanyEntityDetails();

                base.Refresh(parameter);
            }
        }

        /// <summary>
        /// The parameter is converted to a string id. Any earlier token is released before a new
        /// one is created, so calls from an older load use a different token than this one. Details
        /// and services load in parallel. Any exception is swallowed, so the view stays usable with
        /// whatever was loaded.
        /// </summary>
        private async Task GetCompanyDetails(object parameter)
        {
            this.AddIsBusy();

            var companyId = Convert.ToString(parameter);

            try
            {
                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();

                await Task.WhenAll
                (
                    this.GetCompanyDetailsAsync(companyId, cancelToken)
                    , this.GetCompanyServicesAsync(companyId, cancelToken)
                );

                // The logo request waits for the details, because it depends on their
                // IsLogoAvailable flag. The else branch clears any logo left from the previous
                // company.
                if (this.CompanyDetail != null && this.CompanyDetail.IsLogoAvailable)
                {
                    await this.GetCompanyLogo(companyId, cancelToken);
                }
                else
                {
                    this.LogoImageSource = null;
                }

                //Check if EVESS service is registered
                this.IsShowEvessDetails = this._companyServiceList != null && this._companyServiceList.Any(x => string.Equals(x.Identifier, "EVESS"));
            }
            catch (Exception) { }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        private async Task GetCompanyLogo(string companyId, CancellationToken cancelToken)
        {
            // A blank id clears the logo without making a request.
            if (!string.IsNullOrWhiteSpace(companyId))
            {
                this.AddIsBusy();

                try
                {
                    this.LogoImageSource = await this.VMService.DataService.SolmeLixDocumentServiceAPI.GetCompanyMaintainerLogo(companyId, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally { this.RemoveIsBusy(); }
            }
            else
            {
                this.LogoImageSource = null;
            }
        }

        /// <summary>
        /// The logo is cleared through its backing field, so no property-change notification is
        /// raised for it. Child tab references have their own Cleanup called before they are
        /// dropped, and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (this.CompanyDetail != null)
                this.CompanyDetail = null;

            if (this._logoImageSource != null)
                this._logoImageSource = null;

            if (this._companyPortTab != null)
            {
                this._companyPortTab.Cleanup();
                this._companyPortTab = null;
            }

            if (this._companyMaintainerDetailsTab != null)
            {
                this._companyMaintainerDetailsTab.Cleanup();
                this._companyMaintainerDetailsTab = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
