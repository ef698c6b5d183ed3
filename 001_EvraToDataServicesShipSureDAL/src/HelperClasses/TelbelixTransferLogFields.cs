/*
 * Supplies static EntityField2 handles for the fields of TelbelixTransferLogEntity. Each getter
 * passes its TelbelixTransferLogFieldIndex member to EntityFieldFactory.Create and casts the
 * result. Nothing is cached, so the properties can be read in any order, and all metadata for a
 * field comes from the factory.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	
	/// <summary>Field Creation Class for entity TelbelixTransferLogEntity</summary>
	public class TelbelixTransferLogFields
	{
		/// <summary>
		/// Id, Reason and Status share their names with TelbelixBatchLogFields members but are built
		/// from TelbelixTransferLogFieldIndex, so they refer to the transfer log entity only.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixTransferLogFieldIndex.Id);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Reason
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixTransferLogFieldIndex.Reason);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShortName
		{
			// ShortName, like every getter here, takes its index from
			// TelbelixTransferLogFieldIndex, so a new transfer-log field needs both an enum member
			// and a getter of this form before this class can reach it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixTransferLogFieldIndex.ShortName);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixTransferLogFieldIndex.Status);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixTransferLogFieldIndex.UserName);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Vsmtdate
		{
			// Vsmtdate and VsmtfileName here address the transfer log entity only, so comparing
			// these values across the batch and transfer entities takes one field from each class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixTransferLogFieldIndex.Vsmtdate);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsmtfileName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixTransferLogFieldIndex.VsmtfileName);}
		}	
	}
}
