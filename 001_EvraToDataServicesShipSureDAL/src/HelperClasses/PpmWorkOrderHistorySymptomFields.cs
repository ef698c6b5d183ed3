namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmWorkOrderHistorySymptomEntity</summary>
	public class PpmWorkOrderHistorySymptomFields
	{
		/// <summary>Creates a new PhsComment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhsComment
		{
			// Each getter returns a fresh instance, so changing its alias or expression string
			// never leaks into other queries.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistorySymptomFieldIndex.PhsComment);}
		}
		
		/// <summary>Creates a new PhsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhsDeleted
		{
			// The PhsDeleted field is not applied as a filter by this class, so callers decide
			// whether deleted symptom rows are included.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistorySymptomFieldIndex.PhsDeleted);}
		}
		
		/// <summary>Creates a new PhsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhsId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistorySymptomFieldIndex.PhsId);}
		}
		
		/// <summary>Creates a new PtsUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsUpdatedBy
		{
			// These fields use the Pts prefix rather than Phs. They are named after their enum
			// members and must keep matching them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistorySymptomFieldIndex.PtsUpdatedBy);}
		}
		
		/// <summary>Creates a new PtsUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistorySymptomFieldIndex.PtsUpdatedOn);}
		}
		
		/// <summary>Creates a new PwhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwhId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistorySymptomFieldIndex.PwhId);}
		}
		
		/// <summary>Creates a new PwsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwsId
		{
			// The PwsId field is separate from PhsId, which identifies the symptom history row
			// itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistorySymptomFieldIndex.PwsId);}
		}
	
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistorySymptomFieldIndex.Rowguid);}
		}
	}
}
