/*
 * Supplies static EntityField2 properties for the columns of InspectionTemplateScaleEntity. Each
 * property is built by handing an InspectionTemplateScaleFieldIndex member to
 * EntityFieldFactory.Create and casting the result. The fields feed LLBLGen Pro adapter query
 * building such as predicates and sort clauses. The class keeps no state and needs no call order.
 * Each property must keep passing the enum member with its own name, because all members share one
 * enum type and a mismatch would still compile.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InspectionTemplateScaleEntity</summary>
	public class InspectionTemplateScaleFields
	{
		/// <summary>Creates a new InspectionTemplateScaleEntity.IalIdGradingScaleType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdGradingScaleType
		{
			// IalIdGradingScaleType and IalIdScaleType begin with Ial but pass
			// InspectionTemplateScaleFieldIndex members, so they are columns of the scale entity.
			// This class does not join them to InspectionAttributeLookupEntity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateScaleFieldIndex.IalIdGradingScaleType);}
		}

		/// <summary>Creates a new InspectionTemplateScaleEntity.IalIdScaleType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdScaleType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateScaleFieldIndex.IalIdScaleType);}
		}

		/// <summary>Creates a new InspectionTemplateScaleEntity.IalScaleDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalScaleDescription
		{
			// IalScaleDescription and SclDescription are separate enum members. Choosing the wrong
			// property filters or sorts on a different text column without any compile error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateScaleFieldIndex.IalScaleDescription);}
		}

		/// <summary>Creates a new InspectionTemplateScaleEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The cast throws InvalidCastException if Create returns an object that is not an
			// EntityField2; a null result is passed through as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateScaleFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new InspectionTemplateScaleEntity.SclCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SclCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateScaleFieldIndex.SclCreatedBy);}
		}

		/// <summary>Creates a new InspectionTemplateScaleEntity.SclCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SclCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateScaleFieldIndex.SclCreatedOn);}
		}

		/// <summary>Creates a new InspectionTemplateScaleEntity.SclDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SclDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateScaleFieldIndex.SclDescription);}
		}

		/// <summary>Creates a new InspectionTemplateScaleEntity.SclFromValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SclFromValue
		{
			// SclFromValue and SclToValue are independent fields here, and nothing in this class
			// checks that one lies below the other. To test whether a value x falls in a row's
			// range, the caller combines two predicates, one on each field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateScaleFieldIndex.SclFromValue);}
		}

		/// <summary>Creates a new InspectionTemplateScaleEntity.SclId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SclId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateScaleFieldIndex.SclId);}
		}

		/// <summary>Creates a new InspectionTemplateScaleEntity.SclIsCommentRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SclIsCommentRequired
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateScaleFieldIndex.SclIsCommentRequired);}
		}

		/// <summary>Creates a new InspectionTemplateScaleEntity.SclIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SclIsDeleted
		{
			// Reading this property does not exclude deleted rows from anything. A query respects
			// SclIsDeleted only if the caller adds a predicate on this field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateScaleFieldIndex.SclIsDeleted);}
		}

		/// <summary>Creates a new InspectionTemplateScaleEntity.SclIsFindingRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SclIsFindingRequired
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateScaleFieldIndex.SclIsFindingRequired);}
		}

		/// <summary>Creates a new InspectionTemplateScaleEntity.SclSequence field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SclSequence
		{
			// The field only names the column. Ordering scale rows by it requires a sort clause
			// that the caller builds from this field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateScaleFieldIndex.SclSequence);}
		}

		/// <summary>Creates a new InspectionTemplateScaleEntity.SclToValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SclToValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateScaleFieldIndex.SclToValue);}
		}

		/// <summary>Creates a new InspectionTemplateScaleEntity.SclUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SclUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateScaleFieldIndex.SclUpdatedBy);}
		}

		/// <summary>Creates a new InspectionTemplateScaleEntity.SclUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SclUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateScaleFieldIndex.SclUpdatedOn);}
		}

		/// <summary>Creates a new InspectionTemplateScaleEntity.SclValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SclValue
		{
			// Each read calls the factory again rather than reusing an earlier result, since the
			// class stores nothing.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateScaleFieldIndex.SclValue);}
		}

		/// <summary>Creates a new InspectionTemplateScaleEntity.TplId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TplId
		{
			// This TplId passes InspectionTemplateScaleFieldIndex.TplId, not the
			// InspectionTemplateFieldIndex member of the same name, so it addresses the scale
			// entity's column. The template entity's column is InspectionTemplateFields.TplId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateScaleFieldIndex.TplId);}
		}

		/// <summary>Creates a new InspectionTemplateScaleEntity.VlkIdColor field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdColor
		{
			// VlkIdColor is passed through unchanged like the rest; no lookup or conversion is
			// done here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionTemplateScaleFieldIndex.VlkIdColor);}
		}

	}
}
