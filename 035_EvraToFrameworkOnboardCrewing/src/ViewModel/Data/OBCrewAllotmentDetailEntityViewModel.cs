/*
 * Extends the allotment-detail response view model with display data for one crew row. The entity
 * constructor records the starting amount, masks the account number, builds the full crew name and
 * creates merged-cell values for name, rank and nationality, then creates the missing-detail and
 * error lists. Derived read-only properties give the status text, whether the status is pending
 * and a sort key from rank sequence and account priority. Cleanup empties and releases the lists
 * and the selection handler before base cleanup.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using static EvraTo.DataServices.Shared.Enumerations.EnumsHelper;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class OBCrewAllotmentDetailEntityViewModel : OBCrewAllotmentDetailResponseViewModel
    {
        #region Constructors

        public OBCrewAllotmentDetailEntityViewModel(Contracts.Custom.CrewOnBoard.OBCrewAllotmentDetailResponse entity,INavigationContext context,
            bool isStartMarkingDirty = true)
            : base(entity, context, false)
        {
            // Snapshot of Amount at construction; later edits to Amount leave it unchanged, so the
            // two can be compared.
            LastAmount = Amount;
            // Masks all but the last four characters: "123456789" (9 long) becomes five asterisks
            // followed by "6789". Values of four characters or fewer stay as they are.
            if (!string.IsNullOrWhiteSpace(AccountNumber) && AccountNumber.Length > 4)
            {
                var lastFour = AccountNumber.Substring(AccountNumber.Length - 4, 4);
                AccountNumber = new string('*', AccountNumber.Length - lastFour.Length) + lastFour;
            }
            // Must run before the name cell below, which reads CrewFullName.
            SetCrewFullName();
            if (!string.IsNullOrWhiteSpace(CrewFullName))
            {
                // Merged cells are built only for non-blank text, each pairing CrewId with its
                // text and a style. Only the name cell receives IsExcluded, copied once here.
                CrewNameMergedCellValue = new MergedCellValueViewModel(CrewId, CrewFullName, MergeCellValueStyleType.MergedCellValueExcludedOpacity);
                CrewNameMergedCellValue.IsExcluded = IsExcluded;
            }

            if (!string.IsNullOrWhiteSpace(RankShortCode))
            {
                CrewRankMergedCellValue = new MergedCellValueViewModel(CrewId, RankShortCode, MergeCellValueStyleType.MergedCellValueExcluded);
            }

            if (!string.IsNullOrWhiteSpace(Nationality))
            {
                CrewNationalityMergeCellValue = new MergedCellValueViewModel(CrewId, Nationality, MergeCellValueStyleType.MergedCellValue);
            }

            // Only this constructor creates all three lists; the context-only one creates
            // MissingCrewDetails alone and the parameterless one none, which is why Cleanup
            // null-checks each.
            MissingCrewDetails = new List<Lookup>();
            VesselAllotmentError = new List<AllotmentErrorViewModel>();
            OfficeAllotmentError = new List<AllotmentErrorViewModel>();

                
        }

        public OBCrewAllotmentDetailEntityViewModel(INavigationContext context)
            : base(context)
        {
            MissingCrewDetails = new List<Lookup>();
        }

        public OBCrewAllotmentDetailEntityViewModel()
        {
            // Required for Blend
        }

        #endregion

        #region Private Members

        private bool? _isExcluded;
        private decimal? _lastAmount;
        #endregion

        #region Public Methods
        #region IsExcluded
        public bool? IsExcluded
        {
            get { return _isExcluded; }
            set { Set(() => IsExcluded, ref _isExcluded, value); }
        }
        #endregion
        #region LastAmount
        public decimal? LastAmount
        {
            get { return _lastAmount; }
            set { Set(() => LastAmount, ref _lastAmount, value); }
        }
        #endregion
        #region Status
        public string Status
        {
            // Null when no transaction status is set; otherwise the enum value's description from
            // EnumsHelper.
            get { return TransactionStatus.HasValue ? EnumsHelper.GetDescription(TransactionStatus.Value) : null; }
        }
        #endregion

        #region IsPendingStatus
        public bool IsPendingStatus
        {
            get
            {
                // True only when a status is present and equals Pending; a null status gives
                // false.
                return (TransactionStatus != null &&
                        TransactionStatus.HasValue &&
                        TransactionStatus.Value == OBTransactionStatus.Pending);
            }
        }

        #endregion

        public int SortIndex
        {
            get
            {
                // One lower than the rank sequence when AccountPriority is set and non-zero: rank
                // 5 with priority 2 gives 4, while priority 0 or null gives 5.
                return RankSequenceNumber + 
                    ((AccountPriority??0) != 0 ? -1 : 0) ;
            }
        }

        #region MissingData
        private string _missingData;
        public string MissingData
        {
            get { return _missingData; }
            set { Set(() => MissingData, ref _missingData,value); }
        }
        #endregion
        #region MissingCrewDetails
        private List<Lookup> _missingCrewDetails;
        public List<Lookup> MissingCrewDetails
        {
            get { return _missingCrewDetails; }
            set { Set(() => MissingCrewDetails, ref _missingCrewDetails,value); }
        }
        #endregion
        #region ErrorColor
        private Common.Model.KPI _errorColor;
        public Common.Model.KPI ErrorColor
        {
            get { return _errorColor; }
            set { Set(() => ErrorColor, ref _errorColor, value); }
        }
        #endregion

        #region VesselAllotmentError
        private List<AllotmentErrorViewModel> _vesselAllotmentError;
        public List<AllotmentErrorViewModel> VesselAllotmentError
        {
            get { return _vesselAllotmentError; }
            set { Set(() => VesselAllotmentError, ref _vesselAllotmentError,value); }
        }
        #endregion
        #region OfficeAllotmentError
        private List<AllotmentErrorViewModel> _officeAllotmentError;
        public List<AllotmentErrorViewModel> OfficeAllotmentError
        {
            get { return _officeAllotmentError; }
            set { Set(() => OfficeAllotmentError, ref _officeAllotmentError,value); }
        }
        #endregion
        public void SetCrewFullName()
        {
            // With a last name the result is "L, F M"; without one it is "F M". A blank first name
            // leaves only the middle name after the comma, or alone.
            if (string.IsNullOrWhiteSpace(CrewLastName))
            {
                CrewFullName = !string.IsNullOrWhiteSpace(CrewFirstName) ? $"{CrewFirstName} {CrewMiddleName}" : CrewMiddleName;
            }
            else
            {
                CrewFullName =
                $"{CrewLastName}, {(!string.IsNullOrWhiteSpace(CrewFirstName) ? $"{CrewFirstName} {CrewMiddleName}" : CrewMiddleName)}";
            }
        }
        #endregion
        #region Methods

        public override void Cleanup()
        {
            // Each list is cleared and then released, and SelectionChanged is set to null so no
            // handler stays attached, before base.Cleanup runs.
            if(MissingCrewDetails != null)
            {
                MissingCrewDetails.Clear();
                MissingCrewDetails = null;
            }

            if (SelectionChanged != null)
            {
                SelectionChanged = null;
            }
            if (VesselAllotmentError != null)
            {
                VesselAllotmentError.Clear();
                VesselAllotmentError = null;
            }

            if(OfficeAllotmentError != null)
            {
                OfficeAllotmentError.Clear();
                OfficeAllotmentError = null;
            }   

            base.Cleanup();
        }
        #endregion
    }
}
