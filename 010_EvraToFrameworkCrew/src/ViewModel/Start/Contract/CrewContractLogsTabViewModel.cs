/*
 * Shows a contract's change log as a tab. Refresh takes the contract id from a dictionary
 * parameter, then GetContractLogs empties or creates the ContractLogs collection and fills it with
 * one detail view model per record returned by the crewing data service. The parameterless
 * constructor serves the designer and only fills sample rows in design mode. Initialise starts the
 * tab with an empty collection, and Cleanup clears and drops it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public class CrewContractLogsTabViewModel : TabItemViewModel
    {
        #region Fields

        /// <summary>
        /// Written only from the "ContractId" entry in Refresh and kept between refreshes, so a
        /// refresh with a null parameter reloads the same contract.
        /// </summary>
        private string _contractId;
        private SpecialisedObservableCollection<CrewContractLogDetailViewModel> _contractLogs;

        #endregion

        #region Properties
        public SpecialisedObservableCollection<CrewContractLogDetailViewModel> ContractLogs
        {
            get => _contractLogs;
            set => Set(() => ContractLogs, ref _contractLogs, value);
        }
        #endregion

        #region Constructor
        public CrewContractLogsTabViewModel(INavigationContext context)
            : base(context, "LOGS", true)
        { }
        
        public CrewContractLogsTabViewModel()
            : base(NavigationContext.DesignContext(), "")
        {
            if (IsInDesignMode)
            {
                ContractLogs = new SpecialisedObservableCollection<CrewContractLogDetailViewModel>
                {
                    new CrewContractLogDetailViewModel(NavigationContext,false)
                    {
                        ContractStatus = "In Process,Wagescale Selected",
                        UpdatedOn = DateTime.Now.AddDays(-10),
                        UpdatedBy = "Jordan Smith"
                    },
                    new CrewContractLogDetailViewModel(NavigationContext,false)
                    {
                        ContractStatus = "In Process, No Wagescale",
                        UpdatedOn = DateTime.Now.AddDays(-10),
                        UpdatedBy = "Jordan Smith"
                    },
                    new CrewContractLogDetailViewModel(NavigationContext,false)
                    {
                        ContractStatus = "New Contract",
                        UpdatedOn = DateTime.Now.AddDays(-10),
                        UpdatedBy = "Jordan Smith"
                    },
                };          
            }
        }
        #endregion

        #region Methods
        #region Service Methods
         private async Task GetContractLogs()
        {
            // The token is taken before the request so a cancelled load stops waiting on the
            // service call.
            var token = GetCurrentCancellationToken();
            
            System.Collections.Generic.List<CrewContractLogDetail> data = null;
            // The list is emptied before loading, so a blank id, a cancelled call or an empty
            // result leaves no rows from the previous load.
            if (ContractLogs != null) { ContractLogs.Clear(); }
            else
            {
                ContractLogs = new SpecialisedObservableCollection<CrewContractLogDetailViewModel>();
            }

            // With a blank id the service is not called; data stays null and the list ends empty.
            if(!string.IsNullOrWhiteSpace(_contractId))
            {
                // Only cancellation is swallowed, leaving data null so nothing is added; any other
                // exception leaves this method and surfaces in the awaiting Refresh.
                try
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewContractLog(_contractId, token);
                }
                catch (OperationCanceledException)
                {
                    {}
                }
            }

            if (data != null && data.Any())
            {
                ContractLogs.AddRange(data.Select(x => new CrewContractLogDetailViewModel(x, NavigationContext, false)));
            }
        }
        #endregion        
        public override void Initialise()
        {
            ContractLogs = new SpecialisedObservableCollection<CrewContractLogDetailViewModel>();
            base.Initialise();
        }
        public override async void Refresh(object parameter)
        {
            // The cast runs before the null check: a null parameter casts to null, while any other
            // type throws here. A dictionary without a "ContractId" key throws when indexed.
            var parameters = (System.Collections.Generic.Dictionary<string, object>) parameter;      
            
            if(parameter != null)
            {
                _contractId = parameters["ContractId"] as string;
            }
        
            // The logs are loaded before base.Refresh runs.
            await GetContractLogs();
            base.Refresh(parameter);
        }
        
        public override void Cleanup()
        {
             // Works on the field directly, so no property change notification is raised during
             // cleanup.
             if (_contractLogs != null)
            {
                _contractLogs.Clear();
                _contractLogs = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
