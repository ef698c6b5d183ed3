using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrlContractItemNameEntity</summary>
	public class PrlContractItemNameFields
	{
		/// <summary>Creates a new PrlContractItemNameFields</summary>
		public PrlContractItemNameFields()
		{
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CcaId field.</summary>
		public static EntityField2 CcaId { get { return ((EntityField2)(EntityFieldFactory.Create(PrlContractItemNameFieldIndex.CcaId))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcnAttribute field.</summary>
		public static EntityField2 PcnAttribute { get { return ((EntityField2)(EntityFieldFactory.Create(PrlContractItemNameFieldIndex.PcnAttribute))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcnCode field.</summary>
		public static EntityField2 PcnCode { get { return ((EntityField2)(EntityFieldFactory.Create(PrlContractItemNameFieldIndex.PcnCode))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcnDataType field.</summary>
		public static EntityField2 PcnDataType { get { return ((EntityField2)(EntityFieldFactory.Create(PrlContractItemNameFieldIndex.PcnDataType))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcnDefaultInclude field.</summary>
		public static EntityField2 PcnDefaultInclude { get { return ((EntityField2)(EntityFieldFactory.Create(PrlContractItemNameFieldIndex.PcnDefaultInclude))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcnId field.</summary>
		public static EntityField2 PcnId { get { return ((EntityField2)(EntityFieldFactory.Create(PrlContractItemNameFieldIndex.PcnId))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcnInstruction field.</summary>
		public static EntityField2 PcnInstruction { get { return ((EntityField2)(EntityFieldFactory.Create(PrlContractItemNameFieldIndex.PcnInstruction))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcnName field.</summary>
		public static EntityField2 PcnName { get { return ((EntityField2)(EntityFieldFactory.Create(PrlContractItemNameFieldIndex.PcnName))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcnUpdatedBy field.</summary>
		public static EntityField2 PcnUpdatedBy { get { return ((EntityField2)(EntityFieldFactory.Create(PrlContractItemNameFieldIndex.PcnUpdatedBy))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcnUpdatedOn field.</summary>
		public static EntityField2 PcnUpdatedOn { get { return ((EntityField2)(EntityFieldFactory.Create(PrlContractItemNameFieldIndex.PcnUpdatedOn))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the StsId field.</summary>
		public static EntityField2 StsId { get { return ((EntityField2)(EntityFieldFactory.Create(PrlContractItemNameFieldIndex.StsId))); } }
	}
}
