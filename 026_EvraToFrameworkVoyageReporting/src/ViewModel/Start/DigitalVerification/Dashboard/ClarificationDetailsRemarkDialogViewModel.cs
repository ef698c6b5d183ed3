/*
 * Shows one clarification remark in a dialog. RefreshAsync takes a VoyageListParameter, wraps its
 * sign-off entity in a response view model, and copies one set of remark, role, date and user
 * values into bindable properties: the requested set or the received set, depending on
 * IsClarificationRemarkColumn. It then marks whether the activity is a sea passage and loads the
 * vessel header for the wrapped entity's vessel id. Cleanup releases the wrapper before the base
 * cleanup runs.
 */
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.Dashboard
{
    public class ClarificationDetailsRemarkDialogViewModel : BaseNavigationViewModel
    {
        #region Field 
        /// <summary>
        /// Rebuilt on every accepted refresh and released in Cleanup; GetVesselHeaderDetail reads
        /// its VesId.
        /// </summary>
        private VerificationAwtSignOffResponseViewModel _sharedObject;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private bool _isSeaPassageType;
        private string _remark;
        private string _role;
        private string _username;
        private DateTime? _remarkDate;
        #endregion

        #region Properties
        public VerificationAwtSignOffResponseViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public bool IsSeaPassageType
        {
            get { return _isSeaPassageType; }
            set { Set(() => IsSeaPassageType, ref _isSeaPassageType, value); }
        }

        public string Remark
        {
            get { return _remark; }
            set { Set(() => Remark, ref _remark, value); }
        }

        public string Role
        {
            get { return _role; }
            set { Set(() => Role, ref _role, value); }
        }

        public string Username
        {
            get { return _username; }
            set { Set(() => Username, ref _username, value); }
        }

        public DateTime? RemarkDate
        {
            get { return _remarkDate; }
            set { Set(() => RemarkDate, ref _remarkDate, value); }
        }

        #endregion

        #region Constructors

        public ClarificationDetailsRemarkDialogViewModel()
            : base("Remarks", "Remarks", null)
        {

        }

        #endregion

        #region Methods

        public override async Task RefreshAsync(object parameter)
        {
            // Only a VoyageListParameter is handled; null or any other type leaves every property
            // as it was.
            if (parameter != null && parameter is VoyageListParameter)
            {
                var param = parameter as VoyageListParameter;

                if (param != null)
                {
                    // The entity passed in may be null, in which case the wrapper is created with
                    // a null Entity.
                    SharedObject = new VerificationAwtSignOffResponseViewModel(NavigationContext) { Entity = param.VerificationAwtSignOffResponseEntity != null ? (param.VerificationAwtSignOffResponseEntity) : null };

                    // True copies the four ClarificationRequested values, false the four
                    // ClarificationReceived values, so Remark, Role, RemarkDate and Username
                    // always come from the same side.
                    if (param.IsClarificationRemarkColumn)
                    {
                        Remark = SharedObject.ClarificationRequestedRemarks;
                        Role = SharedObject.ClarificationRequestedRole;
                        RemarkDate = SharedObject.ClarificationRequestedDate;
                        Username = SharedObject.ClarificationRequestedBy;
                    }
                    else
                    {
                        Remark = SharedObject.ClarificationReceivedRemarks;
                        Role = SharedObject.ClarificationReceivedRole;
                        RemarkDate = SharedObject.ClarificationReceivedDate;
                        Username = SharedObject.ClarificationReceivedBy;
                    }

                    // True only when the entity's plaId equals the key of
                    // VoyageActivityType.SeaPassage; a null entity gives false.
                    IsSeaPassageType = param.VerificationAwtSignOffResponseEntity != null ? (param.VerificationAwtSignOffResponseEntity.plaId == EnumsHelper.GetKeyValue(VoyageActivityType.SeaPassage)) : default;

                    // Runs after SharedObject is assigned, because the header takes its vessel id
                    // from it.
                    await GetVesselHeaderDetail();
                }
            }
        }

        /// <summary>
        /// Creates the header view model only on the first call and reuses it afterwards, pointing
        /// it at the current vessel each time; a null SharedObject gives a null VesselId.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail == null)
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);

            VesselHeaderDetail.VesselId = SharedObject?.VesId;

            // The busy marker brackets the awaited load; if RefreshDetail throws, the exception
            // propagates and RemoveIsBusy is not reached.
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        public override void Cleanup()
        {
            // Nulling the field after cleanup makes a second Cleanup call skip the wrapper.
            if (_sharedObject != null)
            {
                _sharedObject.Cleanup();
                _sharedObject = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
