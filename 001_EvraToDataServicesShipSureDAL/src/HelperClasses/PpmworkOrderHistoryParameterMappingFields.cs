namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmWorkOrderHistoryParameterMappingEntity</summary>
	public class PpmworkOrderHistoryParameterMappingFields
	{
		/// <summary>Creates a new HpmCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HpmCreatedBy
		{
			// This class is spelled with a lower-case "work", unlike the entity it serves, and its
			// fields index into PpmworkOrderHistoryParameterMappingFieldIndex, spelled the same
			// way.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmworkOrderHistoryParameterMappingFieldIndex.HpmCreatedBy);}
		}
		
		/// <summary>Creates a new HpmCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HpmCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmworkOrderHistoryParameterMappingFieldIndex.HpmCreatedOn);}
		}
		
		/// <summary>Creates a new HpmDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HpmDeleted
		{
			// HpmDeleted is an ordinary field here. No getter in this class adds it to a filter
			// automatically, so queries must add the condition themselves.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmworkOrderHistoryParameterMappingFieldIndex.HpmDeleted);}
		}
		
		/// <summary>Creates a new HpmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HpmId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmworkOrderHistoryParameterMappingFieldIndex.HpmId);}
		}
		
		/// <summary>Creates a new HpmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HpmUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmworkOrderHistoryParameterMappingFieldIndex.HpmUpdatedBy);}
		}
		
		/// <summary>Creates a new HpmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HpmUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmworkOrderHistoryParameterMappingFieldIndex.HpmUpdatedOn);}
		}
		
		/// <summary>Creates a new JslId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JslId
		{
			// The JslId, MlaId and SourceId names match those in
			// PPMWorkOrderParameterMappingFields, but they come from a different index enum and so
			// are different fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmworkOrderHistoryParameterMappingFieldIndex.JslId);}
		}
		
		/// <summary>Creates a new MlaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmworkOrderHistoryParameterMappingFieldIndex.MlaId);}
		}
		
		/// <summary>Creates a new PwhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwhId
		{
			// The PwhId field ties a mapping row to a history record, joining on the same-named
			// field in the other history helpers.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmworkOrderHistoryParameterMappingFieldIndex.PwhId);}
		}
	
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmworkOrderHistoryParameterMappingFieldIndex.Rowguid);}
		}
	
		/// <summary>Creates a new SourceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SourceId
		{
			// Like every getter in this class, this one calls the factory on each access. Caching
			// the result in a static field would make every caller share one mutable instance.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmworkOrderHistoryParameterMappingFieldIndex.SourceId);}
		}
	}
}
