using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLCostCentreNatMapEntity</summary>
	public class PRLCostCentreNatMapFields
	{
		/// <summary>Creates a new PRLCostCentreNatMapFields</summary>
		public PRLCostCentreNatMapFields()
		{
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CenId field.</summary>
		public static EntityField2 CenId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreNatMapFieldIndex.CenId))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CnmCreatedBy field.</summary>
		public static EntityField2 CnmCreatedBy { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreNatMapFieldIndex.CnmCreatedBy))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CnmCreatedOn field.</summary>
		public static EntityField2 CnmCreatedOn { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreNatMapFieldIndex.CnmCreatedOn))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CnmId field.</summary>
		public static EntityField2 CnmId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreNatMapFieldIndex.CnmId))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CnmIsCancelled field.</summary>
		public static EntityField2 CnmIsCancelled { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreNatMapFieldIndex.CnmIsCancelled))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CnmUpdatedBy field.</summary>
		public static EntityField2 CnmUpdatedBy { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreNatMapFieldIndex.CnmUpdatedBy))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CnmUpdatedOn field.</summary>
		public static EntityField2 CnmUpdatedOn { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreNatMapFieldIndex.CnmUpdatedOn))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the NatId field.</summary>
		public static EntityField2 NatId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreNatMapFieldIndex.NatId))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreNatMapFieldIndex.Rowguid))); } }
	}
}
