/*
 * Dialog listing the contract log entries for an id passed as a string parameter. RefreshAsync
 * resets the list, replaces the cancellation token, fetches the logs through GetCrewContractLog
 * and wraps each entry in a CrewContractLogDetailViewModel. In design mode the constructor shows
 * two sample rows.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts;
using Microsoft.Practices.Prism.Composition;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class ContractLogDialogViewModel : BaseNavigationViewModel
    {
        private SpecialisedObservableCollection<CrewContractLogDetailViewModel> _contractLogs;
        public SpecialisedObservableCollection<CrewContractLogDetailViewModel> ContractLogs
        {
            get
            { return _contractLogs; }
            set
            { Set(() => ContractLogs, ref _contractLogs, value); }
        }

        public ContractLogDialogViewModel() : base("Contract Logs", "Contract Logs", null)
        {
            if (IsInDesignMode)
            {
                ContractLogs = new SpecialisedObservableCollection<CrewContractLogDetailViewModel>()
                {
                    new CrewContractLogDetailViewModel(NavigationContext, false)
                    {
                        ContractStatus = "In progress",
                        UpdatedOn = DateTime.Now.AddDays(-10),
                        UpdatedBy = "Sam Taylor"
                    },
                    new CrewContractLogDetailViewModel(NavigationContext, false)
                    {
                        ContractStatus = "New Contract",
                        UpdatedOn = DateTime.Now.AddDays(-10),
                        UpdatedBy = "Sam Taylor"
                    }
                };
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            List<CrewContractLogDetail> data = null;
            // The parameter must be a string, because the cast throws InvalidCastException for any
            // other type. A null or blank id skips the fetch and leaves ContractLogs as it was.
            if (parameter != null && !string.IsNullOrWhiteSpace((string)parameter))
            {
                // A new empty list replaces the old one before the fetch, so stale entries vanish
                // while loading.
                ContractLogs = new SpecialisedObservableCollection<CrewContractLogDetailViewModel>();
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // The busy state is raised on the dialog itself, around the single fetch.
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewContractLog((string)parameter, token);
                }
                catch (OperationCanceledException)
                { }
                RemoveIsBusy();
            }
            // data is only set by a fetch that completes, so a skipped or cancelled fetch adds
            // nothing here.
            if (data != null && data.Any())
            {
                ContractLogs.AddRange(data.Select(x => new CrewContractLogDetailViewModel(x, NavigationContext, false)));
            }
        }

        /// <summary>
        /// Cleans up the log list and nulls its backing field before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_contractLogs != null)
            {
                _contractLogs.Cleanup();
                _contractLogs = null;
            }
            base.Cleanup();
        }
    }
}
