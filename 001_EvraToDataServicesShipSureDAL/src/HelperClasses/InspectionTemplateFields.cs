/*
 * Maps each column of InspectionTemplateEntity to a static property that returns an LLBLGen Pro
 * EntityField2. Each property gets that field by passing the matching InspectionTemplateFieldIndex
 * member to the DAL's EntityFieldFactory and casting the result. The properties are independent of
 * one another and of any entity instance. The class stores nothing, so each read repeats the
 * factory call, and every property passes the enum member bearing its own name.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InspectionTemplateEntity</summary>
	public class InspectionTemplateFields
	{
		/// <summary>Creates a new InspectionTemplateEntity.IalIdStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdStatus
		{
			// Its name starts with Ial, like the columns of InspectionAttributeLookupFields, but
			// it passes InspectionTemplateFieldIndex.IalIdStatus. It therefore describes a column
			// of the template entity, not of the lookup entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateFieldIndex.IalIdStatus);}
		}

		/// <summary>Creates a new InspectionTemplateEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The cast is explicit, so a result that is not an EntityField2 raises
			// InvalidCastException here rather than later in query code.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new InspectionTemplateEntity.TplCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TplCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateFieldIndex.TplCreatedBy);}
		}

		/// <summary>Creates a new InspectionTemplateEntity.TplCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TplCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateFieldIndex.TplCreatedOn);}
		}

		/// <summary>Creates a new InspectionTemplateEntity.TplExecutiveSummaryRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TplExecutiveSummaryRequired
		{
			// Reading this property has no side effect beyond the factory call. It does not load
			// template rows or read the column's value; it only yields a field to compare against.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateFieldIndex.TplExecutiveSummaryRequired);}
		}

		/// <summary>Creates a new InspectionTemplateEntity.TplGradingScaleApplicable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TplGradingScaleApplicable
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateFieldIndex.TplGradingScaleApplicable);}
		}

		/// <summary>Creates a new InspectionTemplateEntity.TplId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TplId
		{
			// TplId here passes InspectionTemplateFieldIndex.TplId, while
			// InspectionTemplateScaleFields.TplId passes its own enum's member. When both entities
			// appear in one query, the class name decides which table is meant.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateFieldIndex.TplId);}
		}

		/// <summary>Creates a new InspectionTemplateEntity.TplIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TplIsActive
		{
			// TplIsActive and TplIsDefault are distinct enum members. This class enforces no link
			// between them, so any rule tying the two columns together is not kept here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateFieldIndex.TplIsActive);}
		}

		/// <summary>Creates a new InspectionTemplateEntity.TplIsDefault field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TplIsDefault
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateFieldIndex.TplIsDefault);}
		}

		/// <summary>Creates a new InspectionTemplateEntity.TplName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TplName
		{
			// A null result from the factory passes through the cast unchanged, and the getter
			// returns it without checking.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateFieldIndex.TplName);}
		}

		/// <summary>Creates a new InspectionTemplateEntity.TplOfficeApprovalRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TplOfficeApprovalRequired
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateFieldIndex.TplOfficeApprovalRequired);}
		}

		/// <summary>Creates a new InspectionTemplateEntity.TplPerformanceIndexApplicable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TplPerformanceIndexApplicable
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateFieldIndex.TplPerformanceIndexApplicable);}
		}

		/// <summary>Creates a new InspectionTemplateEntity.TplRiskRatingApplicable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TplRiskRatingApplicable
		{
			// Like every property here it is static and get-only, so code cannot swap the field
			// definition at run time. A change to what it describes goes through the enum and the
			// factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateFieldIndex.TplRiskRatingApplicable);}
		}

		/// <summary>Creates a new InspectionTemplateEntity.TplSubmittedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TplSubmittedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateFieldIndex.TplSubmittedBy);}
		}

		/// <summary>Creates a new InspectionTemplateEntity.TplSubmittedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TplSubmittedOn
		{
			// Each read calls the factory anew. Code that uses this field repeatedly in a large
			// filter can hold the result in a local instead.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateFieldIndex.TplSubmittedOn);}
		}

		/// <summary>Creates a new InspectionTemplateEntity.TplUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TplUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateFieldIndex.TplUpdatedBy);}
		}

		/// <summary>Creates a new InspectionTemplateEntity.TplUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TplUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateFieldIndex.TplUpdatedOn);}
		}

		/// <summary>Creates a new InspectionTemplateEntity.TplVersionNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TplVersionNo
		{
			// The getter returns a column description only. It neither picks a version nor
			// compares versions; that depends on the predicate or sort the caller builds from it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateFieldIndex.TplVersionNo);}
		}

		/// <summary>Creates a new InspectionTemplateEntity.VrpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrpId
		{
			// VrpId is passed through as an InspectionTemplateFieldIndex member like the rest, and
			// nothing here adds relation information for it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateFieldIndex.VrpId);}
		}

	}
}
