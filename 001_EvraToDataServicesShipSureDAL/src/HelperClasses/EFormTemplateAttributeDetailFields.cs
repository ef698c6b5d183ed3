/*
 * Exposes each column of the EFormTemplateAttributeDetail entity as a static EntityField2
 * property, for use when building LLBLGen Pro queries such as filters, sort clauses and
 * projections. Every getter passes the matching EFormTemplateAttributeDetailFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class keeps no fields or
 * state, so the properties can be read in any order and from anywhere. Each read calls the factory
 * again rather than reusing an earlier result.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EFormTemplateAttributeDetailEntity</summary>
	public class EFormTemplateAttributeDetailFields
	{
		/// <summary>Creates a new EFormTemplateAttributeDetailEntity.EtaAttributeValueBit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtaAttributeValueBit
		{
			// The explicit cast throws InvalidCastException when the property is read if the
			// factory ever returns an object that is not an EntityField2; the compiler cannot
			// check this.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EFormTemplateAttributeDetailFieldIndex.EtaAttributeValueBit);}
		}

		/// <summary>Creates a new EFormTemplateAttributeDetailEntity.EtaAttributeValueDateTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtaAttributeValueDateTime
		{
			// The property name matches its enum member only by convention. Renaming one without
			// the other still compiles and leaves the property pointing at the old member, since
			// nothing ties the two names together.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EFormTemplateAttributeDetailFieldIndex.EtaAttributeValueDateTime);}
		}

		/// <summary>Creates a new EFormTemplateAttributeDetailEntity.EtaAttributeValueNumeric field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtaAttributeValueNumeric
		{
			// The four EtaAttributeValue properties differ only in the enum member they pass.
			// Nothing in this class decides which one holds the value for a given row.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EFormTemplateAttributeDetailFieldIndex.EtaAttributeValueNumeric);}
		}

		/// <summary>Creates a new EFormTemplateAttributeDetailEntity.EtaAttributeValueText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtaAttributeValueText
		{
			// The getter calls Create on every read, so a query that reads this property twice
			// gets two separate results; keep one local if the same object must be used in both
			// places.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EFormTemplateAttributeDetailFieldIndex.EtaAttributeValueText);}
		}

		/// <summary>Creates a new EFormTemplateAttributeDetailEntity.EtaCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtaCreatedBy
		{
			// The CreatedBy/CreatedOn pair is only exposed here as query fields; nothing in this
			// class sets or stamps these values.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EFormTemplateAttributeDetailFieldIndex.EtaCreatedBy);}
		}

		/// <summary>Creates a new EFormTemplateAttributeDetailEntity.EtaCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtaCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EFormTemplateAttributeDetailFieldIndex.EtaCreatedOn);}
		}

		/// <summary>Creates a new EFormTemplateAttributeDetailEntity.EtaDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtaDeleted
		{
			// Reading this property only builds a field for a query and does not exclude any rows
			// by itself. A query that has to leave out such rows must add its own predicate on
			// this field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EFormTemplateAttributeDetailFieldIndex.EtaDeleted);}
		}

		/// <summary>Creates a new EFormTemplateAttributeDetailEntity.EtaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtaId
		{
			// EtaId and EtpId below come from the same enum type, so both describe columns of this
			// one entity even though their prefixes differ.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EFormTemplateAttributeDetailFieldIndex.EtaId);}
		}

		/// <summary>Creates a new EFormTemplateAttributeDetailEntity.EtaUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtaUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EFormTemplateAttributeDetailFieldIndex.EtaUpdatedBy);}
		}

		/// <summary>Creates a new EFormTemplateAttributeDetailEntity.EtaUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtaUpdatedOn
		{
			// Like the created pair above, UpdatedBy and UpdatedOn are just readable fields; this
			// class never writes them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EFormTemplateAttributeDetailFieldIndex.EtaUpdatedOn);}
		}

		/// <summary>Creates a new EFormTemplateAttributeDetailEntity.EtpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtpId
		{
			// EtpId also exists in the template, vessel and history field classes, and each of
			// those is built from its own enum. Those fields belong to different entities and
			// cannot be swapped for this one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EFormTemplateAttributeDetailFieldIndex.EtpId);}
		}

		/// <summary>Creates a new EFormTemplateAttributeDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid repeats across the field classes as well, and each copy resolves through its
			// own entity's enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EFormTemplateAttributeDetailFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new EFormTemplateAttributeDetailEntity.VlkIdAttribute field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdAttribute
		{
			// VlkIdAttribute and VlkIdAttributeType below are separate enum members, so a filter
			// on one says nothing about the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EFormTemplateAttributeDetailFieldIndex.VlkIdAttribute);}
		}

		/// <summary>Creates a new EFormTemplateAttributeDetailEntity.VlkIdAttributeType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdAttributeType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EFormTemplateAttributeDetailFieldIndex.VlkIdAttributeType);}
		}
	}
}
