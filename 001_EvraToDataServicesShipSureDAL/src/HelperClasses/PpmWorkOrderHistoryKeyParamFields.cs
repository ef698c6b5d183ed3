namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmWorkOrderHistoryKeyParamEntity</summary>
	public class PpmWorkOrderHistoryKeyParamFields
	{
		/// <summary>Creates a new PskId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PskId
		{
			// Each access creates a new field object from the factory, so a caller may set an
			// alias or object alias on it without affecting other uses of the same field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryKeyParamFieldIndex.PskId);}
		}
		
		/// <summary>Creates a new PwhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwhId
		{
			// The PwhId field is shared by every history helper here, so it is the usual join key
			// between this entity and the other history records.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryKeyParamFieldIndex.PwhId);}
		}
	
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The Rowguid field is present on every entity in this group. It is an ordinary field
			// and can be filtered like any other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryKeyParamFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new WhkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WhkId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryKeyParamFieldIndex.WhkId);}
		}
		
		/// <summary>Creates a new WhkUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WhkUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryKeyParamFieldIndex.WhkUpdatedBy);}
		}
		
		/// <summary>Creates a new WhkUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WhkUpdatedOn
		{
			// The field is built from the enum member of the same name, so renaming one without
			// the other breaks the mapping to the column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryKeyParamFieldIndex.WhkUpdatedOn);}
		}
	
		/// <summary>Creates a new WhkValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WhkValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryKeyParamFieldIndex.WhkValue);}
		}
	}
}
