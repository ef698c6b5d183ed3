/*
 * Gives query code a set of static, read-only properties, each tied to one member of
 * ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex and each returning an LLBLGen Pro
 * EntityField2 for that member. The class holds no state. Every read of a property calls
 * EntityFieldFactory.Create with its index member and casts the result, so callers need no setup
 * and can read the properties in any order. All type names are written out in full, which is why
 * the file compiles without using directives. The one-to-one pairing of property name and index
 * member is the whole contract of the class.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity ProcSsftpFnGetDeferredIncomeDetailResultEntity and its related entities.<br /><br />
	/// 
	/// </summary>
	public class ProcSsftpFnGetDeferredIncomeDetailResultFields
	{
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.InvIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvId
		{
			// Each read of InvId calls the factory again rather than returning a stored field.
			// Code that uses this field several times in one query can keep the result in a local
			// variable.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.InvId); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.CustomerCmpIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerCmpId
		{
			// If the factory ever returns an object that is not an EntityField2 for CustomerCmpId,
			// the explicit cast throws InvalidCastException rather than yielding null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.CustomerCmpId); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.CoyIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// This CoyId is bound to this class's own index enum. The CoyId property in the
			// purchase order field class passes a member of a different enum, so the two cannot be
			// swapped in a query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.CoyId); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.VoucherNumberField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoucherNumber
		{
			// VoucherNumber passes its index member straight to the factory. If the property is
			// renamed without the member, or the member without the property, the name pairing
			// breaks.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.VoucherNumber); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.CustomerField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Customer
		{
			// Customer takes the same path as its neighbours: index member in, factory call, cast
			// out. There is no caching or null check in between.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.Customer); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.InvoiceDateField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceDate
		{
			// Apart from the cast, InvoiceDate's field arrives as the factory builds it. Any
			// settings the field carries are decided inside the factory, not here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.InvoiceDate); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.CustomerCoyIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerCoyId
		{
			// CustomerCoyId and CoyId pass separate index members. A filter built on one of them
			// does not touch the other's field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.CustomerCoyId); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.CustomerAuxCodeField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerAuxCode
		{
			// Nothing here catches exceptions, so any exception EntityFieldFactory.Create raises
			// for CustomerAuxCode passes straight out of the getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.CustomerAuxCode); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.JournalTypeField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JournalType
		{
			// JournalType and JournalTypeDesc below use two different index members. Picking the
			// wrong property in a sort or filter quietly targets the other field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.JournalType); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.JournalTypeDescField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JournalTypeDesc
		{
			// The getter is static, so JournalTypeDesc can be read without creating an instance of
			// this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.JournalTypeDesc); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.InvoiceNumberField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceNumber
		{
			// InvoiceNumber reads its own index member. It is not tied to VoucherNumber above,
			// even though both describe numbers.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.InvoiceNumber); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.CurIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// CurId here names a member of this class's enum. The CurId properties in the other
			// three field classes each use their own enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.CurId); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.InvoiceTotalField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceTotal
		{
			// If the index member passed for InvoiceTotal were changed to another existing member,
			// every query built from this property would move to that field with no compile error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.InvoiceTotal); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.FunctionAmountField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FunctionAmount
		{
			// FunctionAmount takes no arguments and reads no class state. What it returns depends
			// only on the factory's result for this one index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.FunctionAmount); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.ServPeriodStartField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServPeriodStart
		{
			// ServPeriodStart and ServPeriodEnd are separate properties over separate index
			// members. Nothing in this class links one to the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.ServPeriodStart); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.ServPeriodEndField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServPeriodEnd
		{
			// ServPeriodEnd is read on its own. Pairing it with ServPeriodStart in a condition is
			// left to the calling code.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.ServPeriodEnd); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.GroupField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Group
		{
			// Group only returns the field for index member Group. It does not group anything by
			// itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.Group); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.GroupCountField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupCount
		{
			// GroupCount passes a member distinct from Group, so the two properties yield fields
			// for different index positions.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.GroupCount); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.DivideFactorField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DivideFactor
		{
			// DivideFactor goes through the same factory call and cast as every other property
			// here. Nothing in this class computes or scales it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.DivideFactor); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.PostDateField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostDate
		{
			// PostDate and InvoiceDate pass different index members, so a date filter must name
			// the one it intends.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.PostDate); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.InhtextField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Inhtext
		{
			// The property name Inhtext matches the index member it passes, and that match is what
			// ties the two together.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.Inhtext); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.StatementGroupField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatementGroup
		{
			// StatementGroup uses its own index member, separate from Group.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.StatementGroup); }
		}
		/// <summary>Creates a new ProcSsftpFnGetDeferredIncomeDetailResultEntity.MgmtOfficeField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MgmtOffice
		{
			// MgmtOffice ends the list. A new field for this result needs both a property like
			// this one and the index member it passes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.MgmtOffice); }
		}
	}
}
