/*
 * Exposes the order line entity's columns as static properties, each returning an EntityField2 for
 * use with the LLBLGen Pro ORM. Each getter passes one member of OrderLineFieldIndex to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class holds no fields, so
 * nothing is cached or shared between calls, and every read goes back to the factory. The enum
 * member passed is what ties a property to its column. No call order is needed: any property can
 * be read at any time without setup.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderLineEntity</summary>
	public class OrderLineFields
	{
		/// <summary>Creates a new OrderLineFields.AccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// The explicit cast is a reference conversion. If the factory returns an object that
			// is not an EntityField2, reading this property throws InvalidCastException. A null
			// result passes through as null rather than failing here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.AccId);}
		}
		
		/// <summary>Creates a new OrderLineFields.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// CoyId, OrdOrderNo, RodId and Rowguid also appear on OrderLineSplitInfoFields. These
			// getters pass OrderLineFieldIndex members, so the fields they return belong to the
			// order line entity, and using them where the split-info fields are meant would target
			// the wrong entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.CoyId);}
		}
		
		/// <summary>Creates a new OrderLineFields.LidId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LidId
		{
			// Nothing in this class keeps the object the factory returns. A caller that wants to
			// reuse one field object in several places must hold its own reference rather than
			// expect repeated reads to give it back.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.LidId);}
		}
		
		/// <summary>Creates a new OrderLineFields.MlaIdDamagedGoodRejectLanding field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdDamagedGoodRejectLanding
		{
			// The MlaId, Rod...Remark and Rod...LfdId properties come in damaged-goods and
			// incorrect-item pairs. Each member passes its own enum member, so editing one getter
			// leaves its partner untouched.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.MlaIdDamagedGoodRejectLanding);}
		}
		
		/// <summary>Creates a new OrderLineFields.MlaIdIncorrectItemRejectLanding field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdIncorrectItemRejectLanding
		{
			// Only the enum member named inside the getter decides which column comes back.
			// Copying a getter and forgetting to change that member would make two properties
			// return the same column with no compile error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.MlaIdIncorrectItemRejectLanding);}
		}
		
		/// <summary>Creates a new OrderLineFields.OdvId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OdvId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.OdvId);}
		}
		
		/// <summary>Creates a new OrderLineFields.OrdNtccode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrdNtccode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.OrdNtccode);}
		}
		
		/// <summary>Creates a new OrderLineFields.OrdOrderNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrdOrderNo
		{
			// Renaming this property without renaming the enum member, or the other way round,
			// does not change the column. The property name is only a label, and the
			// OrderLineFieldIndex member passed decides what the returned field maps to.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.OrdOrderNo);}
		}
		
		/// <summary>Creates a new OrderLineFields.PtrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.PtrId);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodAmosDeptNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodAmosDeptNo
		{
			// RodAmosDeptNo and RodAmosdname use different casing. Each property name matches its
			// enum member exactly, and the compiler resolves OrderLineFieldIndex.RodAmosdname only
			// by that exact spelling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodAmosDeptNo);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodAmosdname field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodAmosdname
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodAmosdname);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodCertificateReceived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodCertificateReceived
		{
			// The declared type is EntityField2 for every property in this class, whatever the
			// column holds. Any column-specific details come from what the factory builds for the
			// index, not from this getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodCertificateReceived);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodClsequipId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodClsequipId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodClsequipId);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodDamagedGoodRejectLandingRemark field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodDamagedGoodRejectLandingRemark
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodDamagedGoodRejectLandingRemark);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodDamagedGoodsLfdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodDamagedGoodsLfdId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodDamagedGoodsLfdId);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodDamagedQuantity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodDamagedQuantity
		{
			// RodDamagedQuantity and RodDamagedQuantityRemarks are separate columns with separate
			// index members. Nothing here links a quantity to its remark.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodDamagedQuantity);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodDamagedQuantityRemarks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodDamagedQuantityRemarks
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodDamagedQuantityRemarks);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodDateReceived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodDateReceived
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodDateReceived);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodDeleted
		{
			// Reading this property applies no filter by itself. It only supplies the field, and
			// any condition on it must be built explicitly by the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodDeleted);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodId
		{
			// Properties are listed in ordinal alphabetical order by name, not by enum order or
			// key status. RodId's position therefore says nothing about whether it is a key, and a
			// new property keeps the pattern only if placed in its alphabetical slot.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodId);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodIncorrectItem field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodIncorrectItem
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodIncorrectItem);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodIncorrectItemRejectLandingRemark field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodIncorrectItemRejectLandingRemark
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodIncorrectItemRejectLandingRemark);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodIncorrectItemsLfdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodIncorrectItemsLfdId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodIncorrectItemsLfdId);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodItemDamaged field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodItemDamaged
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodItemDamaged);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodLineNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodLineNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodLineNo);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodManType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodManType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodManType);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodNotes
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodNotes);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodPackingQuality field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodPackingQuality
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodPackingQuality);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodPartsUsedQty field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodPartsUsedQty
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodPartsUsedQty);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodPoorQuality field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodPoorQuality
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodPoorQuality);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodPortReceived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodPortReceived
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodPortReceived);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodQuantityCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodQuantityCancelled
		{
			// The five RodQuantity properties are independent columns. Nothing here checks or
			// relates the cancelled, enquired, ordered, received and requested values to one
			// another.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodQuantityCancelled);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodQuantityEnquired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodQuantityEnquired
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodQuantityEnquired);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodQuantityOrdered field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodQuantityOrdered
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodQuantityOrdered);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodQuantityReceived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodQuantityReceived
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodQuantityReceived);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodQuantityRequested field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodQuantityRequested
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodQuantityRequested);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodRob field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodRob
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodRob);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodSerialNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodSerialNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodSerialNumber);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodStatus
		{
			// The allowed values of RodStatus are not defined in this class. The property gives
			// only the field and places no limit on what it is compared with.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodStatus);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodSupplierContacted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodSupplierContacted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodSupplierContacted);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodUpdatedBy
		{
			// RodUpdatedBy and RodUpdatedOn are only field descriptors. Reading them neither
			// stamps nor reads a user or a time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodUpdatedBy);}
		}
		
		/// <summary>Creates a new OrderLineFields.RodUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.RodUpdatedOn);}
		}
		
		/// <summary>Creates a new OrderLineFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid gets no special handling here; it is produced the same way as every other
			// column in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new OrderLineFields.VivId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId
		{
			// Adding a column here needs a matching OrderLineFieldIndex member first, because each
			// getter names its enum member directly and will not compile without it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineFieldIndex.VivId);}
		}
	}
}
