/*
 * Lets the user pick one office job from the jobs on a vessel's system area and pass it back to
 * whoever opened the dialog. RefreshAsync reads the vessel, parent and system area ids from the
 * navigation parameter, then loads the vessel header and the job list at the same time. Selecting
 * a job enables the merge command. The command sends the selected job through the default
 * messenger, using the parent id as the token, and closes the dialog. Cleanup releases the header,
 * list and selection view models and drops the command.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model.PMSBuilder;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase.MergeDialog
{
    public class MergePMSRecordsMergeJobsDialogViewModel : BaseNavigationViewModel
    {
        #region Properties        
        /// <summary>
        /// Only ExtractParameters sets these three ids, so they keep their previous values when a
        /// refresh passes some other parameter type.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Used as the messenger token for the merge result; while it is null or whitespace,
        /// MergeJobs does nothing.
        /// </summary>
        private string _parentId;
        private string _systemAeraId;

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        private SpecialisedObservableCollection<OfficeJobsOnSystemAreaResponseViewModel> _jobList;
        public SpecialisedObservableCollection<OfficeJobsOnSystemAreaResponseViewModel> JobList
        {
            get => _jobList;
            set => Set(() => JobList, ref _jobList, value);
        }

        private OfficeJobsOnSystemAreaResponseViewModel _selectedJob;
        public OfficeJobsOnSystemAreaResponseViewModel SelectedJob
        {
            get => _selectedJob;
            set
            {
                // Set returns true only when the value really changes, so the command re-checks
                // CanMergeJobs only on an actual change of selection.
                if (Set(() => SelectedJob, ref _selectedJob, value))
                {
                    RaiseCommandChanged();
                }
            }
        }

        private RelayCommand _mergeJobsCommand;
        /// <summary>
        /// The command is built lazily on first read; RaiseCommandChanged checks the backing field,
        /// so it does nothing until a binding has read this property.
        /// </summary>
        public RelayCommand MergeJobsCommand => _mergeJobsCommand ?? (_mergeJobsCommand = new RelayCommand(MergeJobs, CanMergeJobs));

        #endregion Properties

        #region Constructor
        public MergePMSRecordsMergeJobsDialogViewModel() : base("Merge Office Jobs", "Merge Office Jobs")
        {

        }
        #endregion Constructor

        #region Methods
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            // The previous token is released before a new one is made for this refresh; only the
            // job list call receives the token, the header refresh does not.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Both loads run concurrently, and each one wraps its own work in a separate
            // AddIsBusy/RemoveIsBusy pair.
            await Task.WhenAll(new Task[]
            {
                GetVesselHeaderDetail(),
                GetJobListAsync(token)
            });
        }

        private void ExtractParameters(object parameter)
        {
            if (parameter is MarineMaintenanceParameter)
            {
                var par = parameter as MarineMaintenanceParameter;

                if (par != null)
                {
                    _vesselId = par.VesselId;
                    _parentId = par.ParentId;
                    _systemAeraId = par.SystemAreaId;
                }
            }
        }

        private async Task GetVesselHeaderDetail()
        {
            // The header view model is created once and reused on later refreshes; only its vessel
            // id is updated each time.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = _vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        private bool CanMergeJobs()
        {
            return SelectedJob != null;
        }

        private void MergeJobs()
        {
            if (SelectedJob != null && !string.IsNullOrWhiteSpace(_parentId))
            {
                // The job is sent typed as object with _parentId as the token, so only recipients
                // registered for object messages under that same token receive it.
                Messenger.Default.Send<object>(SelectedJob, _parentId);
                CloseAfterSave();
            }
        }

        private async Task GetJobListAsync(CancellationToken token)
        {
            MergeDataOfficeRequest request = null;

            // Without both ids no request is built, the service is not called, and the method ends
            // with an empty JobList.
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_systemAeraId))
                request = new MergeDataOfficeRequest
                {
                    PgrId = _systemAeraId,
                    VesselId = _vesselId
                };

            List<OfficeJobsOnSystemAreaResponse> response = null;

            AddIsBusy();
            // A cancellation is swallowed and leaves response null, so the list is reset to empty.
            // Any other exception propagates after the finally block has removed the busy mark.
            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.SSMarinePMSBuilderAPI.GetOfficeJobsOnSystemArea(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Both branches assign a new collection to JobList, so bindings always see a fresh
            // instance; with no response that instance is empty.
            if (response != null)
            {
                JobList = new SpecialisedObservableCollection<OfficeJobsOnSystemAreaResponseViewModel>(NavigationContext);
                JobList.AddRange(response.Select(e => new OfficeJobsOnSystemAreaResponseViewModel(e, NavigationContext, false)));
            }
            else
            {
                JobList = new SpecialisedObservableCollection<OfficeJobsOnSystemAreaResponseViewModel>(NavigationContext);
            }
        }

        private void RaiseCommandChanged()
        {
            if (_mergeJobsCommand != null) _mergeJobsCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Each child view model is cleaned up before its field is cleared, and base cleanup runs
        /// last.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_jobList != null)
            {
                _jobList.Cleanup();
                _jobList = null;
            }

            if (_selectedJob != null)
            {
                _selectedJob.Cleanup();
                _selectedJob = null;
            }

            _mergeJobsCommand = null;

            base.Cleanup();
        }
        #endregion Methods

    }
}
