/*
 * Lets query code refer to the scale entity's columns as EntityField2 objects, with one static
 * property per column. Each property is fetched through EntityFieldFactory.Create with a
 * CrewAppraisalScaleFieldIndex member and then cast. The class declares no fields or constructors
 * of its own, so nothing must be set up before a property is read, and no read affects another.
 * Each access asks the factory again, so a caller that needs the same column in several
 * expressions can read the property once and reuse the local.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewAppraisalScaleEntity</summary>
	public class CrewAppraisalScaleFields
	{
		/// <summary>Creates a new CrewAppraisalScaleEntity.AfmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfmId
		{
			// CrewAppraisalQuestionMappingFields also has an AfmId property. This one is bound to
			// the scale entity through CrewAppraisalScaleFieldIndex, so changing the class prefix
			// at a call site changes which entity a predicate filters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalScaleFieldIndex.AfmId);}
		}
		
		/// <summary>Creates a new CrewAppraisalScaleEntity.AslColor field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AslColor
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalScaleFieldIndex.AslColor);}
		}
		
		/// <summary>Creates a new CrewAppraisalScaleEntity.AslCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AslCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalScaleFieldIndex.AslCreatedBy);}
		}
		
		/// <summary>Creates a new CrewAppraisalScaleEntity.AslCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AslCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalScaleFieldIndex.AslCreatedOn);}
		}
		
		/// <summary>Creates a new CrewAppraisalScaleEntity.AslDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AslDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalScaleFieldIndex.AslDescription);}
		}
		
		/// <summary>Creates a new CrewAppraisalScaleEntity.AslId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AslId
		{
			// AslId goes through the same factory call as the other getters. Nothing in this class
			// marks it as a key, so any key behaviour comes from the field object the factory
			// returns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalScaleFieldIndex.AslId);}
		}
		
		/// <summary>Creates a new CrewAppraisalScaleEntity.AslIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AslIsDeleted
		{
			// The mapping class names its matching column AqmIsDeleted and the library class uses
			// AqlDeleted. Code that filters on this kind of column across entities must pick the
			// property from the right class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalScaleFieldIndex.AslIsDeleted);}
		}
		
		/// <summary>Creates a new CrewAppraisalScaleEntity.AslIsMandatory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AslIsMandatory
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalScaleFieldIndex.AslIsMandatory);}
		}
		
		/// <summary>Creates a new CrewAppraisalScaleEntity.AslSequenceNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AslSequenceNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalScaleFieldIndex.AslSequenceNumber);}
		}
		
		/// <summary>Creates a new CrewAppraisalScaleEntity.AslShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AslShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalScaleFieldIndex.AslShortCode);}
		}
		
		/// <summary>Creates a new CrewAppraisalScaleEntity.AslUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AslUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalScaleFieldIndex.AslUpdatedBy);}
		}
		
		/// <summary>Creates a new CrewAppraisalScaleEntity.AslUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AslUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalScaleFieldIndex.AslUpdatedOn);}
		}
		
		/// <summary>Creates a new CrewAppraisalScaleEntity.AslValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AslValue
		{
			// The getter sets no value type for AslValue. Whatever type the column carries comes
			// from the field the factory builds for this index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalScaleFieldIndex.AslValue);}
		}
		
		/// <summary>Creates a new CrewAppraisalScaleEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// A new column for this entity would follow this getter's shape, passing its own
			// CrewAppraisalScaleFieldIndex member to the factory and casting the result to
			// EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalScaleFieldIndex.Rowguid);}
		}
		
	}
}
