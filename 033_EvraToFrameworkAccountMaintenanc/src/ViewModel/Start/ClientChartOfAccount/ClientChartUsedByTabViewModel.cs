/*
 * Backs the USED BY tab for a client chart and lists the companies that use the selected chart.
 * Refresh takes the selected chart view model and starts an asynchronous load chosen by the
 * chart's company type. It also sets IsClientChartCoyTypeVessel from that same type. When the
 * service returns a list, the load replaces UsedByAccounts with new row view models; Cleanup
 * releases that collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount
{
    public class ClientChartUsedByTabViewModel : TabItemViewModel<ClientChartHeaderResponseViewModel>
    {
        #region Fields
        private SpecialisedObservableCollection<UsedByResponseViewModel> _usedByAccounts;
        #endregion

        #region Properties
        public SpecialisedObservableCollection<UsedByResponseViewModel> UsedByAccounts
        {
            get { return _usedByAccounts; }
            set { Set(() => UsedByAccounts, ref _usedByAccounts, value); }
        }

        private bool _isClientChartCoyTypeVessel;
        public bool IsClientChartCoyTypeVessel
        {
            get { return _isClientChartCoyTypeVessel; }
            set { Set(() => IsClientChartCoyTypeVessel, ref _isClientChartCoyTypeVessel, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Run-time constructor: the tab gets the caller's navigation context and the "USED BY"
        /// header.
        /// </summary>
        public ClientChartUsedByTabViewModel(INavigationContext context)
            : base(context, "USED BY", true)
        {

        }

        /// <summary>
        /// Design-time constructor; it uses the design navigation context and fills four sample
        /// rows when running in the designer.
        /// </summary>
        public ClientChartUsedByTabViewModel()
            : base(Framework.Common.Services.Default.NavigationContext.DesignContext(), "CLIENT CHART", false)
        {
            if (IsInDesignMode)
            {
                UsedByAccounts = new SpecialisedObservableCollection<UsedByResponseViewModel>()
                {
                    new UsedByResponseViewModel(new Contracts.Custom.Accounts.UsedByResponse(){ AccountingCompanyId = "1301", Location = "Glasgow", VesselName = "OCEAN PIONEER",COYFinYearStart=new DateTime(2017, 1,12)},Framework.Common.Services.Default.NavigationContext.DesignContext()),
                    new UsedByResponseViewModel(new Contracts.Custom.Accounts.UsedByResponse(){ AccountingCompanyId = "1302", Location = "Glasgow", VesselName = "OCEAN MERIDIAN",COYFinYearStart=new DateTime(2017, 1,12)},Framework.Common.Services.Default.NavigationContext.DesignContext()),
                    new UsedByResponseViewModel(new Contracts.Custom.Accounts.UsedByResponse(){ AccountingCompanyId = "1312", Location = "Glasgow", VesselName = "OCEAN HORIZON",COYFinYearStart=new DateTime(2017, 1,12)},Framework.Common.Services.Default.NavigationContext.DesignContext()),
                    new UsedByResponseViewModel(new Contracts.Custom.Accounts.UsedByResponse(){ AccountingCompanyId = "1313", Location = "Glasgow", VesselName = "BLUE HERON",COYFinYearStart=new DateTime(2017, 1,12)},Framework.Common.Services.Default.NavigationContext.DesignContext()),
                };

            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Picks the service call from the company type and wraps it in the busy count and a new
        /// cancellation token.
        /// </summary>
        private async void GetUsedBy(string clientChartHeaderId, string clientChartCoyType)
        {
            List<Contracts.Custom.Accounts.UsedByResponse> Logs = null;
            this.ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // Two different enum keys both count as vessel. A chart whose type equals either
                // key uses the vessel-company query.
                if (clientChartCoyType == EnumsHelper.GetKeyValue(AccountUsedBy.Vessel)
                    || clientChartCoyType == EnumsHelper.GetKeyValue(VesselTypeAttribute.Vessel))
                {
                    Logs = await
                        VMService.DataService.AccountsServiceCoreAPI.GetClientChartUsedByVesselCoys(clientChartHeaderId, cancellationToken);
                }
                // Entity charts use the entity-company query. A type that matches neither branch
                // leaves Logs null.
                if (clientChartCoyType == EnumsHelper.GetKeyValue(AccountUsedBy.Entity))
                {
                    Logs = await
                        VMService.DataService.AccountsServiceCoreAPI.GetClientChartUsedByEntityCoys(clientChartHeaderId, cancellationToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call or an unmatched type leaves Logs null, so the rows already shown
            // stay in place; an empty list clears them.
            if (Logs != null)
            {
                UsedByAccounts =
                    new SpecialisedObservableCollection<UsedByResponseViewModel>(Logs.Select(x => new UsedByResponseViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        /// GetUsedBy is async void and not awaited, so the vessel flag is set at once, before the
        /// rows arrive. A null parameter changes nothing.
        /// </summary>
        public override void Refresh(ClientChartHeaderResponseViewModel parameter)
        {
            if (parameter != null)
            {
                GetUsedBy(parameter.ClientChartHeaderId, parameter.ClientChartCoyType);
                IsClientChartCoyTypeVessel = parameter.ClientChartCoyType == EnumsHelper.GetKeyValue(AccountUsedBy.Vessel)
                                             || parameter.ClientChartCoyType ==
                                             EnumsHelper.GetKeyValue(VesselTypeAttribute.Vessel);
            }
        }

        #endregion

        #region CleanUp
        public override void Cleanup()
        {
            // The collection is cleaned up through the field, so no property-change notice is
            // raised for it during teardown.
            if (_usedByAccounts != null)
            {
                _usedByAccounts.Cleanup();
                _usedByAccounts = null;
            }
            base.Cleanup();
        }
        #endregion


    }



}
