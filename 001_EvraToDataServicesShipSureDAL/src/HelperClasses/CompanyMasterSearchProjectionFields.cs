using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Field Creation Class for the CompanyMasterSearchProjection</summary>
	public class CompanyMasterSearchProjectionFields
	{
		/// <summary>Creates a new EntityField object which represents the EntityField with index CmpId</summary>
		public static EntityField2 CmpId { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.CmpId); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index CmpName</summary>
		public static EntityField2 CmpName { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.CmpName); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index VettingStatusShortCode</summary>
		public static EntityField2 VettingStatusShortCode { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.VettingStatusShortCode); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index VettingStatus</summary>
		public static EntityField2 VettingStatus { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.VettingStatus); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index VettingStatusColor</summary>
		public static EntityField2 VettingStatusColor { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.VettingStatusColor); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index VettingRequestDate</summary>
		public static EntityField2 VettingRequestDate { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.VettingRequestDate); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index VettingRequestBy</summary>
		public static EntityField2 VettingRequestBy { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.VettingRequestBy); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index VettingRequestType</summary>
		public static EntityField2 VettingRequestType { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.VettingRequestType); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index VettingRequestCanClosRemarks</summary>
		public static EntityField2 VettingRequestCanClosRemarks { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.VettingRequestCanClosRemarks); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index VettingRequestServices</summary>
		public static EntityField2 VettingRequestServices { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.VettingRequestServices); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index CmpAddress</summary>
		public static EntityField2 CmpAddress { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.CmpAddress); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index Town</summary>
		public static EntityField2 Town { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.Town); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index Country</summary>
		public static EntityField2 Country { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.Country); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index CmpTypeAssignedNames</summary>
		public static EntityField2 CmpTypeAssignedNames { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.CmpTypeAssignedNames); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index CmpTypeAssignedIds</summary>
		public static EntityField2 CmpTypeAssignedIds { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.CmpTypeAssignedIds); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index Email</summary>
		public static EntityField2 Email { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.Email); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index Telephone</summary>
		public static EntityField2 Telephone { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.Telephone); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index TotalRecord</summary>
		public static EntityField2 TotalRecord { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.TotalRecord); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index AlternateCode</summary>
		public static EntityField2 AlternateCode { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.AlternateCode); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index AuxilaryCode</summary>
		public static EntityField2 AuxilaryCode { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.AuxilaryCode); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index Ports</summary>
		public static EntityField2 Ports { get { return (EntityField2)EntityFieldFactory.Create(CompanyMasterSearchProjectionFieldIndex.Ports); }}
	}

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClasses
	// __LLBLGENPRO_USER_CODE_REGION_END
}
