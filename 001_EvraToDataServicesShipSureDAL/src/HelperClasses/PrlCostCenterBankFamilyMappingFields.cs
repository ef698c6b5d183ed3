using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrlCostCenterBankFamilyMappingEntity</summary>
	public class PrlCostCenterBankFamilyMappingFields
	{
		/// <summary>Creates a new PrlCostCenterBankFamilyMappingFields</summary>
		public PrlCostCenterBankFamilyMappingFields()
		{
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the AbtId field.</summary>
		public static EntityField2 AbtId { get { return ((EntityField2)(EntityFieldFactory.Create(PrlCostCenterBankFamilyMappingFieldIndex.AbtId))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the BfmCancelled field.</summary>
		public static EntityField2 BfmCancelled { get { return ((EntityField2)(EntityFieldFactory.Create(PrlCostCenterBankFamilyMappingFieldIndex.BfmCancelled))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the BfmCreatedBy field.</summary>
		public static EntityField2 BfmCreatedBy { get { return ((EntityField2)(EntityFieldFactory.Create(PrlCostCenterBankFamilyMappingFieldIndex.BfmCreatedBy))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the BfmCreatedOn field.</summary>
		public static EntityField2 BfmCreatedOn { get { return ((EntityField2)(EntityFieldFactory.Create(PrlCostCenterBankFamilyMappingFieldIndex.BfmCreatedOn))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the BfmDefault field.</summary>
		public static EntityField2 BfmDefault { get { return ((EntityField2)(EntityFieldFactory.Create(PrlCostCenterBankFamilyMappingFieldIndex.BfmDefault))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the BfmId field.</summary>
		public static EntityField2 BfmId { get { return ((EntityField2)(EntityFieldFactory.Create(PrlCostCenterBankFamilyMappingFieldIndex.BfmId))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the BfmUpdatedBy field.</summary>
		public static EntityField2 BfmUpdatedBy { get { return ((EntityField2)(EntityFieldFactory.Create(PrlCostCenterBankFamilyMappingFieldIndex.BfmUpdatedBy))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the BfmUpdatedOn field.</summary>
		public static EntityField2 BfmUpdatedOn { get { return ((EntityField2)(EntityFieldFactory.Create(PrlCostCenterBankFamilyMappingFieldIndex.BfmUpdatedOn))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CenId field.</summary>
		public static EntityField2 CenId { get { return ((EntityField2)(EntityFieldFactory.Create(PrlCostCenterBankFamilyMappingFieldIndex.CenId))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return ((EntityField2)(EntityFieldFactory.Create(PrlCostCenterBankFamilyMappingFieldIndex.Rowguid))); } }
	}
}
