/*
 * Wraps one approval row for display. Nearly every property reads and writes one field of the
 * wrapped response. With no entity, a property returns its type's default and drops writes, and
 * with an entity the notice is raised only after the field has changed. SerialNumber is the only
 * value the wrapper holds itself, and CrewFullName is derived from the two name fields and cannot
 * be set.
 */
using System;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    /// <summary>
    /// One crew service awaiting approval on the planning manager's approval tab, with its row
    /// number in the list.
    /// </summary>
    public class CrewApprovalsDetailsResponseViewModel : BaseEntityWrapper<CrewApprovalsDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// Builds an empty response with no navigation context, passing the same false flag as the
        /// other constructor.
        /// </summary>
        public CrewApprovalsDetailsResponseViewModel()
            : base(new CrewApprovalsDetailsResponse(), null, false)
        {
        }

        /// <summary>
        /// Hands the service's response and the context to the base, and the setters below write
        /// into that Entity.
        /// </summary>
        public CrewApprovalsDetailsResponseViewModel(CrewApprovalsDetailsResponse entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Kept on the wrapper rather than in the response, so nothing from the service fills it;
        /// it stays 0 until something sets it.
        /// </summary>
        private int _serialNumber;

        /// <summary>
        /// The row number shown in the list; a refreshed row keeps the number of the row it replaces.
        /// </summary>
        public int SerialNumber
        {
            get { return _serialNumber; }
            // Uses the base's Set helper, unlike the entity-backed properties below, which raise
            // their notice by hand after writing the field.
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            // With no entity, reading gives null instead of throwing, and the setter drops the
            // value without raising a notice, so a binding on such a row sees no change.
            get { return Entity == null ? default(string) : Entity.ServiceId; }
            set { if (Entity != null) { Entity.ServiceId = value; RaisePropertyChanged(() => ServiceId); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity == null ? default(string) : Entity.CrewId; }
            set { if (Entity != null) { Entity.CrewId = value; RaisePropertyChanged(() => CrewId); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.CrewForeName"/>
        /// </summary>
        public string CrewForeName
        {
            get { return Entity == null ? default(string) : Entity.CrewForeName; }
            // Raises a notice only for CrewForeName and not for CrewFullName, so a view bound to
            // the full name keeps the old text until it reads the property again.
            set { if (Entity != null) { Entity.CrewForeName = value; RaisePropertyChanged(() => CrewForeName); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.CrewSurName"/>
        /// </summary>
        public string CrewSurName
        {
            get { return Entity == null ? default(string) : Entity.CrewSurName; }
            // Like the fore name, changing this raises nothing for CrewFullName.
            set { if (Entity != null) { Entity.CrewSurName = value; RaisePropertyChanged(() => CrewSurName); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.PersonalCompanyNumber"/>
        /// </summary>
        public string PersonalCompanyNumber
        {
            get { return Entity == null ? default(string) : Entity.PersonalCompanyNumber; }
            set { if (Entity != null) { Entity.PersonalCompanyNumber = value; RaisePropertyChanged(() => PersonalCompanyNumber); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.BudgetedRankId"/>
        /// </summary>
        public string BudgetedRankId
        {
            get { return Entity == null ? default(string) : Entity.BudgetedRankId; }
            // The id and BudgetedRankDescription are stored separately; setting one leaves the
            // other as it was.
            set { if (Entity != null) { Entity.BudgetedRankId = value; RaisePropertyChanged(() => BudgetedRankId); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.Nationality"/>
        /// </summary>
        public string Nationality
        {
            get { return Entity == null ? default(string) : Entity.Nationality; }
            set { if (Entity != null) { Entity.Nationality = value; RaisePropertyChanged(() => Nationality); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // VesselId and VesselName are independent fields, so changing the id here does not
            // look up or change the name.
            get { return Entity == null ? default(string) : Entity.VesselId; }
            set { if (Entity != null) { Entity.VesselId = value; RaisePropertyChanged(() => VesselId); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity == null ? default(string) : Entity.VesselName; }
            set { if (Entity != null) { Entity.VesselName = value; RaisePropertyChanged(() => VesselName); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.RankCategoryName"/>
        /// </summary>
        public string RankCategoryName
        {
            get { return Entity == null ? default(string) : Entity.RankCategoryName; }
            set { if (Entity != null) { Entity.RankCategoryName = value; RaisePropertyChanged(() => RankCategoryName); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.PlannedToJoinOn"/>
        /// </summary>
        public DateTime? PlannedToJoinOn
        {
            // DateTime? properties fall back to null, not DateTime.MinValue, when there is no
            // entity.
            get { return Entity == null ? default(DateTime?) : Entity.PlannedToJoinOn; }
            // Setting the date does not recompute PlannedToJoinInDays; both are plain stored
            // values, so they can disagree until both are written.
            set { if (Entity != null) { Entity.PlannedToJoinOn = value; RaisePropertyChanged(() => PlannedToJoinOn); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.PlannedToJoinInDays"/>
        /// </summary>
        public int? PlannedToJoinInDays
        {
            // int? properties fall back to null when there is no entity, so an empty row shows no
            // number rather than 0.
            get { return Entity == null ? default(int?) : Entity.PlannedToJoinInDays; }
            set { if (Entity != null) { Entity.PlannedToJoinInDays = value; RaisePropertyChanged(() => PlannedToJoinInDays); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.CrewPlannedBy"/>
        /// </summary>
        public string CrewPlannedBy
        {
            get { return Entity == null ? default(string) : Entity.CrewPlannedBy; }
            set { if (Entity != null) { Entity.CrewPlannedBy = value; RaisePropertyChanged(() => CrewPlannedBy); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.CrewPlannedOn"/>
        /// </summary>
        public DateTime? CrewPlannedOn
        {
            get { return Entity == null ? default(DateTime?) : Entity.CrewPlannedOn; }
            set { if (Entity != null) { Entity.CrewPlannedOn = value; RaisePropertyChanged(() => CrewPlannedOn); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.CrewPlanningStatusId"/>
        /// </summary>
        public string CrewPlanningStatusId
        {
            // The status id and CrewPlanningStatusDesc are stored separately, and nothing here
            // keeps the description in step with the id.
            get { return Entity == null ? default(string) : Entity.CrewPlanningStatusId; }
            set { if (Entity != null) { Entity.CrewPlanningStatusId = value; RaisePropertyChanged(() => CrewPlanningStatusId); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.CrewPlanningStatusDesc"/>
        /// </summary>
        public string CrewPlanningStatusDesc
        {
            get { return Entity == null ? default(string) : Entity.CrewPlanningStatusDesc; }
            set { if (Entity != null) { Entity.CrewPlanningStatusDesc = value; RaisePropertyChanged(() => CrewPlanningStatusDesc); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.CrewServiceUpdatedBy"/>
        /// </summary>
        public string CrewServiceUpdatedBy
        {
            get { return Entity == null ? default(string) : Entity.CrewServiceUpdatedBy; }
            set { if (Entity != null) { Entity.CrewServiceUpdatedBy = value; RaisePropertyChanged(() => CrewServiceUpdatedBy); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.CrewServiceUpdatedOn"/>
        /// </summary>
        public DateTime? CrewServiceUpdatedOn
        {
            get { return Entity == null ? default(DateTime?) : Entity.CrewServiceUpdatedOn; }
            set { if (Entity != null) { Entity.CrewServiceUpdatedOn = value; RaisePropertyChanged(() => CrewServiceUpdatedOn); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.CrewServiceLastMemoDesc"/>
        /// </summary>
        public string CrewServiceLastMemoDesc
        {
            get { return Entity == null ? default(string) : Entity.CrewServiceLastMemoDesc; }
            set { if (Entity != null) { Entity.CrewServiceLastMemoDesc = value; RaisePropertyChanged(() => CrewServiceLastMemoDesc); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.ApprovalTypeNewHire"/>
        /// </summary>
        public string ApprovalTypeNewHire
        {
            // The four approval-type values are independent strings that are read and written one
            // by one; nothing in this class combines them.
            get { return Entity == null ? default(string) : Entity.ApprovalTypeNewHire; }
            set { if (Entity != null) { Entity.ApprovalTypeNewHire = value; RaisePropertyChanged(() => ApprovalTypeNewHire); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.ApprovalTypePromotion"/>
        /// </summary>
        public string ApprovalTypePromotion
        {
            get { return Entity == null ? default(string) : Entity.ApprovalTypePromotion; }
            set { if (Entity != null) { Entity.ApprovalTypePromotion = value; RaisePropertyChanged(() => ApprovalTypePromotion); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.ApprovalTypeNewClient"/>
        /// </summary>
        public string ApprovalTypeNewClient
        {
            get { return Entity == null ? default(string) : Entity.ApprovalTypeNewClient; }
            set { if (Entity != null) { Entity.ApprovalTypeNewClient = value; RaisePropertyChanged(() => ApprovalTypeNewClient); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.ApprovalTypeNewTech"/>
        /// </summary>
        public string ApprovalTypeNewTech
        {
            get { return Entity == null ? default(string) : Entity.ApprovalTypeNewTech; }
            set { if (Entity != null) { Entity.ApprovalTypeNewTech = value; RaisePropertyChanged(() => ApprovalTypeNewTech); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.BudgetedRankDescription"/>
        /// </summary>
        public string BudgetedRankDescription
        {
            get { return Entity == null ? default(string) : Entity.BudgetedRankDescription; }
            set { if (Entity != null) { Entity.BudgetedRankDescription = value; RaisePropertyChanged(() => BudgetedRankDescription); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.IsNANProcessRequired"/>
        /// </summary>
        public bool? IsNANProcessRequired
        {
            // bool? falls back to null with no entity, so it reads as unknown rather than false.
            get { return Entity == null ? default(bool?) : Entity.IsNANProcessRequired; }
            set { if (Entity != null) { Entity.IsNANProcessRequired = value; RaisePropertyChanged(() => IsNANProcessRequired); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.CrewPersonalRank"/>
        /// </summary>
        public string CrewPersonalRank
        {
            get { return Entity == null ? default(string) : Entity.CrewPersonalRank; }
            set { if (Entity != null) { Entity.CrewPersonalRank = value; RaisePropertyChanged(() => CrewPersonalRank); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.ServiceEndDate"/>
        /// </summary>
        public DateTime? ServiceEndDate
        {
            get { return Entity == null ? default(DateTime?) : Entity.ServiceEndDate; }
            set { if (Entity != null) { Entity.ServiceEndDate = value; RaisePropertyChanged(() => ServiceEndDate); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.CrewWagesContractId"/>
        /// </summary>
        public string CrewWagesContractId
        {
            get { return Entity == null ? default(string) : Entity.CrewWagesContractId; }
            set { if (Entity != null) { Entity.CrewWagesContractId = value; RaisePropertyChanged(() => CrewWagesContractId); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.CrewContractDetailId"/>
        /// </summary>
        public string CrewContractDetailId
        {
            get { return Entity == null ? default(string) : Entity.CrewContractDetailId; }
            set { if (Entity != null) { Entity.CrewContractDetailId = value; RaisePropertyChanged(() => CrewContractDetailId); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.CrewrMobilisationCellId"/>
        /// </summary>
        public string CrewrMobilisationCellId
        {
            get { return Entity == null ? default(string) : Entity.CrewrMobilisationCellId; }
            set { if (Entity != null) { Entity.CrewrMobilisationCellId = value; RaisePropertyChanged(() => CrewrMobilisationCellId); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.BerthId"/>
        /// </summary>
        public string BerthId
        {
            get { return Entity == null ? default(string) : Entity.BerthId; }
            set { if (Entity != null) { Entity.BerthId = value; RaisePropertyChanged(() => BerthId); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.ContractDays"/>
        /// </summary>
        public int? ContractDays
        {
            get { return Entity == null ? default(int?) : Entity.ContractDays; }
            // ContractDays and ContractLengthUnits are stored apart, and no conversion between
            // them happens here.
            set { if (Entity != null) { Entity.ContractDays = value; RaisePropertyChanged(() => ContractDays); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.ContractLengthUnits"/>
        /// </summary>
        public string ContractLengthUnits
        {
            get { return Entity == null ? default(string) : Entity.ContractLengthUnits; }
            set { if (Entity != null) { Entity.ContractLengthUnits = value; RaisePropertyChanged(() => ContractLengthUnits); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.ElapsedHoursToApprove"/>
        /// </summary>
        public int? ElapsedHoursToApprove
        {
            // Passed through as the response holds it; nothing here computes the hours from the
            // planned or updated dates.
            get { return Entity == null ? default(int?) : Entity.ElapsedHoursToApprove; }
            set { if (Entity != null) { Entity.ElapsedHoursToApprove = value; RaisePropertyChanged(() => ElapsedHoursToApprove); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.RequirementId"/>
        /// </summary>
        public string RequirementId
        {
            get { return Entity == null ? default(string) : Entity.RequirementId; }
            set { if (Entity != null) { Entity.RequirementId = value; RaisePropertyChanged(() => RequirementId); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.ApproverTypes"/>
        /// </summary>
        public string ApproverTypes
        {
            get { return Entity == null ? default(string) : Entity.ApproverTypes; }
            set { if (Entity != null) { Entity.ApproverTypes = value; RaisePropertyChanged(() => ApproverTypes); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.StatusNotes"/>
        /// </summary>
        public string StatusNotes
        {
            get { return Entity == null ? default(string) : Entity.StatusNotes; }
            set { if (Entity != null) { Entity.StatusNotes = value; RaisePropertyChanged(() => StatusNotes); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.IsUserTPA"/>
        /// </summary>
        public bool IsUserTPA
        {
            // A plain bool falls back to false with no entity, so such a row reads the same as one
            // whose response says false.
            get { return Entity == null ? default(bool) : Entity.IsUserTPA; }
            set { if (Entity != null) { Entity.IsUserTPA = value; RaisePropertyChanged(() => IsUserTPA); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.HasVesselEditPermission"/>
        /// </summary>
        public bool HasVesselEditPermission
        {
            // Like IsUserTPA, this reads false when there is no entity.
            get { return Entity == null ? default(bool) : Entity.HasVesselEditPermission; }
            set { if (Entity != null) { Entity.HasVesselEditPermission = value; RaisePropertyChanged(() => HasVesselEditPermission); } }
        }

        /// <summary>
        /// <see cref="CrewApprovalsDetailsResponse.CanAccessDispute"/>
        /// </summary>
        public bool CanAccessDispute
        {
            // Like IsUserTPA, this reads false when there is no entity, and writes are dropped.
            get { return Entity == null ? default(bool) : Entity.CanAccessDispute; }
            set { if (Entity != null) { Entity.CanAccessDispute = value; RaisePropertyChanged(() => CanAccessDispute); } }
        }

        /// <summary>
        /// The crew member's fore and surname, as the list and its messages show them.
        /// </summary>
        public string CrewFullName
        {
            // Null or blank parts are dropped before the join with one space. For example, "Fore"
            // and "Sur" give "Fore Sur", "Fore" and null give "Fore", and two blanks give an empty
            // string. Parts are not trimmed, so " Fore" keeps its leading space. With no entity
            // the result is null.
            get { return Entity == null ? null : string.Join(" ", new[] { Entity.CrewForeName, Entity.CrewSurName }.Where(x => !string.IsNullOrWhiteSpace(x))); }
        }

        #endregion
    }
}
