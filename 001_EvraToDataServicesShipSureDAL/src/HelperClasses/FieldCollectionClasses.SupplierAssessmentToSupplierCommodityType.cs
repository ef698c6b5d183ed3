using System.Xml.Serialization;
using System.Xml.Schema;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	
	/// <summary>Field Creation Class for entity SupplierAssessmentEntity</summary>
	public class SupplierAssessmentFields
	{
		/// <summary>Creates a new SupplierAssessmentEntity.AsmId field instance</summary>
		public static EntityField2 AsmId
		{
			// Each read of these properties builds a separate field object, so an alias, aggregate
			// or expression set on one instance never affects another read. Keep the instance in a
			// local variable when the same configured field must appear in several places of one
			// query.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.AsmId);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.AvRating field instance</summary>
		public static EntityField2 AvRating
		{
			// The cast is needed because the properties expose the concrete adapter field type,
			// while the factory is declared to return a more general field. A field index from
			// another entity's enum would not compile here, because each class passes only its own
			// index type.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.AvRating);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			// The same name also exists on SupplierCommodityFields. Filters and joins must take
			// the field from the class of the entity being queried, or the predicate will target
			// the wrong table.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.CmpId);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.CmpName field instance</summary>
		public static EntityField2 CmpName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.CmpName);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.DateFrom field instance</summary>
		public static EntityField2 DateFrom
		{
			// DateFrom and DateTo are two independent fields. A period filter has to combine them
			// in its own predicate, since nothing here ties one to the other.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.DateFrom);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.DateTo field instance</summary>
		public static EntityField2 DateTo
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.DateTo);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.DelGrade field instance</summary>
		public static EntityField2 DelGrade
		{
			// The delivery, quality and response groups each have a Grade field and four count
			// fields. Code that handles one group usually needs the matching change in the other
			// two.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.DelGrade);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.DelNoAs field instance</summary>
		public static EntityField2 DelNoAs
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.DelNoAs);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.DelNoBs field instance</summary>
		public static EntityField2 DelNoBs
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.DelNoBs);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.DelNoCs field instance</summary>
		public static EntityField2 DelNoCs
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.DelNoCs);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.DelNoDs field instance</summary>
		public static EntityField2 DelNoDs
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.DelNoDs);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.QualGrade field instance</summary>
		public static EntityField2 QualGrade
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.QualGrade);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.QualNoAs field instance</summary>
		public static EntityField2 QualNoAs
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.QualNoAs);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.QualNoBs field instance</summary>
		public static EntityField2 QualNoBs
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.QualNoBs);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.QualNoCs field instance</summary>
		public static EntityField2 QualNoCs
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.QualNoCs);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.QualNoDs field instance</summary>
		public static EntityField2 QualNoDs
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.QualNoDs);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.RespGrade field instance</summary>
		public static EntityField2 RespGrade
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.RespGrade);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.RespNoAs field instance</summary>
		public static EntityField2 RespNoAs
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.RespNoAs);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.RespNoBs field instance</summary>
		public static EntityField2 RespNoBs
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.RespNoBs);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.RespNoCs field instance</summary>
		public static EntityField2 RespNoCs
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.RespNoCs);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.RespNoDs field instance</summary>
		public static EntityField2 RespNoDs
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.RespNoDs);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Each entity class exposes its own Rowguid. A predicate built from one class's
			// Rowguid refers only to that entity's table.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.UpdatedBy);}
		}
		/// <summary>Creates a new SupplierAssessmentEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAssessmentFieldIndex.UpdatedOn);}
		}
	}
	
	/// <summary>Field Creation Class for entity SupplierCommodityEntity</summary>
	public class SupplierCommodityFields
	{
		/// <summary>Creates a new SupplierCommodityEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			// This CmpId is the field to compare with SupplierAssessmentFields.CmpId when
			// assessments and commodities of the same company are combined in one query.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierCommodityFieldIndex.CmpId);}
		}
		/// <summary>Creates a new SupplierCommodityEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierCommodityFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new SupplierCommodityEntity.ScId field instance</summary>
		public static EntityField2 ScId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierCommodityFieldIndex.ScId);}
		}
		/// <summary>Creates a new SupplierCommodityEntity.SctId field instance</summary>
		public static EntityField2 SctId
		{
			// This SctId matches SupplierCommodityTypeFields.SctId. It is the field pair to use
			// when relating a supplier commodity to its commodity type.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierCommodityFieldIndex.SctId);}
		}
		/// <summary>Creates a new SupplierCommodityEntity.ScUpdatedby field instance</summary>
		public static EntityField2 ScUpdatedby
		{
			// The casing here differs from the UpdatedBy and SctUpdatedBy names on the other
			// classes. Callers have to use this exact property name.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierCommodityFieldIndex.ScUpdatedby);}
		}
		/// <summary>Creates a new SupplierCommodityEntity.ScUpdatedon field instance</summary>
		public static EntityField2 ScUpdatedon
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierCommodityFieldIndex.ScUpdatedon);}
		}
	}
	
	/// <summary>Field Creation Class for entity SupplierCommodityTypeEntity</summary>
	public class SupplierCommodityTypeFields
	{
		/// <summary>Creates a new SupplierCommodityTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierCommodityTypeFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new SupplierCommodityTypeEntity.SctDeleted field instance</summary>
		public static EntityField2 SctDeleted
		{
			// Listing queries that should leave out deleted types must add their own predicate on
			// this field. The field does nothing to filter rows by itself.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierCommodityTypeFieldIndex.SctDeleted);}
		}
		/// <summary>Creates a new SupplierCommodityTypeEntity.SctDescription field instance</summary>
		public static EntityField2 SctDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierCommodityTypeFieldIndex.SctDescription);}
		}
		/// <summary>Creates a new SupplierCommodityTypeEntity.SctId field instance</summary>
		public static EntityField2 SctId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierCommodityTypeFieldIndex.SctId);}
		}
		/// <summary>Creates a new SupplierCommodityTypeEntity.SctShowOrder field instance</summary>
		public static EntityField2 SctShowOrder
		{
			// Sort clauses built from this field decide the display order of commodity types.
			// Sorting on SctDescription instead gives alphabetical order.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierCommodityTypeFieldIndex.SctShowOrder);}
		}
		/// <summary>Creates a new SupplierCommodityTypeEntity.SctUpdatedBy field instance</summary>
		public static EntityField2 SctUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierCommodityTypeFieldIndex.SctUpdatedBy);}
		}
		/// <summary>Creates a new SupplierCommodityTypeEntity.SctUpdatedOn field instance</summary>
		public static EntityField2 SctUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierCommodityTypeFieldIndex.SctUpdatedOn);}
		}
	}
}
