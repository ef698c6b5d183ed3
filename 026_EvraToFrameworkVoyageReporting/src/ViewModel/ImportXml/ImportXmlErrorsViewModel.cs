/*
 * Shows the validation errors found for one imported event, grouped by section, next to the
 * vessel, voyage activity and port call that event belongs to. RefreshAsync reads a
 * VoyageListParameter and wraps its voyage activity and port details in view models. When a vessel
 * id and an activity are present, it then loads the vessel header and fetches the port call by
 * activity id at the same time. The error list is taken from the parameter's shared object, but
 * only when that object is a List<ErrorDetailsBySection>. Cleanup calls Cleanup on the three child
 * view models and sets each to null.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.ImportXml
{
    public class ImportXmlErrorsViewModel: BaseNavigationViewModel
    {
        #region Private members
        /// <summary>
        /// Last argument given to RefreshAsync; null when that argument was not a
        /// VoyageListParameter, in which case every step of the refresh is skipped and all
        /// properties keep their earlier values.
        /// </summary>
        VoyageListParameter _parameter;
        #endregion

        #region Public properties
        public PortActivityDetailsViewModel PortDetails
        {
            get { return _portDetails; }
            set { Set(() => PortDetails, ref _portDetails, value); }
        }
        PortActivityDetailsViewModel _portDetails;

        public VoyageActivityReportViewModel VoyageActivity
        {
            get { return _voyageActivity; }
            set { Set(() => VoyageActivity, ref _voyageActivity, value); }
        }
        VoyageActivityReportViewModel _voyageActivity;

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }
        VesselHeaderDetailViewModel _vesselHeaderDetail;

        public List<ErrorDetailsBySection> ErrorList
        {
            get { return _errorList; }
            set { Set(() => ErrorList, ref _errorList, value); }
        }
        List<ErrorDetailsBySection> _errorList;

        public string EventType
        {
            get { return _eventType; }
            set { Set(() => EventType, ref _eventType, value); }
        }
        string _eventType;
        #endregion

        #region Constructor
        /// <summary>
        /// At runtime nothing is loaded here and the view stays empty until RefreshAsync runs; in
        /// design mode one sample error and an event type are filled in so the designer has content
        /// to show.
        /// </summary>
        public ImportXmlErrorsViewModel():
            base("Errors", "Errors details for event.", null)
        {
            // Design-time data
            if (IsInDesignMode)
            {
                HookContext(Common.Services.Default.NavigationContext.DesignContext());
                ErrorList = new List<ErrorDetailsBySection>()
                {
                    new ErrorDetailsBySection(1,"ROB","Lube oil details are not valid.")
                };
                EventType = "FAOP";
            }
        }
        #endregion

        #region Public async methods
        public async override Task RefreshAsync(object parameter)
        {
            _parameter = parameter as VoyageListParameter;
            if (_parameter != null && _parameter.VoyageActivity != null)
            {
                VoyageActivity = new VoyageActivityReportViewModel(_parameter.VoyageActivity, NavigationContext);
            }
            if (_parameter != null && _parameter.PortDetails != null)
            {
                PortDetails = new PortActivityDetailsViewModel(_parameter.PortDetails, NavigationContext);
            }
            // Both loads need a non-blank vessel id and a VoyageActivity. VoyageActivity may still
            // be the one from an earlier refresh when this parameter carries none.
            if(_parameter!=null && _parameter.VesselDetail!=null && !string.IsNullOrWhiteSpace(_parameter.VesselDetail.Id)
                && VoyageActivity!=null)
            {
                // The fresh token goes only to the port call request; the vessel header load is
                // not given one.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Both loads run concurrently and this method resumes only after both have
                // finished. A non-null port call response replaces the PortDetails built from the
                // parameter above.
                await Task.WhenAll(GetVesselHeaderDetail(_parameter.VesselDetail.Id), SetPortDetailsAsync(VoyageActivity.ActivityId, token));
            }
            if(_parameter != null)
            {
                EventType = _parameter.EventType;
            }
            // The type test filters the untyped shared object; any other type leaves ErrorList
            // unchanged.
            if(_parameter!= null && _parameter.SharedObject!=null
                && _parameter.SharedObject is List<ErrorDetailsBySection>)
            {
                ErrorList = _parameter.SharedObject as List<ErrorDetailsBySection>;
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Creates the header view model on first use and reuses it on later refreshes, only
        /// updating its vessel id before reloading. The busy counter is raised for the duration of
        /// the reload.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);

            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }
        /// <summary>
        /// A cancelled request is swallowed and leaves response null, so PortDetails keeps its
        /// current value. The busy counter is released in finally whether the call succeeds or is
        /// cancelled.
        /// </summary>
        private async Task SetPortDetailsAsync(string posId, System.Threading.CancellationToken token)
        {
            Contracts.Custom.VoyageReporting.PortActivityDetails response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSelectedPortCallDetail(posId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (response != null)
            {
                PortDetails = new PortActivityDetailsViewModel(response, NavigationContext);
            }
        }

        #endregion
        /// <summary>
        /// Each child is cleaned up before its property is nulled, so a later RefreshAsync creates
        /// new instances instead of reusing released ones.
        /// </summary>
        public override void Cleanup()
        {
            if (VoyageActivity != null)
            {
                VoyageActivity.Cleanup();
                VoyageActivity = null;
            }
            if (PortDetails != null)
            {
                PortDetails.Cleanup();
                PortDetails = null;
            }
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }
            base.Cleanup();
        }
    }
}
