using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>A factory for creating InvoiceAuditEventTypeEntity objects.</summary>
	[Serializable]
	public partial class InvoiceAuditEventTypeEntityFactory : EntityFactoryBase2<InvoiceAuditEventTypeEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceAuditEventTypeEntityFactory() : base("InvoiceAuditEventTypeEntity", EntityType.InvoiceAuditEventTypeEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceAuditEventTypeEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields are handed to the entity constructor as given, with no check or copy
			// here, so the caller must supply a field set built for InvoiceAuditEventTypeEntity.
			// This factory never reads or changes the values itself.
			IEntity2 toReturn = new InvoiceAuditEventTypeEntity(fields);
			// The result is typed as IEntity2 to satisfy the base override, so callers that need
			// the concrete type must cast it back to InvoiceAuditEventTypeEntity.
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceAuditLogEntity objects.</summary>
	[Serializable]
	public partial class InvoiceAuditLogEntityFactory : EntityFactoryBase2<InvoiceAuditLogEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceAuditLogEntityFactory() : base("InvoiceAuditLogEntity", EntityType.InvoiceAuditLogEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceAuditLogEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The audit log entity wraps the given field set directly. Any values already loaded
			// into it, and their changed or unchanged state, are carried over without this factory
			// resetting them.
			IEntity2 toReturn = new InvoiceAuditLogEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceBasicServiceItemEntity objects.</summary>
	[Serializable]
	public partial class InvoiceBasicServiceItemEntityFactory : EntityFactoryBase2<InvoiceBasicServiceItemEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceBasicServiceItemEntityFactory() : base("InvoiceBasicServiceItemEntity", EntityType.InvoiceBasicServiceItemEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceBasicServiceItemEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceBasicServiceItemEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceBatchStatusMasterEntity objects.</summary>
	[Serializable]
	public partial class InvoiceBatchStatusMasterEntityFactory : EntityFactoryBase2<InvoiceBatchStatusMasterEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceBatchStatusMasterEntityFactory() : base("InvoiceBatchStatusMasterEntity", EntityType.InvoiceBatchStatusMasterEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceBatchStatusMasterEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceBatchStatusMasterEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceCompanyLogoEntity objects.</summary>
	[Serializable]
	public partial class InvoiceCompanyLogoEntityFactory : EntityFactoryBase2<InvoiceCompanyLogoEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceCompanyLogoEntityFactory() : base("InvoiceCompanyLogoEntity", EntityType.InvoiceCompanyLogoEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceCompanyLogoEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceCompanyLogoEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceCreditNoteReasonEntity objects.</summary>
	[Serializable]
	public partial class InvoiceCreditNoteReasonEntityFactory : EntityFactoryBase2<InvoiceCreditNoteReasonEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceCreditNoteReasonEntityFactory() : base("InvoiceCreditNoteReasonEntity", EntityType.InvoiceCreditNoteReasonEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceCreditNoteReasonEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceCreditNoteReasonEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceCurrencyOverrideEntity objects.</summary>
	[Serializable]
	public partial class InvoiceCurrencyOverrideEntityFactory : EntityFactoryBase2<InvoiceCurrencyOverrideEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceCurrencyOverrideEntityFactory() : base("InvoiceCurrencyOverrideEntity", EntityType.InvoiceCurrencyOverrideEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceCurrencyOverrideEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceCurrencyOverrideEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceDetailEntity objects.</summary>
	[Serializable]
	public partial class InvoiceDetailEntityFactory : EntityFactoryBase2<InvoiceDetailEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceDetailEntityFactory() : base("InvoiceDetailEntity", EntityType.InvoiceDetailEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceDetailEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Every factory in this file follows the same rule: one entity per call, built
			// straight from the field set, with no shared state between calls. Two calls with the
			// same fields object therefore give two separate entities over the same fields.
			IEntity2 toReturn = new InvoiceDetailEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceDetailAuxiliaryEntity objects.</summary>
	[Serializable]
	public partial class InvoiceDetailAuxiliaryEntityFactory : EntityFactoryBase2<InvoiceDetailAuxiliaryEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceDetailAuxiliaryEntityFactory() : base("InvoiceDetailAuxiliaryEntity", EntityType.InvoiceDetailAuxiliaryEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceDetailAuxiliaryEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceDetailAuxiliaryEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceDetailRechargeEntity objects.</summary>
	[Serializable]
	public partial class InvoiceDetailRechargeEntityFactory : EntityFactoryBase2<InvoiceDetailRechargeEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceDetailRechargeEntityFactory() : base("InvoiceDetailRechargeEntity", EntityType.InvoiceDetailRechargeEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceDetailRechargeEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceDetailRechargeEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceDetailTemporaryEntity objects.</summary>
	[Serializable]
	public partial class InvoiceDetailTemporaryEntityFactory : EntityFactoryBase2<InvoiceDetailTemporaryEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceDetailTemporaryEntityFactory() : base("InvoiceDetailTemporaryEntity", EntityType.InvoiceDetailTemporaryEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceDetailTemporaryEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The temporary draft entity gets its own factory, registered under its own EntityType
			// value. Loading code that resolves factories by type will build it separately from
			// InvoiceDetailEntity, even where the columns match.
			IEntity2 toReturn = new InvoiceDetailTemporaryEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceDetailTemporaryGLTransactionRechargeMappingEntity objects.</summary>
	[Serializable]
	public partial class InvoiceDetailTemporaryGLTransactionRechargeMappingEntityFactory : EntityFactoryBase2<InvoiceDetailTemporaryGLTransactionRechargeMappingEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceDetailTemporaryGLTransactionRechargeMappingEntityFactory() : base("InvoiceDetailTemporaryGLTransactionRechargeMappingEntity", EntityType.InvoiceDetailTemporaryGLTransactionRechargeMappingEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceDetailTemporaryGLTransactionRechargeMappingEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceDetailTemporaryGLTransactionRechargeMappingEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceDetailTemporaryRechargeMappingEntity objects.</summary>
	[Serializable]
	public partial class InvoiceDetailTemporaryRechargeMappingEntityFactory : EntityFactoryBase2<InvoiceDetailTemporaryRechargeMappingEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceDetailTemporaryRechargeMappingEntityFactory() : base("InvoiceDetailTemporaryRechargeMappingEntity", EntityType.InvoiceDetailTemporaryRechargeMappingEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceDetailTemporaryRechargeMappingEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceDetailTemporaryRechargeMappingEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceDisputeReasonEntity objects.</summary>
	[Serializable]
	public partial class InvoiceDisputeReasonEntityFactory : EntityFactoryBase2<InvoiceDisputeReasonEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceDisputeReasonEntityFactory() : base("InvoiceDisputeReasonEntity", EntityType.InvoiceDisputeReasonEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceDisputeReasonEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceDisputeReasonEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceDocumentEntity objects.</summary>
	[Serializable]
	public partial class InvoiceDocumentEntityFactory : EntityFactoryBase2<InvoiceDocumentEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceDocumentEntityFactory() : base("InvoiceDocumentEntity", EntityType.InvoiceDocumentEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceDocumentEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceDocumentEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceHDRExtraInfoEntity objects.</summary>
	[Serializable]
	public partial class InvoiceHDRExtraInfoEntityFactory : EntityFactoryBase2<InvoiceHDRExtraInfoEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceHDRExtraInfoEntityFactory() : base("InvoiceHDRExtraInfoEntity", EntityType.InvoiceHDRExtraInfoEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceHDRExtraInfoEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceHDRExtraInfoEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceHeaderEntity objects.</summary>
	[Serializable]
	public partial class InvoiceHeaderEntityFactory : EntityFactoryBase2<InvoiceHeaderEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceHeaderEntityFactory() : base("InvoiceHeaderEntity", EntityType.InvoiceHeaderEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceHeaderEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The entity name string and the EntityType value passed to the base constructor must
			// both name InvoiceHeaderEntity. A mismatch would register this factory under one
			// identity while it creates objects of another.
			IEntity2 toReturn = new InvoiceHeaderEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceHeaderGroupEntity objects.</summary>
	[Serializable]
	public partial class InvoiceHeaderGroupEntityFactory : EntityFactoryBase2<InvoiceHeaderGroupEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceHeaderGroupEntityFactory() : base("InvoiceHeaderGroupEntity", EntityType.InvoiceHeaderGroupEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceHeaderGroupEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceHeaderGroupEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceHeaderTemporaryEntity objects.</summary>
	[Serializable]
	public partial class InvoiceHeaderTemporaryEntityFactory : EntityFactoryBase2<InvoiceHeaderTemporaryEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceHeaderTemporaryEntityFactory() : base("InvoiceHeaderTemporaryEntity", EntityType.InvoiceHeaderTemporaryEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceHeaderTemporaryEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The temporary header is created in the same way as the saved header. Which table the
			// fields came from is decided only by the field set passed in, not by this method.
			IEntity2 toReturn = new InvoiceHeaderTemporaryEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceHeaderTemporaryAuditLogEntity objects.</summary>
	[Serializable]
	public partial class InvoiceHeaderTemporaryAuditLogEntityFactory : EntityFactoryBase2<InvoiceHeaderTemporaryAuditLogEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceHeaderTemporaryAuditLogEntityFactory() : base("InvoiceHeaderTemporaryAuditLogEntity", EntityType.InvoiceHeaderTemporaryAuditLogEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceHeaderTemporaryAuditLogEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceHeaderTemporaryAuditLogEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceLogoEntity objects.</summary>
	[Serializable]
	public partial class InvoiceLogoEntityFactory : EntityFactoryBase2<InvoiceLogoEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceLogoEntityFactory() : base("InvoiceLogoEntity", EntityType.InvoiceLogoEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceLogoEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceLogoEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceMappingEntity objects.</summary>
	[Serializable]
	public partial class InvoiceMappingEntityFactory : EntityFactoryBase2<InvoiceMappingEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceMappingEntityFactory() : base("InvoiceMappingEntity", EntityType.InvoiceMappingEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceMappingEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceMappingEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceMemoEntity objects.</summary>
	[Serializable]
	public partial class InvoiceMemoEntityFactory : EntityFactoryBase2<InvoiceMemoEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceMemoEntityFactory() : base("InvoiceMemoEntity", EntityType.InvoiceMemoEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceMemoEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceMemoEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceNoteEntity objects.</summary>
	[Serializable]
	public partial class InvoiceNoteEntityFactory : EntityFactoryBase2<InvoiceNoteEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceNoteEntityFactory() : base("InvoiceNoteEntity", EntityType.InvoiceNoteEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceNoteEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceNoteEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceNumberEntity objects.</summary>
	[Serializable]
	public partial class InvoiceNumberEntityFactory : EntityFactoryBase2<InvoiceNumberEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceNumberEntityFactory() : base("InvoiceNumberEntity", EntityType.InvoiceNumberEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceNumberEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceNumberEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoicePartPaymentArEntity objects.</summary>
	[Serializable]
	public partial class InvoicePartPaymentArEntityFactory : EntityFactoryBase2<InvoicePartPaymentArEntity>
	{
		/// <summary>CTor</summary>
		public InvoicePartPaymentArEntityFactory() : base("InvoicePartPaymentArEntity", EntityType.InvoicePartPaymentArEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoicePartPaymentArEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoicePartPaymentArEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoicePreCodeGroupEntity objects.</summary>
	[Serializable]
	public partial class InvoicePreCodeGroupEntityFactory : EntityFactoryBase2<InvoicePreCodeGroupEntity>
	{
		/// <summary>CTor</summary>
		public InvoicePreCodeGroupEntityFactory() : base("InvoicePreCodeGroupEntity", EntityType.InvoicePreCodeGroupEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoicePreCodeGroupEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoicePreCodeGroupEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoicePreCodeGroupMemberEntity objects.</summary>
	[Serializable]
	public partial class InvoicePreCodeGroupMemberEntityFactory : EntityFactoryBase2<InvoicePreCodeGroupMemberEntity>
	{
		/// <summary>CTor</summary>
		public InvoicePreCodeGroupMemberEntityFactory() : base("InvoicePreCodeGroupMemberEntity", EntityType.InvoicePreCodeGroupMemberEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoicePreCodeGroupMemberEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoicePreCodeGroupMemberEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceProcessedEntity objects.</summary>
	[Serializable]
	public partial class InvoiceProcessedEntityFactory : EntityFactoryBase2<InvoiceProcessedEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceProcessedEntityFactory() : base("InvoiceProcessedEntity", EntityType.InvoiceProcessedEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceProcessedEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceProcessedEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceReasonCategoryEntity objects.</summary>
	[Serializable]
	public partial class InvoiceReasonCategoryEntityFactory : EntityFactoryBase2<InvoiceReasonCategoryEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceReasonCategoryEntityFactory() : base("InvoiceReasonCategoryEntity", EntityType.InvoiceReasonCategoryEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceReasonCategoryEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceReasonCategoryEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceStatusCodeEntity objects.</summary>
	[Serializable]
	public partial class InvoiceStatusCodeEntityFactory : EntityFactoryBase2<InvoiceStatusCodeEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceStatusCodeEntityFactory() : base("InvoiceStatusCodeEntity", EntityType.InvoiceStatusCodeEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceStatusCodeEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceStatusCodeEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceSupportingDocumentEntity objects.</summary>
	[Serializable]
	public partial class InvoiceSupportingDocumentEntityFactory : EntityFactoryBase2<InvoiceSupportingDocumentEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceSupportingDocumentEntityFactory() : base("InvoiceSupportingDocumentEntity", EntityType.InvoiceSupportingDocumentEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceSupportingDocumentEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceSupportingDocumentEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceTemplateStringEntity objects.</summary>
	[Serializable]
	public partial class InvoiceTemplateStringEntityFactory : EntityFactoryBase2<InvoiceTemplateStringEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceTemplateStringEntityFactory() : base("InvoiceTemplateStringEntity", EntityType.InvoiceTemplateStringEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceTemplateStringEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceTemplateStringEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceTemporaryAuditLogEntity objects.</summary>
	[Serializable]
	public partial class InvoiceTemporaryAuditLogEntityFactory : EntityFactoryBase2<InvoiceTemporaryAuditLogEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceTemporaryAuditLogEntityFactory() : base("InvoiceTemporaryAuditLogEntity", EntityType.InvoiceTemporaryAuditLogEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceTemporaryAuditLogEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceTemporaryAuditLogEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceTemporaryCreditNoteReasonMappingEntity objects.</summary>
	[Serializable]
	public partial class InvoiceTemporaryCreditNoteReasonMappingEntityFactory : EntityFactoryBase2<InvoiceTemporaryCreditNoteReasonMappingEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceTemporaryCreditNoteReasonMappingEntityFactory() : base("InvoiceTemporaryCreditNoteReasonMappingEntity", EntityType.InvoiceTemporaryCreditNoteReasonMappingEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceTemporaryCreditNoteReasonMappingEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceTemporaryCreditNoteReasonMappingEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceTemporaryMemoEntity objects.</summary>
	[Serializable]
	public partial class InvoiceTemporaryMemoEntityFactory : EntityFactoryBase2<InvoiceTemporaryMemoEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceTemporaryMemoEntityFactory() : base("InvoiceTemporaryMemoEntity", EntityType.InvoiceTemporaryMemoEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceTemporaryMemoEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceTemporaryMemoEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceTemporaryOriginEntity objects.</summary>
	[Serializable]
	public partial class InvoiceTemporaryOriginEntityFactory : EntityFactoryBase2<InvoiceTemporaryOriginEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceTemporaryOriginEntityFactory() : base("InvoiceTemporaryOriginEntity", EntityType.InvoiceTemporaryOriginEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceTemporaryOriginEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceTemporaryOriginEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvoiceTemporaryVoidReasonEntity objects.</summary>
	[Serializable]
	public partial class InvoiceTemporaryVoidReasonEntityFactory : EntityFactoryBase2<InvoiceTemporaryVoidReasonEntity>
	{
		/// <summary>CTor</summary>
		public InvoiceTemporaryVoidReasonEntityFactory() : base("InvoiceTemporaryVoidReasonEntity", EntityType.InvoiceTemporaryVoidReasonEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvoiceTemporaryVoidReasonEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvoiceTemporaryVoidReasonEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvRateScheduleEntity objects.</summary>
	[Serializable]
	public partial class InvRateScheduleEntityFactory : EntityFactoryBase2<InvRateScheduleEntity>
	{
		/// <summary>CTor</summary>
		public InvRateScheduleEntityFactory() : base("InvRateScheduleEntity", EntityType.InvRateScheduleEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvRateScheduleEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvRateScheduleEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating InvSRDetailEntity objects.</summary>
	[Serializable]
	public partial class InvSRDetailEntityFactory : EntityFactoryBase2<InvSRDetailEntity>
	{
		/// <summary>CTor</summary>
		public InvSRDetailEntityFactory() : base("InvSRDetailEntity", EntityType.InvSRDetailEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type InvSRDetailEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new InvSRDetailEntity(fields);
			return toReturn;
		}
	}
	/// <summary>A factory for creating INVTaskBatchRequestEntity objects.</summary>
	[Serializable]
	public partial class INVTaskBatchRequestEntityFactory : EntityFactoryBase2<INVTaskBatchRequestEntity>
	{
		/// <summary>CTor</summary>
		public INVTaskBatchRequestEntityFactory() : base("INVTaskBatchRequestEntity", EntityType.INVTaskBatchRequestEntity, false) { }
		/// <summary>Creates a new IEntity2 instance which is an object of type INVTaskBatchRequestEntity using the fields passed in. Used by Dyanmic List Loading code</summary>
		/// <param name="fields">Fields containing values.</param>
		/// <returns>IEntity2 with the requested entity type.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The factory name and its EntityType member keep the INV casing as written. Lookups
			// by name must match "INVTaskBatchRequestEntity" exactly, not a differently cased
			// form.
			IEntity2 toReturn = new INVTaskBatchRequestEntity(fields);
			return toReturn;
		}
	}
}
