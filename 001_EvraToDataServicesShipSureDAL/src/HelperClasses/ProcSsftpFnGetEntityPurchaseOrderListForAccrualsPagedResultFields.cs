/*
 * Supplies static properties that each return an LLBLGen Pro EntityField2 for one member of
 * ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex. It does this by calling
 * EntityFieldFactory.Create on every read and casting the result. There is no instance state and
 * no required call order, so the properties can be read at any time from any caller. The property
 * names repeat the index member names one for one.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultEntity and its related entities.<br /><br />
	/// 
	/// </summary>
	public class ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFields
	{
		/// <summary>Creates a new ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultEntity.EpoIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoId
		{
			// Since EpoId is fetched from the factory on each access, reading it twice makes two
			// factory calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.EpoId); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultEntity.EpoOrderNoField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoOrderNo
		{
			// EpoOrderNo passes its own index member. The factory, not this class, decides how
			// that member becomes a field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.EpoOrderNo); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultEntity.CoyIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// CoyId here passes a member of this class's enum. It is not the same field as CoyId
			// in the deferred income class, even though the name matches.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.CoyId); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultEntity.PsoIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsoId
		{
			// PsoId follows the pattern of index member in, factory call, and explicit cast out,
			// with no extra checks.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.PsoId); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultEntity.PatIdOrderTypeField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PatIdOrderType
		{
			// PatIdOrderType and PatIdOrderPriority further down pass two different index members,
			// so they yield different fields despite the shared prefix.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.PatIdOrderType); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultEntity.CurIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// This CurId is bound to the purchase order enum. Using a CurId from another field
			// class here would point at another result's field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.CurId); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultEntity.EpoBalanceCurrField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoBalanceCurr
		{
			// EpoBalanceCurr and EpoBalanceCurrBase, the last property, are separate index
			// members. A filter on one does not cover the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.EpoBalanceCurr); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultEntity.EpoAmountCurrField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoAmountCurr
		{
			// EpoAmountCurr goes through the same factory call as EpoBalanceCurr but with its own
			// member, so the two are distinct fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.EpoAmountCurr); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultEntity.EpoOrderDateField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoOrderDate
		{
			// If the factory returns something other than an EntityField2 for EpoOrderDate, the
			// cast throws InvalidCastException.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.EpoOrderDate); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultEntity.EpoDateReceivedField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoDateReceived
		{
			// EpoDateReceived is one of three date-named properties in this class, and each passes
			// a different index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.EpoDateReceived); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultEntity.EpoDateSupplierDeliveredField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoDateSupplierDelivered
		{
			// EpoDateSupplierDelivered is kept apart from EpoDateReceived by its own index member.
			// Sorting by one does not sort by the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.EpoDateSupplierDelivered); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultEntity.CmpNameField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpName
		{
			// Any exception the factory throws for CmpName propagates unchanged, because the
			// getter has no try block.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.CmpName); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultEntity.PatIdOrderPriorityField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PatIdOrderPriority
		{
			// PatIdOrderPriority is the second Pat-prefixed property. Its index member differs
			// from the one PatIdOrderType passes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.PatIdOrderPriority); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultEntity.ChdIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChdId
		{
			// ChdId is read without an instance, like every property here, because the getter is
			// static.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.ChdId); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultEntity.InvoiceCountField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceCount
		{
			// InvoiceCount is a field like any other here. This class does no counting.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.InvoiceCount); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultEntity.EpoBalanceCurrBaseField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoBalanceCurrBase
		{
			// EpoBalanceCurrBase ends the class. Adding a field to this result means adding both a
			// property and the index member it passes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.EpoBalanceCurrBase); }
		}
	}
}
