/*
 * Lets the user pick one office component for a vessel's system area and hands the choice back to
 * the view model that opened the dialog. RefreshAsync reads the vessel, parent and PgrId values
 * from a MarineMaintenanceParameter, replaces the cancellation token, and loads the component list
 * and the vessel header side by side. MergeComponentsCommand sends the selected component through
 * the default Messenger, using the stored ParentId as token, and then closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.PMSBuilder;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase.MergeDialog
{
    public class MergePMSRecordsMergeComponentsDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        private string _vesselId;
        private string _parentId;
        private string _pgrId;

        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        private SpecialisedObservableCollection<OfficeComponentsOnSystemAreaResponseViewModel> _componentList;
        private OfficeComponentsOnSystemAreaResponseViewModel _selectedComponent;

        private RelayCommand _mergeComponentsCommand;
        #endregion

        #region Public Properties

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public SpecialisedObservableCollection<OfficeComponentsOnSystemAreaResponseViewModel> ComponentList
        {
            get { return _componentList; }
            set { Set(() => ComponentList, ref _componentList, value); }
        }

        public OfficeComponentsOnSystemAreaResponseViewModel SelectedComponent
        {
            get { return _selectedComponent; }
            set
            {
                // Set returns false for an unchanged selection, so the command's enabled state is
                // re-evaluated only when the component really changes.
                if (Set(() => SelectedComponent, ref _selectedComponent, value))
                {
                    RaiseCommandChanged();
                }

            }
        }

        public RelayCommand MergeComponentsCommand => _mergeComponentsCommand ?? (_mergeComponentsCommand = new RelayCommand(MergeComponents, CanMergeComponents));
        #endregion

        #region Constructors
        public MergePMSRecordsMergeComponentsDialogViewModel() : base("Merge Office Components", "Merge Office Components", null)
        {
        }

        #endregion

        #region Async Methods

        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            // A new token is taken on every refresh and passed only to the component request; the
            // header refresh receives none.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            // The two loads run concurrently, each adding and removing its own busy marker, and
            // the refresh completes only when both have finished.
            await Task.WhenAll(new List<Task>
            {
                GetComponentListAsync(token),
                GetVesselHeaderDetail()
            });
        }

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the previous vessel, parent and PgrId values in
            // place, so the requests below reuse them; on a first refresh they are null.
            if (parameter is MarineMaintenanceParameter)
            {
                var internalParameter = parameter as MarineMaintenanceParameter;
                if (internalParameter != null)
                {
                    _vesselId = internalParameter.VesselId;
                    _parentId = internalParameter.ParentId;
                    _pgrId = internalParameter.PgrId;
                }
            }
        }

        private async Task GetVesselHeaderDetail()
        {
            // The header view model is built once and reused, and only its VesselId is updated on
            // later refreshes.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = _vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        private bool CanMergeComponents()
        {
            return (SelectedComponent != null);
        }

        private void MergeComponents()
        {
            // With a null parent ID nothing is sent and the dialog stays open.
            if (SelectedComponent != null && _parentId != null)
            {
                // Receivers registered with the parent's ID as token, such as a tab keyed on its
                // own ID, get the component typed as object and must check its type themselves.
                Messenger.Default.Send<object>(SelectedComponent, _parentId);
                CloseAfterSave();
            }
        }
        private async Task GetComponentListAsync(CancellationToken token)
        {
            var request = new MergeDataOfficeRequest
            {
                PgrId = _pgrId,
                VesselId = _vesselId
            };
            // Starting from an empty list means a cancelled request still produces an empty
            // ComponentList rather than leaving the old one or a null.
            var response = new List<OfficeComponentsOnSystemAreaResponse>();

            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSMarinePMSBuilderAPI.GetOfficeComponentsOnSystemArea(request, token);
            }
            catch (OperationCanceledException)
            {
                //cancellation requested, no logging or needed
            }
            finally
            {
                RemoveIsBusy();
            }
            // Whether the service returns data or null, ComponentList is replaced with a new
            // collection, so the view rebinds after every completed refresh.
            if (response != null)
            {
                ComponentList = new SpecialisedObservableCollection<OfficeComponentsOnSystemAreaResponseViewModel>();
                ComponentList.AddRange(response.Select(e => new OfficeComponentsOnSystemAreaResponseViewModel(e, NavigationContext)));
            }
            else
            {
                ComponentList = new SpecialisedObservableCollection<OfficeComponentsOnSystemAreaResponseViewModel>();
            }
        }

        #endregion

        #region Helpers
        private void RaiseCommandChanged()
        {
            if (_mergeComponentsCommand != null)
            {
                _mergeComponentsCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Child view models are cleaned up before the references are dropped, and the command is
        /// cleared so the next read of MergeComponentsCommand would build a fresh one.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_componentList != null)
            {
                _componentList.Cleanup();
                _componentList = null;
            }

            if (_selectedComponent != null)
            {
                _selectedComponent.Cleanup();
                _selectedComponent = null;
            }

            _mergeComponentsCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
