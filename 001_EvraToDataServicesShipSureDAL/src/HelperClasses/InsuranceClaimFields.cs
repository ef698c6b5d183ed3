namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InsuranceClaimEntity</summary>
	public class InsuranceClaimFields
	{
		/// <summary>Creates a new InsuranceClaimFields Class</summary>
		public InsuranceClaimFields()
		{
		}
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField object which represents the InsuranceClaimEntity.AuxCodeType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuxCodeType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InsuranceClaimFieldIndex.AuxCodeType))); } }
		/// <summary>Returns a new IEntityField object which represents the InsuranceClaimEntity.ClmDesc field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClmDesc { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InsuranceClaimFieldIndex.ClmDesc))); } }
		/// <summary>Returns a new IEntityField object which represents the InsuranceClaimEntity.ClmId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClmId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InsuranceClaimFieldIndex.ClmId))); } }
		/// <summary>Returns a new IEntityField object which represents the InsuranceClaimEntity.ClmLocation field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClmLocation { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InsuranceClaimFieldIndex.ClmLocation))); } }
		/// <summary>Returns a new IEntityField object which represents the InsuranceClaimEntity.ClmNotes field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClmNotes { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InsuranceClaimFieldIndex.ClmNotes))); } }
		/// <summary>Returns a new IEntityField object which represents the InsuranceClaimEntity.ClmPublic field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClmPublic { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InsuranceClaimFieldIndex.ClmPublic))); } }
		/// <summary>Returns a new IEntityField object which represents the InsuranceClaimEntity.ClmShortCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClmShortCode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InsuranceClaimFieldIndex.ClmShortCode))); } }
		/// <summary>Returns a new IEntityField object which represents the InsuranceClaimEntity.ClmUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClmUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InsuranceClaimFieldIndex.ClmUpdatedBy))); } }
		/// <summary>Returns a new IEntityField object which represents the InsuranceClaimEntity.ClmUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClmUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InsuranceClaimFieldIndex.ClmUpdatedOn))); } }
		/// <summary>Returns a new IEntityField object which represents the InsuranceClaimEntity.ClmVesShortCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClmVesShortCode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InsuranceClaimFieldIndex.ClmVesShortCode))); } }
		/// <summary>Returns a new IEntityField object which represents the InsuranceClaimEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InsuranceClaimFieldIndex.Rowguid))); } }

		#endregion
	}
}
