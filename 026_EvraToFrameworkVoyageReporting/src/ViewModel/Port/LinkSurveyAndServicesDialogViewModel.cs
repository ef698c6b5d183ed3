/*
 * Drives a dialog where the user picks one survey-and-service entry for a vessel and hands its
 * VdiId back to the caller. RefreshAsync reads the vessel id and the callback from a
 * VoyageListParameter and loads the vessel header. It then creates the survey list on the first
 * refresh, refreshes it, and subscribes to its selection event so SelectCommand re-checks whether
 * it can run. Select validates the choice, invokes the callback with the selected VdiId and closes
 * the dialog. Cleanup tears down both child view models and drops the callback and the command.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.CommonAddSurveyAndServices;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using System.Threading;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port
{
    public class LinkSurveyAndServicesDialogViewModel : BaseNavigationViewModel
    {
        #region featilds

        /// <summary>
        /// Callback taken from the navigation parameter; it receives the VdiId of the chosen entry.
        /// It stays null when the parameter is not a VoyageListParameter, and then Select does
        /// nothing after validation.
        /// </summary>
        public Action<string> onSelect;
        private string _yardId;
        private string _vesselId;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private SurveyAndServicesEntityCollectionViewModel _surveyAndServicesList;
        private RelayCommand _selectCommand;
        #endregion

        #region properties
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public SurveyAndServicesEntityCollectionViewModel SurveyAndServicesList
        {
            get { return _surveyAndServicesList; }
            set { Set(() => SurveyAndServicesList, ref _surveyAndServicesList, value); }
        }
        public RelayCommand SelectCommand
        {
            get
            {
                // Created on first read, so RaiseCommandChanges skips it until something has bound
                // to the command; CanSelect allows execution only while an item is selected.
                return _selectCommand ?? (_selectCommand = new RelayCommand(Select,CanSelect));
            }
        }

        #endregion

        #region ctors
        public LinkSurveyAndServicesDialogViewModel()
                    :base("Manage Links","Manage Links")
        {}
        #endregion

        #region methods
        public async override Task RefreshAsync(object parameter)
        {
            // Must run first, because GetVesselDetail and the survey list both read the _vesselId
            // set here.
            ExtractParameter(parameter);

            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            await GetVesselDetail();

            if (SurveyAndServicesList == null)
            {
                // Built only on the first refresh and reused afterwards.
                SurveyAndServicesList = new SurveyAndServicesEntityCollectionViewModel(NavigationContext, _vesselId, true);

            }
            SurveyAndServicesList.Refresh();
            // Each selection change re-queries CanSelect, so the select action becomes enabled or
            // disabled.
            SurveyAndServicesList.OnSelected += RaiseCommandChanges;
        }
        public override void RaiseCommandChanges()
        {
            if(_selectCommand!=null)
            { 
                _selectCommand.RaiseCanExecuteChanged(); 
            }
            base.RaiseCommandChanges();
        }
        public override bool Validate()
        {
            bool flag = true;

            DateTime From = DateTime.Now;

            // A missing selection or a missing StartDate passes this check; only a start earlier
            // than the current moment fails. Example: an item starting yesterday raises the alert
            // and blocks, while one starting in an hour passes.
            if (SurveyAndServicesList != null && SurveyAndServicesList.SelectedItem != null && SurveyAndServicesList.SelectedItem.StartDate.HasValue && SurveyAndServicesList.SelectedItem.StartDate < From )
            {
                flag = false;
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Selected survey and service from date should be greater than todays date.");
            }

            // Both this check and the base rules must hold.
            return flag&&base.Validate();
        }
        private void ExtractParameter(object parameter)
        {
            if (parameter is VoyageListParameter)
            {
                VoyageListParameter voyageparamter = (VoyageListParameter)parameter;
                if (voyageparamter != null)
                {
                    _vesselId = voyageparamter.VesselId;
                    onSelect=voyageparamter.SaveCommentAction;
                }
            }
        }
        private async Task GetVesselDetail()

        {
            if (VesselHeaderDetail == null)
            {
                // The header view model is created once, and its VesselId is updated on every
                // refresh.
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = _vesselId;

            AddIsBusy();

            await VesselHeaderDetail.RefreshDetail();

            RemoveIsBusy();
        }
        private bool CanSelect()
        {
            return SurveyAndServicesList != null && SurveyAndServicesList.SelectedItem!=null;
        }

        private void Select()
        {
            if (Validate())
            {
                if (SurveyAndServicesList != null && SurveyAndServicesList.SelectedItem != null&& onSelect!=null)
                {
                    onSelect(SurveyAndServicesList.SelectedItem.VdiId);
                    // Reached only when validation passed and both a selection and a callback
                    // exist; otherwise the dialog stays open.
                    CloseAfterSave();
                }
            }
        }


        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup(); 
                _vesselHeaderDetail = null;
            }
            if(_surveyAndServicesList != null)
            {
                _surveyAndServicesList.Cleanup();
                _surveyAndServicesList = null;
            }
            if (onSelect != null)
            {
                onSelect = null;
            }
            _selectCommand=null;
            base.Cleanup();
        }
        #endregion
    }
}
