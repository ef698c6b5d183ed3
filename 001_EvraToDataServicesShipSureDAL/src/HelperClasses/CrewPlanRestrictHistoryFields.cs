/*
 * Gives callers LLBLGen Pro EntityField2 objects for CrewPlanRestrictHistoryEntity through nine
 * static read-only properties. Each getter passes the CrewPlanRestrictHistoryFieldIndex member of
 * the same name to EntityFieldFactory.Create and casts the result to EntityField2. All field
 * construction is left to the factory, and the class keeps no state of its own. No call order is
 * needed, so any property can be read at any time.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewPlanRestrictHistoryEntity</summary>
	public class CrewPlanRestrictHistoryFields
	{
		/// <summary>Creates a new CrewPlanRestrictHistoryEntity.CprCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CprCreatedBy
		{
			// The cast is an explicit reference conversion. If the factory returned an object of
			// another type, this getter would throw InvalidCastException at run time rather than
			// fail at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanRestrictHistoryFieldIndex.CprCreatedBy);}
		}

		/// <summary>Creates a new CrewPlanRestrictHistoryEntity.CprCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CprCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanRestrictHistoryFieldIndex.CprCreatedOn);}
		}

		/// <summary>Creates a new CrewPlanRestrictHistoryEntity.CprDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CprDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanRestrictHistoryFieldIndex.CprDescription);}
		}

		/// <summary>Creates a new CrewPlanRestrictHistoryEntity.CprEvent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CprEvent
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanRestrictHistoryFieldIndex.CprEvent);}
		}

		/// <summary>Creates a new CrewPlanRestrictHistoryEntity.CprId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CprId
		{
			// Each read calls the factory again, and whether two reads give the same object
			// depends on EntityFieldFactory. Keep the result in a local when one field object must
			// be reused.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanRestrictHistoryFieldIndex.CprId);}
		}

		/// <summary>Creates a new CrewPlanRestrictHistoryEntity.CprNewValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CprNewValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanRestrictHistoryFieldIndex.CprNewValue);}
		}

		/// <summary>Creates a new CrewPlanRestrictHistoryEntity.CprOldValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CprOldValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanRestrictHistoryFieldIndex.CprOldValue);}
		}

		/// <summary>Creates a new CrewPlanRestrictHistoryEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// Built from CrewPlanRestrictHistoryFieldIndex.CrwId, so it addresses this entity's
			// CrwId and not the same-named property of CrewPolicyAssignmentFields or
			// CrewPolicyAccessKeyFields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanRestrictHistoryFieldIndex.CrwId);}
		}

		/// <summary>Creates a new CrewPlanRestrictHistoryEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanRestrictHistoryFieldIndex.Rowguid);}
		}
	}
}
