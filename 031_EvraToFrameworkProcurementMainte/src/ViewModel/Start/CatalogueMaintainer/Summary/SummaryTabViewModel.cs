/*
 * Shows the summary of the catalogue passed to the tab and lets the user open the catalogue's web
 * link. Refresh starts GetCatalogSummaryDetail without awaiting it. That call fetches the summary
 * through the purchasing data service with a fresh cancellation token, wraps a non-null result in
 * CatalogSummaryDetailViewModel and re-evaluates the link command. The command opens the link on a
 * background task, adding an http prefix when neither a scheme nor a leading backslash is present.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Summary
{
    /// <summary>
    /// SummaryTabViewModel
    /// </summary>
    public class SummaryTabViewModel : TabItemViewModel<EvraTo.Framework.Common.Module.ViewModelBase.CatalogueHeaderDetailViewModel>
    {
        #region Fields

        private CatalogSummaryDetailViewModel _catalogueSummaryDetails;

        private RelayCommand _navigatToCatalogueURLCommand;

        #endregion

        #region Properties

        /// <summary>
        /// The Catalogue summary details.
        /// </summary>
        public CatalogSummaryDetailViewModel CatalogueSummaryDetails
        {
            get
            {
                return _catalogueSummaryDetails;
            }
            set
            {
                Set(() => CatalogueSummaryDetails, ref _catalogueSummaryDetails, value);
            }
        }
        /// <summary>
        /// NavigatToCatalogueURLCommand
        /// </summary>
        public RelayCommand NavigatToCatalogueURLCommand
        {
            get
            {
                return _navigatToCatalogueURLCommand
                    ?? (_navigatToCatalogueURLCommand = new RelayCommand(NavigatToCatalogueURL, CanNavigatToCatalogueURL));
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryTabViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public SummaryTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, @"SUMMARY", false)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryTabViewModel"/> class.
        /// </summary>
        public SummaryTabViewModel()
            : base()
        {
            // Designer-only sample summary with one supplier and dates around the current time.
            if (this.IsInDesignMode)
            {
                this.CatalogueSummaryDetails = new CatalogSummaryDetailViewModel(new Contracts.Custom.Catalogue.CatalogSummaryDetail()
                {
                    CatalogName = @"Sample Marine",
                    CatalogSuppliers = new System.Collections.Generic.List<Contracts.Custom.Purchasing.CatalogSupplierDetails>()
                    {
                        new Contracts.Custom.Purchasing.CatalogSupplierDetails()
                        {
                            CompanyName= @"Example Supplies Co. Ltd. (Stores) - Harbour",
                            PortName= @"Dabhol Port",
                            Currency= @"INR",
                            StartDate = System.DateTime.Now.AddDays(-30),
                            ExpiryDate = System.DateTime.Now.AddDays(30)
                        },
                    },
                    FromDate = System.DateTime.Now.AddDays(-30),
                    IsActive = true,
                    IsInContract = true,
                    ToDate = System.DateTime.Now,
                    UpdatedBy = @"Doe, Jane",
                    UpdatedOn = System.DateTime.Now
                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the catalog summary detail.
        /// </summary>
        private async Task GetCatalogSummaryDetail()
        {
            // Reads the catalogue id from Parameter; with no id nothing is fetched and the current
            // details remain.
            if (this.Parameter != null && !string.IsNullOrWhiteSpace(this.Parameter.CatId))
            {
                // The current token is released before a new one is made, so each fetch runs with
                // its own token.
                this.ReleaseCurrentCancelationToken();

                var token = this.CreateCurrentCancelationToken();
                Contracts.Custom.Catalogue.CatalogSummaryDetail result = null;
                // The busy mark added here is removed in finally, whether the call succeeds, is
                // cancelled or throws.
                this.AddIsBusy();
                try
                {
                    result = await this.VMService.DataService.PurchasingDataserviceAPI.GetCatalogSummaryDetail(new GetCatalogSummaryDetailRequest() { CatalogId = this.Parameter.CatId }, token);
                }
                catch (System.OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
                // A cancelled call leaves result null, so the existing details are kept rather
                // than cleared.
                if (result != null)
                {
                    this.CatalogueSummaryDetails = new EvraTo.Framework.Common.Module.ViewModelBase.CatalogSummaryDetailViewModel(result, this.NavigationContext);
                }
                // The link may have appeared or vanished with the new details, so the command's
                // enabled state is refreshed even when nothing was loaded.
                this.RaisCommandChanges();
            }
        }

        #region Command Events
        /// <summary>
        /// Determines whether this instance [can navigat to catalogue URL].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can navigat to catalogue URL]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanNavigatToCatalogueURL()
        {
            // Enabled only when details are loaded and carry a non-blank link.
            return this.CatalogueSummaryDetails != null && !string.IsNullOrWhiteSpace(this.CatalogueSummaryDetails.CatalogUrl);
        }


        /// <summary>
        /// Navigates to the catalogue URL.
        /// </summary>
        private void NavigatToCatalogueURL()
        {
            if (this.CatalogueSummaryDetails != null && !string.IsNullOrWhiteSpace(this.CatalogueSummaryDetails.CatalogUrl))
            {
                var weblink = this.CatalogueSummaryDetails.CatalogUrl;
                if (!(weblink.StartsWith("http") || weblink.StartsWith(@"\")))
                {
                    weblink = @"http://" + weblink;
                }
                // The returned task is not awaited, so the command returns at once.
                var start = StartProcessInBackground(weblink);
            }
        }
        #endregion Command Events

        /// <summary>
        /// Starts the process in background.
        /// </summary>
        /// <param name="weblink">The weblink.</param>
        private Task<System.Diagnostics.Process> StartProcessInBackground(string weblink)
        {
            // Process.Start runs on a thread-pool task; a Win32Exception, such as when nothing can
            // open the target, is swallowed and the task yields null.
            return Task<System.Diagnostics.Process>.Factory.StartNew(() =>
            {
                System.Diagnostics.Process process = null;
                try
                {
                    process = System.Diagnostics.Process.Start(weblink);
                }
                catch (Win32Exception)
                {
                }
                return process;
            });
        }

        private void RaisCommandChanges()
        {
            if (this.NavigatToCatalogueURLCommand != null)
            {
                this.NavigatToCatalogueURLCommand.RaiseCanExecuteChanged();
            }
        }


        /// <summary>
        /// Only the argument's id is checked here before starting the fetch; the fetch itself reads
        /// Parameter, and its task is not awaited.
        /// </summary>
        public override void Refresh(Common.Module.ViewModelBase.CatalogueHeaderDetailViewModel parameter)
        {
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.CatId))
            {
                var fetchTask = this.GetCatalogSummaryDetail();
            }
        }

        public override void Cleanup()
        {
            // Cleans up and releases the loaded details and drops the cached command before the
            // base cleanup; a later access to the command builds a new one.
            if (this._catalogueSummaryDetails != null)
            {
                this._catalogueSummaryDetails.Cleanup();
                this._catalogueSummaryDetails = null;
            }

            this._navigatToCatalogueURLCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
