using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing information about available fields in the entity.</summary>
	public class FnmappedPaymentTagFields
	{
		/// <summary>Returns a new IEntityField2 object which maps onto the BPtId field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 BptId
		{
			// The column is spelled BPtId in the table, but the property is BptId; the spelling of
			// the index enum member, not of the column, is what binds the two.
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.BptId);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_active field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptActive);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_comments field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptComments
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptComments);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_ContainerType field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptContainerType
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptContainerType);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_CreatedBy field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptCreatedBy);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_CreatedOn field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptCreatedOn);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_FieldId field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptFieldId
		{
			// Columns with the mpt prefix keep the mixed case of the table, such as mpt_active and
			// mpt_FieldId, while the properties use Pascal case.
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptFieldId);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_Id field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptId);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_isoindexNo field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptIsoindexNo
		{
			// The column name mpt_isoindexNo becomes the property MptIsoindexNo without any
			// further change.
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptIsoindexNo);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_IsUserInput field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptIsUserInput
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptIsUserInput);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_LogType field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptLogType
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptLogType);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_MandatoryValue field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptMandatoryValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptMandatoryValue);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_MaxLength field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptMaxLength
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptMaxLength);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_MessageItem field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptMessageItem
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptMessageItem);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_MultiRelation field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptMultiRelation
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptMultiRelation);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_or field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptOr
		{
			// This maps the column mpt_or; the property MptOr only changes the case of the column
			// name.
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptOr);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_ParentId field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptParentId
		{
			// mpt_ParentId points at another row, so the table can hold tags in a tree; this
			// field, like MptTagLevel, is a column and not a relation object.
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptParentId);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_TagLevel field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptTagLevel
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptTagLevel);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_TagName field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptTagName
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptTagName);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_techType field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptTechType
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptTechType);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_UpdatedBy field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptUpdatedBy);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the mpt_UpdatedOn field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MptUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MptUpdatedOn);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the MXlId field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MxlId
		{
			// MXlId and MXl_ValueFieldName come from another prefix than the mpt columns, and both
			// become Mxl in the property names.
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MxlId);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the MXl_ValueFieldName field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 MxlValueFieldName
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.MxlValueFieldName);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the rowguid field in the Fn_mapped_PaymentTag table.</summary>
		public static EntityField2 Rowguid
		{
			// The property is named Rowguid for the rowguid column, as in the other field classes;
			// each call returns a new field instance.
			get { return (EntityField2)EntityFieldFactory.Create(FnmappedPaymentTagFieldIndex.Rowguid);}
		}
	}
}
