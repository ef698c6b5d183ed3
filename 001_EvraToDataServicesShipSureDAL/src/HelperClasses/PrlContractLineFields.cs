using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrlContractLineEntity</summary>
	public class PrlContractLineFields
	{
		/// <summary>Creates a new PrlContractLineFields</summary>
		public PrlContractLineFields()
		{
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PclCancelled field.</summary>
		public static EntityField2 PclCancelled { get { return ((EntityField2)(EntityFieldFactory.Create(PrlContractLineFieldIndex.PclCancelled))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PclId field.</summary>
		public static EntityField2 PclId { get { return ((EntityField2)(EntityFieldFactory.Create(PrlContractLineFieldIndex.PclId))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PclShowOnLetter field.</summary>
		public static EntityField2 PclShowOnLetter { get { return ((EntityField2)(EntityFieldFactory.Create(PrlContractLineFieldIndex.PclShowOnLetter))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PclUpdatedBy field.</summary>
		public static EntityField2 PclUpdatedBy { get { return ((EntityField2)(EntityFieldFactory.Create(PrlContractLineFieldIndex.PclUpdatedBy))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PclUpdatedOn field.</summary>
		public static EntityField2 PclUpdatedOn { get { return ((EntityField2)(EntityFieldFactory.Create(PrlContractLineFieldIndex.PclUpdatedOn))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PclValue field.</summary>
		public static EntityField2 PclValue { get { return ((EntityField2)(EntityFieldFactory.Create(PrlContractLineFieldIndex.PclValue))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcmId field.</summary>
		public static EntityField2 PcmId { get { return ((EntityField2)(EntityFieldFactory.Create(PrlContractLineFieldIndex.PcmId))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcnId field.</summary>
		public static EntityField2 PcnId { get { return ((EntityField2)(EntityFieldFactory.Create(PrlContractLineFieldIndex.PcnId))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return ((EntityField2)(EntityFieldFactory.Create(PrlContractLineFieldIndex.Rowguid))); } }
	}
}
