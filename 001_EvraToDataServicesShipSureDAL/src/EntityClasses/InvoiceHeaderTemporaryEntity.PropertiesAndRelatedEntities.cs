///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.7
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
//////////////////////////////////////////////////////////////
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Entity class which represents the entity 'InvoiceHeaderTemporary', mapped on table 'ShipSure_Calendar_App.InvoiceHeader_Temporary'.</summary>
	public partial class InvoiceHeaderTemporaryEntity : CommonEntityBase
	{
		#region Properties
 		/// <summary> Returns prefetch path elements (Constructs them) which will eager fetch the related Entity of type 'InvoiceAddressPreamble', using a Left Join</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceAddressPreamble
		{ 
			get
			{
				// Each read builds a new prefetch element, so callers can change one path without
				// affecting another. It takes the first relation that GetRelationsForField returns
				// for "InvoiceAddressPreamble". If the field ever mapped more than one relation,
				// only that first one would be fetched.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceAddressPreambleEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceAddressPreamble")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceAddressPreambleEntity, 0, null, null, null, null, "InvoiceAddressPreamble", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			} 
		}

		/// <summary> Returns prefetch path elements (Constructs them) which will eager fetch the related Entity of type 'InvoiceHeaderTemporary', using a Left Join</summary>
		public static IPrefetchPathElement2 PrefetchPathReversedInvoiceHeaderTemporary
		{ 
			get
			{
				// This is a self-relation: both entity types are InvoiceHeaderTemporaryEntity. The
				// field name "ReversedInvoiceHeaderTemporary" selects which of the self-relations
				// is followed. It is kept apart from "InvoiceHeaderTemporary1" by that name alone.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("ReversedInvoiceHeaderTemporary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "ReversedInvoiceHeaderTemporary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			} 
		}

		/// <summary> Returns prefetch path elements (Constructs them) which will eager fetch the related Entity of type 'InvoiceHeaderTemporary', using a Left Join</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporary1
		{ 
			get
			{
				// This is the second self-relation to the same entity type, selected by the name
				// "InvoiceHeaderTemporary1". Renaming either field name would make this path fetch
				// the wrong relation.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporary1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporary1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			} 
		}

		/// <summary> Returns prefetch path elements (Constructs them) which will eager fetch the related Entity of type 'InvoiceNote', using a Left Join</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceNote
		{ 
			get
			{
				// The ManyToOne relation type and the element name have to match the InvoiceNote
				// navigator. Prefetched entities are placed into the property with that name.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceNoteEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceNote")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceNoteEntity, 0, null, null, null, null, "InvoiceNote", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			} 
		}

		/// <summary> Returns prefetch path elements (Constructs them) which will eager fetch the related Entity of type 'InvoiceTemporaryCreditNoteReasonMapping', using a Left Join</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceTemporaryCreditNoteReasonMapping
		{ 
			get
			{
				// This entity type has two relations to InvoiceTemporaryCreditNoteReasonMapping.
				// This path follows the one named "InvoiceTemporaryCreditNoteReasonMapping".
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceTemporaryCreditNoteReasonMappingEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceTemporaryCreditNoteReasonMapping")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemporaryCreditNoteReasonMappingEntity, 0, null, null, null, null, "InvoiceTemporaryCreditNoteReasonMapping", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			} 
		}

		/// <summary> Returns prefetch path elements (Constructs them) which will eager fetch the related Entity of type 'InvoiceTemporaryCreditNoteReasonMapping', using a Left Join</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceTemporaryCreditNoteReasonMapping1
		{ 
			get
			{
				// This is the second mapping relation, told apart from the one above only by the
				// "1" suffix in the field name.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceTemporaryCreditNoteReasonMappingEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceTemporaryCreditNoteReasonMapping1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemporaryCreditNoteReasonMappingEntity, 0, null, null, null, null, "InvoiceTemporaryCreditNoteReasonMapping1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			} 
		}

		/// <summary> Returns prefetch path elements (Constructs them) which will eager fetch the related Entity of type 'InvoiceTemporaryOrigin', using a Left Join</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceTemporaryOrigin
		{ 
			get
			{
				// The single related InvoiceTemporaryOrigin is fetched by a left join, so a header
				// without an origin is still returned.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceTemporaryOriginEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceTemporaryOrigin")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemporaryOriginEntity, 0, null, null, null, null, "InvoiceTemporaryOrigin", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			} 
		}

		/// <summary> Returns prefetch path elements (Constructs them) which will eager fetch the related Entity of type 'InvoiceTemporaryVoidReason', using a Left Join</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceTemporaryVoidReason
		{ 
			get
			{
				// The single related void reason is fetched by a left join, so a header with no
				// void reason still loads.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceTemporaryVoidReasonEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceTemporaryVoidReason")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemporaryVoidReasonEntity, 0, null, null, null, null, "InvoiceTemporaryVoidReason", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			} 
		}

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return InvoiceHeaderTemporaryEntity.CustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type, per field name a dictionary of name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return InvoiceHeaderTemporaryEntity.FieldsCustomProperties; } }

		/// <summary>The Attribute property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."Attribute".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.</remarks>
		public virtual System.Int32 Attribute
		{
			// The true flag makes a database NULL come back as the type's default rather than
			// null. Without it, the unboxing cast to Int32 would throw on a NULL column, so an
			// unset Attribute reads as 0.
			get { return (System.Int32)GetValue((int)InvoiceHeaderTemporaryFieldIndex.Attribute, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.Attribute, value); }
		}

		/// <summary>The BadId property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."BadId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String BadId
		{
			// For string fields, the true flag returns the field's default when the column is
			// NULL. Length limits, such as 50 here, are not checked in this setter. Overlong text
			// is only rejected by the database on save.
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.BadId, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.BadId, value); }
		}

		/// <summary>The CliCmpId property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."CliCmpId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.</remarks>
		public virtual System.String CliCmpId
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.CliCmpId, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.CliCmpId, value); }
		}

		/// <summary>The CliCoyId property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."CliCoyId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.</remarks>
		public virtual System.String CliCoyId
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.CliCoyId, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.CliCoyId, value); }
		}

		/// <summary>The CurId property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."CurId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.</remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.CurId, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.CurId, value); }
		}

		/// <summary>The DefaultTaxCode property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."DefaultTaxCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.</remarks>
		public virtual System.String DefaultTaxCode
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.DefaultTaxCode, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.DefaultTaxCode, value); }
		}

		/// <summary>The DepId property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."DepId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8.</remarks>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.DepId, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.DepId, value); }
		}

		/// <summary>The DstCmpId property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."DstCmpId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.</remarks>
		public virtual System.String DstCmpId
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.DstCmpId, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.DstCmpId, value); }
		}

		/// <summary>The DstCoyId property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."DstCoyId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.</remarks>
		public virtual System.String DstCoyId
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.DstCoyId, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.DstCoyId, value); }
		}

		/// <summary>The IndId property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."IndId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.</remarks>
		public virtual System.String IndId
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.IndId, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.IndId, value); }
		}

		/// <summary>The InhCreatedBy property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."InhCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 150.</remarks>
		public virtual System.String InhCreatedBy
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.InhCreatedBy, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.InhCreatedBy, value); }
		}

		/// <summary>The InhCreatedOn property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."InhCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.</remarks>
		public virtual System.Nullable<System.DateTime> InhCreatedOn
		{
			// The false flag keeps a database NULL as null, which the Nullable<DateTime> cast
			// accepts. A missing creation time therefore stays distinguishable from a real date.
			get { return (System.Nullable<System.DateTime>)GetValue((int)InvoiceHeaderTemporaryFieldIndex.InhCreatedOn, false); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.InhCreatedOn, value); }
		}

		/// <summary>The InhCustRefNum property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."InhCustRefNum".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String InhCustRefNum
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.InhCustRefNum, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.InhCustRefNum, value); }
		}

		/// <summary>The InhInvoiceDate property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."InhInvoiceDate".<br/>Table field type characteristics (type, precision, scale, length): Date, 10, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> InhInvoiceDate
		{
			// The column is a Date type, so any time part set here is dropped by the database when
			// saved.
			get { return (System.Nullable<System.DateTime>)GetValue((int)InvoiceHeaderTemporaryFieldIndex.InhInvoiceDate, false); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.InhInvoiceDate, value); }
		}

		/// <summary>The InhInvoiceNum property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."InhInvoiceNum".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.</remarks>
		public virtual System.String InhInvoiceNum
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.InhInvoiceNum, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.InhInvoiceNum, value); }
		}

		/// <summary>The InhIssueDate property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."InhIssueDate".<br/>Table field type characteristics (type, precision, scale, length): Date, 10, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> InhIssueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InvoiceHeaderTemporaryFieldIndex.InhIssueDate, false); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.InhIssueDate, value); }
		}

		/// <summary>The InhPaymentTerm property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."InhPaymentTerm".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.</remarks>
		public virtual System.Int32 InhPaymentTerm
		{
			// A NULL payment term reads as 0 because the default flag is true. A caller cannot
			// tell "no term" from a term of 0 through this property.
			get { return (System.Int32)GetValue((int)InvoiceHeaderTemporaryFieldIndex.InhPaymentTerm, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.InhPaymentTerm, value); }
		}

		/// <summary>The InhPonum property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."InhPonum".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.</remarks>
		public virtual System.String InhPonum
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.InhPonum, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.InhPonum, value); }
		}

		/// <summary>The InhSrvPeriodFrom property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."InhSrvPeriodFrom".<br/>Table field type characteristics (type, precision, scale, length): Date, 10, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> InhSrvPeriodFrom
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InvoiceHeaderTemporaryFieldIndex.InhSrvPeriodFrom, false); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.InhSrvPeriodFrom, value); }
		}

		/// <summary>The InhSrvPeriodTo property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."InhSrvPeriodTo".<br/>Table field type characteristics (type, precision, scale, length): Date, 10, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> InhSrvPeriodTo
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InvoiceHeaderTemporaryFieldIndex.InhSrvPeriodTo, false); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.InhSrvPeriodTo, value); }
		}

		/// <summary>The InhTotal property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."InhTotal".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 3, 0.</remarks>
		public virtual System.Nullable<System.Decimal> InhTotal
		{
			// The column is Decimal(28,3), so values are stored to three decimal places. For
			// example, 12.3456 is held at scale 3 by the database, not by this property. A NULL
			// total stays null here.
			get { return (System.Nullable<System.Decimal>)GetValue((int)InvoiceHeaderTemporaryFieldIndex.InhTotal, false); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.InhTotal, value); }
		}

		/// <summary>The InhUpdatedBy property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."InhUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 150.</remarks>
		public virtual System.String InhUpdatedBy
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.InhUpdatedBy, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.InhUpdatedBy, value); }
		}

		/// <summary>The InhUpdatedOn property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."InhUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.</remarks>
		public virtual System.Nullable<System.DateTime> InhUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InvoiceHeaderTemporaryFieldIndex.InhUpdatedOn, false); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.InhUpdatedOn, value); }
		}

		/// <summary>The InhVoucher property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."InhVoucher".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.</remarks>
		public virtual System.String InhVoucher
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.InhVoucher, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.InhVoucher, value); }
		}

		/// <summary>The InvId property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."InvId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String InvId
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.InvId, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.InvId, value); }
		}

		/// <summary>The InvReasonId property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."InvReasonId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2.</remarks>
		public virtual System.String InvReasonId
		{
			// The column holds at most 2 characters. Longer values are not cut short here and fail
			// only when written to the database.
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.InvReasonId, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.InvReasonId, value); }
		}

		/// <summary>The InvReversedInvId property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."InvReversedInvId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String InvReversedInvId
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.InvReversedInvId, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.InvReversedInvId, value); }
		}

		/// <summary>The InvStatus property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."InvStatus".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.</remarks>
		public virtual System.Nullable<System.Byte> InvStatus
		{
			// The column is TinyInt, so only 0 to 255 fit in InvStatus. A NULL status stays null
			// rather than reading as 0.
			get { return (System.Nullable<System.Byte>)GetValue((int)InvoiceHeaderTemporaryFieldIndex.InvStatus, false); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.InvStatus, value); }
		}

		/// <summary>The ItlId property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."ItlId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1.</remarks>
		public virtual System.String ItlId
		{
			// The column holds a single character.
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.ItlId, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.ItlId, value); }
		}

		/// <summary>The ProjectId property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."ProjectId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.</remarks>
		public virtual System.String ProjectId
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.ProjectId, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.ProjectId, value); }
		}

		/// <summary>The Rowguid property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			// The default flag is true, so a NULL Rowguid reads as Guid.Empty instead of throwing
			// on the cast.
			get { return (System.Guid)GetValue((int)InvoiceHeaderTemporaryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.Rowguid, value); }
		}

		/// <summary>The SalesOrderNo property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."SalesOrderNo".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.</remarks>
		public virtual System.String SalesOrderNo
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.SalesOrderNo, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.SalesOrderNo, value); }
		}

		/// <summary>The SrcCmpId property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."SrcCmpId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.</remarks>
		public virtual System.String SrcCmpId
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.SrcCmpId, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.SrcCmpId, value); }
		}

		/// <summary>The SrcCoyId property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."SrcCoyId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.</remarks>
		public virtual System.String SrcCoyId
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.SrcCoyId, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.SrcCoyId, value); }
		}

		/// <summary>The TaxPointDate property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."TaxPointDate".<br/>Table field type characteristics (type, precision, scale, length): Date, 10, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> TaxPointDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InvoiceHeaderTemporaryFieldIndex.TaxPointDate, false); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.TaxPointDate, value); }
		}

		/// <summary>The VtdId property of the Entity InvoiceHeaderTemporary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceHeader_Temporary"."VtdId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.</remarks>
		public virtual System.String VtdId
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryFieldIndex.VtdId, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryFieldIndex.VtdId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'FNRechargeRecoverySupportingDocEntity' which are related to this entity.<br/></summary>
		[TypeContainedAttribute(typeof(FNRechargeRecoverySupportingDocEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNRechargeRecoverySupportingDocEntity> FNRechargeRecoverySupportingDocs
		{
			// The collection is created on first access and kept in the backing field. Reading the
			// property never returns null. It is empty until the related records are fetched or
			// added.
			get { return GetOrCreateEntityCollection<FNRechargeRecoverySupportingDocEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNRechargeRecoverySupportingDocEntityFactory>("InvoiceHeaderTemporary", true, false, ref _fNRechargeRecoverySupportingDocs); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'InvoiceCurrencyOverrideEntity' which are related to this entity.<br/></summary>
		[TypeContainedAttribute(typeof(InvoiceCurrencyOverrideEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCurrencyOverrideEntity> InvoiceCurrencyOverrides
		{
			get { return GetOrCreateEntityCollection<InvoiceCurrencyOverrideEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceCurrencyOverrideEntityFactory>("InvoiceHeaderTemporary", true, false, ref _invoiceCurrencyOverrides); }
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'InvoiceHeaderTemporaryAuditLogEntity' which are related to this entity.<br/></summary>
		[TypeContainedAttribute(typeof(InvoiceHeaderTemporaryAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryAuditLogEntity> InvoiceHeaderTemporaryAuditLogs
		{
			get { return GetOrCreateEntityCollection<InvoiceHeaderTemporaryAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryAuditLogEntityFactory>("InvoiceHeaderTemporary", true, false, ref _invoiceHeaderTemporaryAuditLogs); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'InvoiceMappingEntity' which are related to this entity.<br/></summary>
		[TypeContainedAttribute(typeof(InvoiceMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMappingEntity> InvoiceMappings
		{
			// "InvoiceHeaderTemporary" is the navigator name on InvoiceMappingEntity for the first
			// relation. Entities added here get that side set.
			get { return GetOrCreateEntityCollection<InvoiceMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceMappingEntityFactory>("InvoiceHeaderTemporary", true, false, ref _invoiceMappings); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'InvoiceMappingEntity' which are related to this entity via the second relation.<br/></summary>
		[TypeContainedAttribute(typeof(InvoiceMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMappingEntity> InvoiceMappings1
		{
			// This is the second relation to InvoiceMappingEntity. Its reverse navigator is
			// "InvoiceHeaderTemporary1", so a mapping added here links through the other foreign
			// key than one added to InvoiceMappings.
			get { return GetOrCreateEntityCollection<InvoiceMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceMappingEntityFactory>("InvoiceHeaderTemporary1", true, false, ref _invoiceMappings1); }
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'InvoiceSupportingDocumentEntity' which are related to this entity.<br/></summary>
		[TypeContainedAttribute(typeof(InvoiceSupportingDocumentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceSupportingDocumentEntity> InvoiceSupportingDocuments
		{
			get { return GetOrCreateEntityCollection<InvoiceSupportingDocumentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceSupportingDocumentEntityFactory>("InvoiceHeaderTemporary", true, false, ref _invoiceSupportingDocuments); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'InvoiceTemporaryAuditLogEntity' which are related to this entity.<br/></summary>
		[TypeContainedAttribute(typeof(InvoiceTemporaryAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceTemporaryAuditLogEntity> InvoiceTemporaryAuditLogs
		{
			get { return GetOrCreateEntityCollection<InvoiceTemporaryAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceTemporaryAuditLogEntityFactory>("InvoiceHeaderTemporary", true, false, ref _invoiceTemporaryAuditLogs); }
		}

		/// <summary>Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			// This returns only what has been fetched or assigned. It is null if the relation was
			// not prefetched, even when the foreign key field is set.
			get { return _acccompany; }
			set
			{
				// While deserializing, only the local sync and field bookkeeping are set up. The
				// reverse collection is rebuilt by the other side's own deserialization. Outside
				// deserialization, the navigator helper keeps both sides in step.
				if(base.IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					// "InvoiceHeaderTemporaries" is the name of the collection on AcccompanyEntity
					// that holds this header. It must match that property name exactly, or the
					// reverse side is not updated. The final true asks for PropertyChanged to be
					// raised when the value changes.
					SetSingleRelatedEntityNavigator(value, "InvoiceHeaderTemporaries", "Acccompany", _acccompany, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AcccompanyEntity AcccompanyDestinationCoy
		{
			get { return _acccompanyDestinationCoy; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncAcccompanyDestinationCoy(value);
				}
				else
				{
					// This is the destination-company relation to the same AcccompanyEntity type.
					// It uses its own reverse collection name so that the three Acccompany
					// relations do not overwrite one another's back-references.
					SetSingleRelatedEntityNavigator(value, "InvoiceHeaderTemporariesDestinationCoy", "AcccompanyDestinationCoy", _acccompanyDestinationCoy, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AcccompanyEntity AcccompanySourceCoy
		{
			get { return _acccompanySourceCoy; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncAcccompanySourceCoy(value);
				}
				else
				{
					// This is the source-company counterpart of the relation above. It has a
					// separate reverse collection name for the same reason.
					SetSingleRelatedEntityNavigator(value, "InvoiceHeaderTemporariesSourceCoy", "AcccompanySourceCoy", _acccompanySourceCoy, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BankDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BankDetailEntity BankDetail
		{
			get { return _bankDetail; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncBankDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceHeaderTemporaries", "BankDetail", _bankDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InvoiceCreditNoteReasonEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InvoiceCreditNoteReasonEntity InvoiceCreditNoteReason
		{
			get { return _invoiceCreditNoteReason; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncInvoiceCreditNoteReason(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceHeaderTemporaries", "InvoiceCreditNoteReason", _invoiceCreditNoteReason, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InvoiceDocumentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InvoiceDocumentEntity InvoiceDocument
		{
			get { return _invoiceDocument; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncInvoiceDocument(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceHeaderTemporaries", "InvoiceDocument", _invoiceDocument, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'TaxCodeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual TaxCodeEntity TaxCode
		{
			get { return _taxCode; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncTaxCode(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceHeaderTemporaries", "TaxCode", _taxCode, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// This is the plain Company relation. Its reverse collection is the unsuffixed
					// "InvoiceHeaderTemporaries" on CompanyEntity.
					SetSingleRelatedEntityNavigator(value, "InvoiceHeaderTemporaries", "Company", _company, true);
				}
			}
		}




		/// <summary>Gets / sets related entity of type 'DepartmentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get { return _department; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceHeaderTemporaries", "Department", _department, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InvoiceAddressPreambleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InvoiceAddressPreambleEntity InvoiceAddressPreamble
		{
			get { return _invoiceAddressPreamble; }
			set
			{
				if(base.IsDeserializing)
				{
					// While deserializing, the related entity is attached directly without change
					// tracking. Otherwise, rebuilding the graph would mark the header as modified.
					SetupSyncInvoiceAddressPreamble(value);
					// During deserialization this navigator also pushes the link to the preamble.
					// The other navigators only set up the local sync. The name
					// "InvoiceHeaderTemporary" must match the preamble's own navigator name, or
					// the back-reference is not restored.
					this.CallSetRelatedEntityDuringDeserialization(value, "InvoiceHeaderTemporary");
				}
				else
				{
					// Null means detach. Unlike the other single-entity navigators, this one is
					// not routed through SetSingleRelatedEntityNavigator, so the detach and attach
					// steps are spelled out by hand.
					if(value==null)
					{
						// Whether there was a preamble has to be captured before DesetupSync runs,
						// because that call clears _invoiceAddressPreamble. Setting null on a
						// header that had no preamble therefore raises no PropertyChanged event.
						bool fireEvent = _invoiceAddressPreamble != null;
						// Both flags are true here, as opposed to the plain
						// SetSingleRelatedEntityNavigator path the other navigators use. This
						// property handles detaching itself because the relation is wired from
						// both ends.
						DesetupSyncInvoiceAddressPreamble(true, true);
						if(fireEvent)
						{
							this.OnPropertyChanged("InvoiceAddressPreamble");
						}
					}
					else
					{
						// Assigning the instance that is already held does nothing. This prevents
						// a second round of SetRelatedEntity calls, which would fire change
						// notifications and could re-enter this setter from the preamble side. The
						// comparison is by reference, so a different object carrying the same key
						// still counts as a change.
						if(_invoiceAddressPreamble!=value)
						{
							// The back-reference is set on the preamble before this side is
							// synced. The preamble side then records this header as its
							// "InvoiceHeaderTemporary", so both ends agree before the
							// change-tracking setup below runs. Swapping these two calls would
							// leave the other side unaware of the link while this side already
							// holds it.
							value.SetRelatedEntity(this, "InvoiceHeaderTemporary");
							SetupSyncInvoiceAddressPreamble(value);
						}
					}
				}
			}
		}
		#endregion
	}
}
