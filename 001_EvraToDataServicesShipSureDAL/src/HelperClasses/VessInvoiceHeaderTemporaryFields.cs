using System;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VessInvoiceHeaderTemporaryEntity</summary>
	public class VessInvoiceHeaderTemporaryFields
	{
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.Attribute field instance</summary>
		public static EntityField2 Attribute
		{
			// Each read builds a new field object through the factory, so filters or aliases set
			// on one instance do not carry over to a later read of the same property.
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.Attribute);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.BadId field instance</summary>
		public static EntityField2 BadId
		{
			// The explicit cast to EntityField2 depends on the factory returning the adapter-style
			// field type for this index; if it returned another IEntityField type, this getter
			// would throw InvalidCastException.
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.BadId);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.CurId field instance</summary>
		public static EntityField2 CurId
		{
			// The factory looks up the field by this index, so the index enum and these properties
			// must stay in step when the entity's columns change.
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.CurId);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.DefaultTaxCode field instance</summary>
		public static EntityField2 DefaultTaxCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.DefaultTaxCode);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.DepId field instance</summary>
		public static EntityField2 DepId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.DepId);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.DstCmpId field instance</summary>
		public static EntityField2 DstCmpId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.DstCmpId);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.DstCoyId field instance</summary>
		public static EntityField2 DstCoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.DstCoyId);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.EttId field instance</summary>
		public static EntityField2 EttId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.EttId);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.IcnId field instance</summary>
		public static EntityField2 IcnId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.IcnId);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.IndId field instance</summary>
		public static EntityField2 IndId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.IndId);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.InvAddrPreamble field instance</summary>
		public static EntityField2 InvAddrPreamble
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.InvAddrPreamble);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.InvCntid field instance</summary>
		public static EntityField2 InvCntid
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.InvCntid);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.InvCreatedBy field instance</summary>
		public static EntityField2 InvCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.InvCreatedBy);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.InvCreatedOn field instance</summary>
		public static EntityField2 InvCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.InvCreatedOn);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.InvCustRefNum field instance</summary>
		public static EntityField2 InvCustRefNum
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.InvCustRefNum);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.InvId field instance</summary>
		public static EntityField2 InvId
		{
			// Every property here goes through the same factory call, and only the enum value
			// differs, so a renamed column needs both its property and its enum member changed.
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.InvId);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.InvInvoiceDate field instance</summary>
		public static EntityField2 InvInvoiceDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.InvInvoiceDate);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.InvInvoiceNum field instance</summary>
		public static EntityField2 InvInvoiceNum
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.InvInvoiceNum);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.InvIssueDate field instance</summary>
		public static EntityField2 InvIssueDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.InvIssueDate);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.InvNoteDesc field instance</summary>
		public static EntityField2 InvNoteDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.InvNoteDesc);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.InvPaymentTerm field instance</summary>
		public static EntityField2 InvPaymentTerm
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.InvPaymentTerm);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.InvPonum field instance</summary>
		public static EntityField2 InvPonum
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.InvPonum);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.InvPrtId field instance</summary>
		public static EntityField2 InvPrtId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.InvPrtId);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.InvReversedInvId field instance</summary>
		public static EntityField2 InvReversedInvId
		{
			// This field is a plain column like the others; nothing in this class joins it to
			// another invoice header row.
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.InvReversedInvId);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.InvTotal field instance</summary>
		public static EntityField2 InvTotal
		{
			// No value or precision checks happen here; the returned field only describes the
			// column to the query builder.
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.InvTotal);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.InvUpdatedBy field instance</summary>
		public static EntityField2 InvUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.InvUpdatedBy);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.InvUpdatedOn field instance</summary>
		public static EntityField2 InvUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.InvUpdatedOn);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.InvVoucher field instance</summary>
		public static EntityField2 InvVoucher
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.InvVoucher);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Because a fresh instance comes back on every read, keep a local copy when the same
			// field has to be used in more than one predicate clause with shared settings.
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.SrcCmpId field instance</summary>
		public static EntityField2 SrcCmpId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.SrcCmpId);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.SrcCoyId field instance</summary>
		public static EntityField2 SrcCoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.SrcCoyId);}
		}
		
		/// <summary>Creates a new VessInvoiceHeaderTemporaryEntity.TaxPointDate field instance</summary>
		public static EntityField2 TaxPointDate
		{
			// Adding a new column means adding a matching member to
			// VessInvoiceHeaderTemporaryFieldIndex before this class will compile with it.
			get { return (EntityField2)EntityFieldFactory.Create(VessInvoiceHeaderTemporaryFieldIndex.TaxPointDate);}
		}
	}
}
