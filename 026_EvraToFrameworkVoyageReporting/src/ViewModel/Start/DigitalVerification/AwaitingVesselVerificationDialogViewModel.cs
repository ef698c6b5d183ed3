/*
 * Drives a dialog that lists a vessel's event reports awaiting verification. RefreshAsync reads a
 * VoyageListParameter and runs four loads at the same time: the position attribute lookup, the
 * office-fetch vessel attribute flag, the vessel header and the setup service speed. Each load
 * writes its own field. Once all four finish, those fields are passed into a new
 * PendingVesselReports collection, which is then refreshed. The collection receives RefreshDetails
 * as a callback that reloads the list and calls the caller's OnSaveAction. Close asks for
 * confirmation while reports remain, and CanClose refuses while any busy count is outstanding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using System.Windows;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.View.Start;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    public class AwaitingVesselVerificationDialogViewModel : BaseNavigationViewModel
    {
        #region Declarations

        /// <summary>
        /// Supplied through the parameter's OnSaveAction; RefreshDetails calls it after reloading
        /// the list.
        /// </summary>
        private Action _refreshEventVerificationTab;

        private string _vesselId;
        /// <summary>
        /// Written by CheckCanFetchLatestDigitalVerificationDataFromOffice and false unless that
        /// attribute says otherwise.
        /// </summary>
        private bool _canFetchLatestVerificationDataFromOffice;

        /// <summary>
        /// Stays null until a setup response arrives and keeps its earlier value if a later load
        /// gets none.
        /// </summary>
        private decimal? _serviceSpeed;

        /// <summary>
        /// Filled by GetPosAttributeLookup; it stays null on a first refresh whose lookup is
        /// cancelled.
        /// </summary>
        private List<Lookup> _attributes { get; set; }

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        private VoyageDigitalVerificationVesselEntityCollection _pendingVesselReports;
        public VoyageDigitalVerificationVesselEntityCollection PendingVesselReports
        {
            get { return _pendingVesselReports; }
            set { Set(() => PendingVesselReports, ref _pendingVesselReports, value); }
        }

        #endregion

        #region Constructor

        public AwaitingVesselVerificationDialogViewModel()
           : base("Awaiting Vessel Approval", "Awaiting Vessel Approval", new ResourceIcon("AccountMaintenanceGeometry"))
        {
        }

        /// <summary>
        /// A null parameter leaves the dialog unchanged.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                VoyageListParameter param = parameter as VoyageListParameter;
                _vesselId = param.VesselId;
                _refreshEventVerificationTab = param.OnSaveAction;

                ReleaseCurrentCancelationToken();
                // The token is passed to three of the four loads; GetVesselHeaderDetail runs
                // without it.
                var token = GetCurrentCancellationToken();

                AddIsBusy();
                try 
                {
                    // The four loads touch separate fields, so their order does not matter.
                    // Waiting on all of them ensures every field is set before the collection is
                    // built. Cancellation is swallowed, but any other exception propagates after
                    // RemoveIsBusy and the collection is not rebuilt.
                    await Task.WhenAll(
                        GetPosAttributeLookup(token),
                        CheckCanFetchLatestDigitalVerificationDataFromOffice(token),
                        GetVesselHeaderDetail(_vesselId),
                        SetSetupDetailAsync(_vesselId ,  token)
                    );
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                // The collection is built even after a cancelled load, and then gets the defaults:
                // a null attribute list, a false flag and a null speed.
                PendingVesselReports = new VoyageDigitalVerificationVesselEntityCollection(NavigationContext, _vesselId, _attributes, RefreshDetails,  _canFetchLatestVerificationDataFromOffice,param.VerificationResponseEntity,_serviceSpeed);

                PendingVesselReports.Refresh();
            }
        }

        /// <summary>
        /// Confirmation is needed only when the list has items; an empty or missing list closes at
        /// once.
        /// </summary>
        public override void Close()
        {
            if (PendingVesselReports != null && PendingVesselReports.Any())
            {
                var message = "Close without verifying Reports? Verify reports at any time from the Event Verification tab.";

                VMService.DialogService.Confirm(message, res =>
                {
                    // Only an explicit true closes; false or a dismissed dialog (null) keeps it
                    // open.
                    if (res.HasValue && res.Value == true)
                    {
                        base.Close();
                    }
                });
            }
            else
            {
                base.Close();
            }
        }

        public override bool CanClose()
        {
            return IsBusy == false;
        }

        #endregion

        #region Loaded

        /// <summary>
        /// All attributes are asked for in one call; a cancelled call leaves _attributes at its
        /// previous value.
        /// </summary>
        private async Task GetPosAttributeLookup(CancellationToken token)
        {
            try
            {
                _attributes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>
                {
                     PosAttributeLookupCode.AllAttributes
                },  token);
            }
            catch (OperationCanceledException) { }
        }

        #region Refresh

        /// <summary>
        /// Handed to the collection in its constructor. It is safe to call before the collection
        /// exists or when no callback was supplied.
        /// </summary>
        void RefreshDetails()
        {
            if (PendingVesselReports != null)
            {
                PendingVesselReports.Refresh();
            }

            if (_refreshEventVerificationTab != null)
            {
                _refreshEventVerificationTab();
            }
        }

        #endregion

        #region refreshing 

        async Task CheckCanFetchLatestDigitalVerificationDataFromOffice(CancellationToken token)
        {
            // The flag is reset first so that a cancelled call, a missing attribute or an
            // unparsable value all leave it false.
            _canFetchLatestVerificationDataFromOffice = false;
            List<VesselAttributeSpecificValue> attributes = null;
            var vesselSpecificAttributes = new List<VesselSpecificAttributeType> { VesselSpecificAttributeType.ShowApproveEventReportsFromOfficeToVessel };

            try
            {
                attributes = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributeValues(new GetVesselSpecificAttributeValuesRequest()
                {
                    VesselId = _vesselId,
                    Attributes = vesselSpecificAttributes
                },
                token);
            }
            catch (OperationCanceledException) { }

            if (attributes != null)
            {
                // The attribute is matched by comparing VlkId with the enum member's key value.
                var fetchLatestVerificationDataFromOfficeAttribute = attributes.FirstOrDefault(x => x.VlkId == VesselSpecificAttributeType.ShowApproveEventReportsFromOfficeToVessel.GetKeyValue());
                if (fetchLatestVerificationDataFromOfficeAttribute != null)
                {
                    // BitValue wins when present; otherwise GlobalValue is parsed. bool.TryParse
                    // ignores case, so "True" gives true, while "1" fails and gives false.
                    if (fetchLatestVerificationDataFromOfficeAttribute.BitValue.HasValue)
                    {
                        _canFetchLatestVerificationDataFromOffice = fetchLatestVerificationDataFromOfficeAttribute.BitValue.Value;
                    } else
                    {
                        bool.TryParse(fetchLatestVerificationDataFromOfficeAttribute.GlobalValue, out _canFetchLatestVerificationDataFromOffice);
                    }
                }
            }
        }

        /// <summary>
        /// The header view model is created on the first call and reused on later refreshes, with
        /// only its VesselId updated.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = vesselId;

            // The busy count is decremented even if RefreshDetail throws.
            AddIsBusy();
            try
            {
                await VesselHeaderDetail.RefreshDetail();
            }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// A blank or whitespace vessel id skips the call, leaving _serviceSpeed unchanged.
        /// </summary>
        async Task SetSetupDetailAsync(string vesId , CancellationToken token)
        {
            VoyageSetupDetails setupDetailResponse = null;

            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(vesId))
                    setupDetailResponse = await VMService.DataService.VesselServiceCoreAPI.GetVoyageSetupDetails(vesId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (setupDetailResponse != null)
                _serviceSpeed = setupDetailResponse.NewServiceConsumptionSpeed;
        }

        #endregion

        #endregion

        #region Cleanup
        /// <summary>
        /// Cleans up the child view models and empties the lookup list before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_pendingVesselReports != null)
            {
                _pendingVesselReports.Cleanup();
                _pendingVesselReports = null;
            }

            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if(_attributes != null)
            {
                _attributes.Clear();
                _attributes = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
