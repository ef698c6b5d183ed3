using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Field Creation Class for the AllotmentDetailsByCrewIdProjection</summary>
	public class AllotmentDetailsByCrewIdProjectionFields
	{
		/// <summary>Creates a new EntityField object which represents the EntityField with index AllotmentId</summary>
		public static EntityField2 AllotmentId { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.AllotmentId); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index Description</summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.Description); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index AlloteeName</summary>
		public static EntityField2 AlloteeName { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.AlloteeName); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index BankName</summary>
		public static EntityField2 BankName { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.BankName); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index IsSalaryAccount</summary>
		public static EntityField2 IsSalaryAccount { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.IsSalaryAccount); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index IsFixedAllotment</summary>
		public static EntityField2 IsFixedAllotment { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.IsFixedAllotment); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index Country</summary>
		public static EntityField2 Country { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.Country); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index IsActive</summary>
		public static EntityField2 IsActive { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.IsActive); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index DeductionPriority</summary>
		public static EntityField2 DeductionPriority { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.DeductionPriority); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index Amount</summary>
		public static EntityField2 Amount { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.Amount); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index AccountNo</summary>
		public static EntityField2 AccountNo { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.AccountNo); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index BankSortCode</summary>
		public static EntityField2 BankSortCode { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.BankSortCode); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index BankBranch</summary>
		public static EntityField2 BankBranch { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.BankBranch); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index BankPostalCode</summary>
		public static EntityField2 BankPostalCode { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.BankPostalCode); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index BankAddress</summary>
		public static EntityField2 BankAddress { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.BankAddress); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index UpdatedOn</summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.UpdatedOn); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index IsLocked</summary>
		public static EntityField2 IsLocked { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.IsLocked); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index UpdatedBy</summary>
		public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.UpdatedBy); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index NoOfAttachment</summary>
		public static EntityField2 NoOfAttachment { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.NoOfAttachment); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index AllotmentStatus</summary>
		public static EntityField2 AllotmentStatus { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.AllotmentStatus); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index AllotmentStatusDesc</summary>
		public static EntityField2 AllotmentStatusDesc { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.AllotmentStatusDesc); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index RejectionReason</summary>
		public static EntityField2 RejectionReason { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.RejectionReason); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index RejectionReasonDesc</summary>
		public static EntityField2 RejectionReasonDesc { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.RejectionReasonDesc); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index IsExpenseAccount</summary>
		public static EntityField2 IsExpenseAccount { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.IsExpenseAccount); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index ApprovedBy</summary>
		public static EntityField2 ApprovedBy { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.ApprovedBy); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index ApprovedOn</summary>
		public static EntityField2 ApprovedOn { get { return (EntityField2)EntityFieldFactory.Create(AllotmentDetailsByCrewIdProjectionFieldIndex.ApprovedOn); }}
	}

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClasses
	// __LLBLGENPRO_USER_CODE_REGION_END
}
