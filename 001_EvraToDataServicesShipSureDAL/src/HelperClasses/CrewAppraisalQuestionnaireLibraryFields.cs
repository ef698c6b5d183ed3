/*
 * Supplies the questionnaire library entity's columns as static EntityField2 properties for use in
 * LLBLGen adapter queries. Each getter turns a CrewAppraisalQuestionnaireLibraryFieldIndex member
 * into a field through EntityFieldFactory.Create and casts it, keeping nothing between calls.
 * Callers can combine these fields into predicate expressions or sort clauses. The class holds no
 * instance data and is used only through its static members, so no setup or call order is needed.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewAppraisalQuestionnaireLibraryEntity</summary>
	public class CrewAppraisalQuestionnaireLibraryFields
	{
		/// <summary>Creates a new CrewAppraisalQuestionnaireLibraryEntity.AalIdType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AalIdType
		{
			// Each getter differs only in the index member it passes. If that enum member is
			// renamed, this line must change with it, or the project will not compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionnaireLibraryFieldIndex.AalIdType);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionnaireLibraryEntity.AqlCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AqlCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionnaireLibraryFieldIndex.AqlCreatedBy);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionnaireLibraryEntity.AqlCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AqlCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionnaireLibraryFieldIndex.AqlCreatedOn);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionnaireLibraryEntity.AqlDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AqlDeleted
		{
			// This column is named AqlDeleted, while the mapping and scale classes expose
			// AqmIsDeleted and AslIsDeleted. A filter that spans these entities must take each
			// column from its own class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionnaireLibraryFieldIndex.AqlDeleted);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionnaireLibraryEntity.AqlDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AqlDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionnaireLibraryFieldIndex.AqlDescription);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionnaireLibraryEntity.AqlId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AqlId
		{
			// This property shares its name with CrewAppraisalQuestionMappingFields.AqlId but is
			// built from this entity's enum, so the two getters yield fields of different
			// entities. A join predicate comparing them takes one from each class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionnaireLibraryFieldIndex.AqlId);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionnaireLibraryEntity.AqlReferenceNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AqlReferenceNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionnaireLibraryFieldIndex.AqlReferenceNo);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionnaireLibraryEntity.AqlTitle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AqlTitle
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionnaireLibraryFieldIndex.AqlTitle);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionnaireLibraryEntity.AqlUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AqlUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionnaireLibraryFieldIndex.AqlUpdatedBy);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionnaireLibraryEntity.AqlUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AqlUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionnaireLibraryFieldIndex.AqlUpdatedOn);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionnaireLibraryEntity.QalId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QalId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionnaireLibraryFieldIndex.QalId);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionnaireLibraryEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// A mismatch between the factory's output and EntityField2 raises InvalidCastException
			// when the property is read. The failure therefore shows up where the query is built,
			// not at startup.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionnaireLibraryFieldIndex.Rowguid);}
		}
		
	}
}
