// Generated from the entity, field and relation classes of this DAL.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ClientVessel'.</summary>
	[Serializable]
	public partial class ClientVesselEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public ClientVesselEntity() : base("ClientVesselEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ClientVesselEntity(IEntityFields2 fields) : base("ClientVesselEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ClientVesselEntity</param>
		public ClientVesselEntity(IValidator validator) : base("ClientVesselEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ClientVesselEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ClientVesselRelations Relations { get { return new ClientVesselRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ClientVesselRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ClientVesselEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.ClientVesselEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the CoyId field.</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)ClientVesselFieldIndex.CoyId, true); }
			set { SetValue((int)ClientVesselFieldIndex.CoyId, value); }
		}

		/// <summary>Gets / sets the value of the IsDeleted field.</summary>
		public virtual System.Nullable<System.Boolean> IsDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ClientVesselFieldIndex.IsDeleted, true); }
			set { SetValue((int)ClientVesselFieldIndex.IsDeleted, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ClientVesselFieldIndex.Rowguid, true); }
			set { SetValue((int)ClientVesselFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the UpdatedBy field.</summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)ClientVesselFieldIndex.UpdatedBy, true); }
			set { SetValue((int)ClientVesselFieldIndex.UpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the UpdatedOn field.</summary>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ClientVesselFieldIndex.UpdatedOn, true); }
			set { SetValue((int)ClientVesselFieldIndex.UpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the UsrId field.</summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)ClientVesselFieldIndex.UsrId, true); }
			set { SetValue((int)ClientVesselFieldIndex.UsrId, value); }
		}

		/// <summary>Gets / sets the value of the VesId field.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)ClientVesselFieldIndex.VesId, true); }
			set { SetValue((int)ClientVesselFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets the value of the VesName field.</summary>
		public virtual System.String VesName
		{
			get { return (System.String)GetValue((int)ClientVesselFieldIndex.VesName, true); }
			set { SetValue((int)ClientVesselFieldIndex.VesName, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'CompanyAttributeMapping'.</summary>
	[Serializable]
	public partial class CompanyAttributeMappingEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public CompanyAttributeMappingEntity() : base("CompanyAttributeMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CompanyAttributeMappingEntity(IEntityFields2 fields) : base("CompanyAttributeMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CompanyAttributeMappingEntity</param>
		public CompanyAttributeMappingEntity(IValidator validator) : base("CompanyAttributeMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CompanyAttributeMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CompanyAttributeMappingEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.CompanyAttributeMappingEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the CamBelvitoMerchantId field.</summary>
		public virtual System.String CamBelvitoMerchantId
		{
			get { return (System.String)GetValue((int)CompanyAttributeMappingFieldIndex.CamBelvitoMerchantId, true); }
			set { SetValue((int)CompanyAttributeMappingFieldIndex.CamBelvitoMerchantId, value); }
		}

		/// <summary>Gets / sets the value of the CamCreatedBy field.</summary>
		public virtual System.String CamCreatedBy
		{
			get { return (System.String)GetValue((int)CompanyAttributeMappingFieldIndex.CamCreatedBy, true); }
			set { SetValue((int)CompanyAttributeMappingFieldIndex.CamCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CamCreatedOn field.</summary>
		public virtual System.DateTime CamCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CompanyAttributeMappingFieldIndex.CamCreatedOn, true); }
			set { SetValue((int)CompanyAttributeMappingFieldIndex.CamCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CamId field.</summary>
		public virtual System.String CamId
		{
			get { return (System.String)GetValue((int)CompanyAttributeMappingFieldIndex.CamId, true); }
			set { SetValue((int)CompanyAttributeMappingFieldIndex.CamId, value); }
		}

		/// <summary>Gets / sets the value of the CamIsDeleted field.</summary>
		public virtual System.Boolean CamIsDeleted
		{
			get { return (System.Boolean)GetValue((int)CompanyAttributeMappingFieldIndex.CamIsDeleted, true); }
			set { SetValue((int)CompanyAttributeMappingFieldIndex.CamIsDeleted, value); }
		}

		/// <summary>Gets / sets the value of the CamUpdatedBy field.</summary>
		public virtual System.String CamUpdatedBy
		{
			get { return (System.String)GetValue((int)CompanyAttributeMappingFieldIndex.CamUpdatedBy, true); }
			set { SetValue((int)CompanyAttributeMappingFieldIndex.CamUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CamUpdatedOn field.</summary>
		public virtual System.DateTime CamUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CompanyAttributeMappingFieldIndex.CamUpdatedOn, true); }
			set { SetValue((int)CompanyAttributeMappingFieldIndex.CamUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CmpId field.</summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)CompanyAttributeMappingFieldIndex.CmpId, true); }
			set { SetValue((int)CompanyAttributeMappingFieldIndex.CmpId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CompanyAttributeMappingFieldIndex.Rowguid, true); }
			set { SetValue((int)CompanyAttributeMappingFieldIndex.Rowguid, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'TemplateItem'.</summary>
	[Serializable]
	public partial class TemplateItemEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public TemplateItemEntity() : base("TemplateItemEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TemplateItemEntity(IEntityFields2 fields) : base("TemplateItemEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this TemplateItemEntity</param>
		public TemplateItemEntity(IValidator validator) : base("TemplateItemEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TemplateItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static TemplateItemRelations Relations { get { return new TemplateItemRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new TemplateItemRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TemplateItemEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.TemplateItemEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the Name field.</summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)TemplateItemFieldIndex.Name, true); }
			set { SetValue((int)TemplateItemFieldIndex.Name, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)TemplateItemFieldIndex.Rowguid, true); }
			set { SetValue((int)TemplateItemFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the TemplateId field.</summary>
		public virtual System.String TemplateId
		{
			get { return (System.String)GetValue((int)TemplateItemFieldIndex.TemplateId, true); }
			set { SetValue((int)TemplateItemFieldIndex.TemplateId, value); }
		}

		/// <summary>Gets / sets the value of the TemplateItemId field.</summary>
		public virtual System.String TemplateItemId
		{
			get { return (System.String)GetValue((int)TemplateItemFieldIndex.TemplateItemId, true); }
			set { SetValue((int)TemplateItemFieldIndex.TemplateItemId, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'AcccompanySite'.</summary>
	[Serializable]
	public partial class AcccompanySiteEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public AcccompanySiteEntity() : base("AcccompanySiteEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AcccompanySiteEntity(IEntityFields2 fields) : base("AcccompanySiteEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this AcccompanySiteEntity</param>
		public AcccompanySiteEntity(IValidator validator) : base("AcccompanySiteEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AcccompanySiteEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static AcccompanySiteRelations Relations { get { return new AcccompanySiteRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new AcccompanySiteRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AcccompanySiteEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.AcccompanySiteEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the CoyId field.</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)AcccompanySiteFieldIndex.CoyId, true); }
			set { SetValue((int)AcccompanySiteFieldIndex.CoyId, value); }
		}

		/// <summary>Gets / sets the value of the DrillDown field.</summary>
		public virtual System.Nullable<System.Boolean> DrillDown
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)AcccompanySiteFieldIndex.DrillDown, true); }
			set { SetValue((int)AcccompanySiteFieldIndex.DrillDown, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)AcccompanySiteFieldIndex.Rowguid, true); }
			set { SetValue((int)AcccompanySiteFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the ServerName field.</summary>
		public virtual System.String ServerName
		{
			get { return (System.String)GetValue((int)AcccompanySiteFieldIndex.ServerName, true); }
			set { SetValue((int)AcccompanySiteFieldIndex.ServerName, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'Auditsystem'.</summary>
	[Serializable]
	public partial class AuditsystemEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public AuditsystemEntity() : base("AuditsystemEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AuditsystemEntity(IEntityFields2 fields) : base("AuditsystemEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this AuditsystemEntity</param>
		public AuditsystemEntity(IValidator validator) : base("AuditsystemEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AuditsystemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static AuditsystemRelations Relations { get { return new AuditsystemRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new AuditsystemRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AuditsystemEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.AuditsystemEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the AsName field.</summary>
		public virtual System.String AsName
		{
			get { return (System.String)GetValue((int)AuditsystemFieldIndex.AsName, true); }
			set { SetValue((int)AuditsystemFieldIndex.AsName, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)AuditsystemFieldIndex.Rowguid, true); }
			set { SetValue((int)AuditsystemFieldIndex.Rowguid, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'CompanyBankAuditLog'.</summary>
	[Serializable]
	public partial class CompanyBankAuditLogEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public CompanyBankAuditLogEntity() : base("CompanyBankAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CompanyBankAuditLogEntity(IEntityFields2 fields) : base("CompanyBankAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CompanyBankAuditLogEntity</param>
		public CompanyBankAuditLogEntity(IValidator validator) : base("CompanyBankAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CompanyBankAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CompanyBankAuditLogEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.CompanyBankAuditLogEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the CbaEventDesc field.</summary>
		public virtual global::System.String CbaEventDesc
		{
			get { return (global::System.String)GetValue((int)CompanyBankAuditLogFieldIndex.CbaEventDesc, true); }
			set { SetValue((int)CompanyBankAuditLogFieldIndex.CbaEventDesc, value); }
		}

		/// <summary>Gets / sets the value of the CbaId field.</summary>
		public virtual global::System.String CbaId
		{
			get { return (global::System.String)GetValue((int)CompanyBankAuditLogFieldIndex.CbaId, true); }
			set { SetValue((int)CompanyBankAuditLogFieldIndex.CbaId, value); }
		}

		/// <summary>Gets / sets the value of the CbaUpdatedBy field.</summary>
		public virtual global::System.String CbaUpdatedBy
		{
			get { return (global::System.String)GetValue((int)CompanyBankAuditLogFieldIndex.CbaUpdatedBy, true); }
			set { SetValue((int)CompanyBankAuditLogFieldIndex.CbaUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CbaUpdatedOn field.</summary>
		public virtual global::System.Nullable<System.DateTime> CbaUpdatedOn
		{
			get { return (global::System.Nullable<System.DateTime>)GetValue((int)CompanyBankAuditLogFieldIndex.CbaUpdatedOn, true); }
			set { SetValue((int)CompanyBankAuditLogFieldIndex.CbaUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CbaUpdatedUtc field.</summary>
		public virtual global::System.Nullable<System.DateTime> CbaUpdatedUtc
		{
			get { return (global::System.Nullable<System.DateTime>)GetValue((int)CompanyBankAuditLogFieldIndex.CbaUpdatedUtc, true); }
			set { SetValue((int)CompanyBankAuditLogFieldIndex.CbaUpdatedUtc, value); }
		}

		/// <summary>Gets / sets the value of the CbeId field.</summary>
		public virtual global::System.String CbeId
		{
			get { return (global::System.String)GetValue((int)CompanyBankAuditLogFieldIndex.CbeId, true); }
			set { SetValue((int)CompanyBankAuditLogFieldIndex.CbeId, value); }
		}

		/// <summary>Gets / sets the value of the CoyId field.</summary>
		public virtual global::System.String CoyId
		{
			get { return (global::System.String)GetValue((int)CompanyBankAuditLogFieldIndex.CoyId, true); }
			set { SetValue((int)CompanyBankAuditLogFieldIndex.CoyId, value); }
		}

		/// <summary>Gets / sets the value of the RoleIdentifier field.</summary>
		public virtual global::System.String RoleIdentifier
		{
			get { return (global::System.String)GetValue((int)CompanyBankAuditLogFieldIndex.RoleIdentifier, true); }
			set { SetValue((int)CompanyBankAuditLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual global::System.Guid Rowguid
		{
			get { return (global::System.Guid)GetValue((int)CompanyBankAuditLogFieldIndex.Rowguid, true); }
			set { SetValue((int)CompanyBankAuditLogFieldIndex.Rowguid, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'FnbankTranDetailsTemp'.</summary>
	[Serializable]
	public partial class FnbankTranDetailsTempEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public FnbankTranDetailsTempEntity() : base("FnbankTranDetailsTempEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnbankTranDetailsTempEntity(IEntityFields2 fields) : base("FnbankTranDetailsTempEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this FnbankTranDetailsTempEntity</param>
		public FnbankTranDetailsTempEntity(IValidator validator) : base("FnbankTranDetailsTempEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnbankTranDetailsTempEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static FnbankTranDetailsTempRelations Relations { get { return new FnbankTranDetailsTempRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnbankTranDetailsTempRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnbankTranDetailsTempEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.FnbankTranDetailsTempEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the BtdBookDate field.</summary>
		public virtual System.Nullable<System.DateTime> BtdBookDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnbankTranDetailsTempFieldIndex.BtdBookDate, true); }
			set { SetValue((int)FnbankTranDetailsTempFieldIndex.BtdBookDate, value); }
		}

		/// <summary>Gets / sets the value of the BtdId field.</summary>
		public virtual System.String BtdId
		{
			get { return (System.String)GetValue((int)FnbankTranDetailsTempFieldIndex.BtdId, true); }
			set { SetValue((int)FnbankTranDetailsTempFieldIndex.BtdId, value); }
		}

		/// <summary>Gets / sets the value of the BtdTagValueDesc field.</summary>
		public virtual System.String BtdTagValueDesc
		{
			get { return (System.String)GetValue((int)FnbankTranDetailsTempFieldIndex.BtdTagValueDesc, true); }
			set { SetValue((int)FnbankTranDetailsTempFieldIndex.BtdTagValueDesc, value); }
		}

		/// <summary>Gets / sets the value of the BtdTags field.</summary>
		public virtual System.String BtdTags
		{
			get { return (System.String)GetValue((int)FnbankTranDetailsTempFieldIndex.BtdTags, true); }
			set { SetValue((int)FnbankTranDetailsTempFieldIndex.BtdTags, value); }
		}

		/// <summary>Gets / sets the value of the BtdTranAmount field.</summary>
		public virtual System.Nullable<System.Decimal> BtdTranAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FnbankTranDetailsTempFieldIndex.BtdTranAmount, true); }
			set { SetValue((int)FnbankTranDetailsTempFieldIndex.BtdTranAmount, value); }
		}

		/// <summary>Gets / sets the value of the BtdValueDate field.</summary>
		public virtual System.Nullable<System.DateTime> BtdValueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnbankTranDetailsTempFieldIndex.BtdValueDate, true); }
			set { SetValue((int)FnbankTranDetailsTempFieldIndex.BtdValueDate, value); }
		}

		/// <summary>Gets / sets the value of the BthId field.</summary>
		public virtual System.String BthId
		{
			get { return (System.String)GetValue((int)FnbankTranDetailsTempFieldIndex.BthId, true); }
			set { SetValue((int)FnbankTranDetailsTempFieldIndex.BthId, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'FnSepaCountry'.</summary>
	[Serializable]
	public partial class FnSepaCountryEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public FnSepaCountryEntity() : base("FnSepaCountryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnSepaCountryEntity(IEntityFields2 fields) : base("FnSepaCountryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this FnSepaCountryEntity</param>
		public FnSepaCountryEntity(IValidator validator) : base("FnSepaCountryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnSepaCountryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static FnSepaCountryRelations Relations { get { return new FnSepaCountryRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnSepaCountryRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnSepaCountryEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.FnSepaCountryEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the CntId field.</summary>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)FnSepaCountryFieldIndex.CntId, true); }
			set { SetValue((int)FnSepaCountryFieldIndex.CntId, value); }
		}

		/// <summary>Gets / sets the value of the CntIsoa2 field.</summary>
		public virtual System.String CntIsoa2
		{
			get { return (System.String)GetValue((int)FnSepaCountryFieldIndex.CntIsoa2, true); }
			set { SetValue((int)FnSepaCountryFieldIndex.CntIsoa2, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnSepaCountryFieldIndex.Rowguid, true); }
			set { SetValue((int)FnSepaCountryFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the SpcCreatedBy field.</summary>
		public virtual System.String SpcCreatedBy
		{
			get { return (System.String)GetValue((int)FnSepaCountryFieldIndex.SpcCreatedBy, true); }
			set { SetValue((int)FnSepaCountryFieldIndex.SpcCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the SpcCreatedOn field.</summary>
		public virtual System.DateTime SpcCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnSepaCountryFieldIndex.SpcCreatedOn, true); }
			set { SetValue((int)FnSepaCountryFieldIndex.SpcCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the SpcId field.</summary>
		public virtual System.String SpcId
		{
			get { return (System.String)GetValue((int)FnSepaCountryFieldIndex.SpcId, true); }
			set { SetValue((int)FnSepaCountryFieldIndex.SpcId, value); }
		}

		/// <summary>Gets / sets the value of the SpcUpdatedBy field.</summary>
		public virtual System.String SpcUpdatedBy
		{
			get { return (System.String)GetValue((int)FnSepaCountryFieldIndex.SpcUpdatedBy, true); }
			set { SetValue((int)FnSepaCountryFieldIndex.SpcUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the SpcUpdatedOn field.</summary>
		public virtual System.DateTime SpcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnSepaCountryFieldIndex.SpcUpdatedOn, true); }
			set { SetValue((int)FnSepaCountryFieldIndex.SpcUpdatedOn, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'InvoiceCurrencyOverride'.</summary>
	[Serializable]
	public partial class InvoiceCurrencyOverrideEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public InvoiceCurrencyOverrideEntity() : base("InvoiceCurrencyOverrideEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceCurrencyOverrideEntity(IEntityFields2 fields) : base("InvoiceCurrencyOverrideEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this InvoiceCurrencyOverrideEntity</param>
		public InvoiceCurrencyOverrideEntity(IValidator validator) : base("InvoiceCurrencyOverrideEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceCurrencyOverrideEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static InvoiceCurrencyOverrideRelations Relations { get { return new InvoiceCurrencyOverrideRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceCurrencyOverrideRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceCurrencyOverrideEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.InvoiceCurrencyOverrideEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the DstCurId field.</summary>
		public virtual System.String DstCurId
		{
			get { return (System.String)GetValue((int)InvoiceCurrencyOverrideFieldIndex.DstCurId, true); }
			set { SetValue((int)InvoiceCurrencyOverrideFieldIndex.DstCurId, value); }
		}

		/// <summary>Gets / sets the value of the InvId field.</summary>
		public virtual System.String InvId
		{
			get { return (System.String)GetValue((int)InvoiceCurrencyOverrideFieldIndex.InvId, true); }
			set { SetValue((int)InvoiceCurrencyOverrideFieldIndex.InvId, value); }
		}

		/// <summary>Gets / sets the value of the Multiplier field.</summary>
		public virtual System.Single Multiplier
		{
			get { return (System.Single)GetValue((int)InvoiceCurrencyOverrideFieldIndex.Multiplier, true); }
			set { SetValue((int)InvoiceCurrencyOverrideFieldIndex.Multiplier, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceCurrencyOverrideFieldIndex.Rowguid, true); }
			set { SetValue((int)InvoiceCurrencyOverrideFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the SrcCurId field.</summary>
		public virtual System.String SrcCurId
		{
			get { return (System.String)GetValue((int)InvoiceCurrencyOverrideFieldIndex.SrcCurId, true); }
			set { SetValue((int)InvoiceCurrencyOverrideFieldIndex.SrcCurId, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'InvoiceProcessed'.</summary>
	[Serializable]
	public partial class InvoiceProcessedEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public InvoiceProcessedEntity() : base("InvoiceProcessedEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceProcessedEntity(IEntityFields2 fields) : base("InvoiceProcessedEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this InvoiceProcessedEntity</param>
		public InvoiceProcessedEntity(IValidator validator) : base("InvoiceProcessedEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceProcessedEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static InvoiceProcessedRelations Relations { get { return new InvoiceProcessedRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceProcessedRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceProcessedEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.InvoiceProcessedEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the CoyId field.</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)InvoiceProcessedFieldIndex.CoyId, true); }
			set { SetValue((int)InvoiceProcessedFieldIndex.CoyId, value); }
		}

		/// <summary>Gets / sets the value of the IncId field.</summary>
		public virtual System.String IncId
		{
			get { return (System.String)GetValue((int)InvoiceProcessedFieldIndex.IncId, true); }
			set { SetValue((int)InvoiceProcessedFieldIndex.IncId, value); }
		}

		/// <summary>Gets / sets the value of the InhVoucher field.</summary>
		public virtual System.String InhVoucher
		{
			get { return (System.String)GetValue((int)InvoiceProcessedFieldIndex.InhVoucher, true); }
			set { SetValue((int)InvoiceProcessedFieldIndex.InhVoucher, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceProcessedFieldIndex.Rowguid, true); }
			set { SetValue((int)InvoiceProcessedFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the UpdatedBy field.</summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)InvoiceProcessedFieldIndex.UpdatedBy, true); }
			set { SetValue((int)InvoiceProcessedFieldIndex.UpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the UpdatedOn field.</summary>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InvoiceProcessedFieldIndex.UpdatedOn, true); }
			set { SetValue((int)InvoiceProcessedFieldIndex.UpdatedOn, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'RHfmFinancialData'.</summary>
	[Serializable]
	public partial class RHfmFinancialDataEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public RHfmFinancialDataEntity() : base("RHfmFinancialDataEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RHfmFinancialDataEntity(IEntityFields2 fields) : base("RHfmFinancialDataEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this RHfmFinancialDataEntity</param>
		public RHfmFinancialDataEntity(IValidator validator) : base("RHfmFinancialDataEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RHfmFinancialDataEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static RHfmFinancialDataRelations Relations { get { return new RHfmFinancialDataRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RHfmFinancialDataRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RHfmFinancialDataEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.RHfmFinancialDataEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the Account field.</summary>
		public virtual System.String Account
		{
			get { return (System.String)GetValue((int)RHfmFinancialDataFieldIndex.Account, true); }
			set { SetValue((int)RHfmFinancialDataFieldIndex.Account, value); }
		}

		/// <summary>Gets / sets the value of the Custom1 field.</summary>
		public virtual System.String Custom1
		{
			get { return (System.String)GetValue((int)RHfmFinancialDataFieldIndex.Custom1, true); }
			set { SetValue((int)RHfmFinancialDataFieldIndex.Custom1, value); }
		}

		/// <summary>Gets / sets the value of the Custom3 field.</summary>
		public virtual System.String Custom3
		{
			get { return (System.String)GetValue((int)RHfmFinancialDataFieldIndex.Custom3, true); }
			set { SetValue((int)RHfmFinancialDataFieldIndex.Custom3, value); }
		}

		/// <summary>Gets / sets the value of the DateAdded field.</summary>
		public virtual System.DateTime DateAdded
		{
			get { return (System.DateTime)GetValue((int)RHfmFinancialDataFieldIndex.DateAdded, true); }
			set { SetValue((int)RHfmFinancialDataFieldIndex.DateAdded, value); }
		}

		/// <summary>Gets / sets the value of the Entity field.</summary>
		public virtual System.String Entity
		{
			get { return (System.String)GetValue((int)RHfmFinancialDataFieldIndex.Entity, true); }
			set { SetValue((int)RHfmFinancialDataFieldIndex.Entity, value); }
		}

		/// <summary>Gets / sets the value of the Id field.</summary>
		public virtual System.Int32 Id
		{
			get { return (System.Int32)GetValue((int)RHfmFinancialDataFieldIndex.Id, true); }
			set { SetValue((int)RHfmFinancialDataFieldIndex.Id, value); }
		}

		/// <summary>Gets / sets the value of the IpcPartner field.</summary>
		public virtual System.String IpcPartner
		{
			get { return (System.String)GetValue((int)RHfmFinancialDataFieldIndex.IpcPartner, true); }
			set { SetValue((int)RHfmFinancialDataFieldIndex.IpcPartner, value); }
		}

		/// <summary>Gets / sets the value of the Period field.</summary>
		public virtual System.String Period
		{
			get { return (System.String)GetValue((int)RHfmFinancialDataFieldIndex.Period, true); }
			set { SetValue((int)RHfmFinancialDataFieldIndex.Period, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RHfmFinancialDataFieldIndex.Rowguid, true); }
			set { SetValue((int)RHfmFinancialDataFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the Scenario field.</summary>
		public virtual System.String Scenario
		{
			get { return (System.String)GetValue((int)RHfmFinancialDataFieldIndex.Scenario, true); }
			set { SetValue((int)RHfmFinancialDataFieldIndex.Scenario, value); }
		}

		/// <summary>Gets / sets the value of the Value field.</summary>
		public virtual System.Nullable<System.Decimal> Value
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)RHfmFinancialDataFieldIndex.Value, true); }
			set { SetValue((int)RHfmFinancialDataFieldIndex.Value, value); }
		}

		/// <summary>Gets / sets the value of the Year field.</summary>
		public virtual System.String Year
		{
			get { return (System.String)GetValue((int)RHfmFinancialDataFieldIndex.Year, true); }
			set { SetValue((int)RHfmFinancialDataFieldIndex.Year, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'TimeTransferLog'.</summary>
	[Serializable]
	public partial class TimeTransferLogEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public TimeTransferLogEntity() : base("TimeTransferLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TimeTransferLogEntity(IEntityFields2 fields) : base("TimeTransferLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this TimeTransferLogEntity</param>
		public TimeTransferLogEntity(IValidator validator) : base("TimeTransferLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TimeTransferLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static TimeTransferLogRelations Relations { get { return new TimeTransferLogRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new TimeTransferLogRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TimeTransferLogEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.TimeTransferLogEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the FileName field.</summary>
		public virtual System.String FileName
		{
			get { return (System.String)GetValue((int)TimeTransferLogFieldIndex.FileName, true); }
			set { SetValue((int)TimeTransferLogFieldIndex.FileName, value); }
		}

		/// <summary>Gets / sets the value of the Id field.</summary>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)TimeTransferLogFieldIndex.Id, true); }
			set { SetValue((int)TimeTransferLogFieldIndex.Id, value); }
		}

		/// <summary>Gets / sets the value of the Reason field.</summary>
		public virtual System.String Reason
		{
			get { return (System.String)GetValue((int)TimeTransferLogFieldIndex.Reason, true); }
			set { SetValue((int)TimeTransferLogFieldIndex.Reason, value); }
		}

		/// <summary>Gets / sets the value of the ShortName field.</summary>
		public virtual System.String ShortName
		{
			get { return (System.String)GetValue((int)TimeTransferLogFieldIndex.ShortName, true); }
			set { SetValue((int)TimeTransferLogFieldIndex.ShortName, value); }
		}

		/// <summary>Gets / sets the value of the Status field.</summary>
		public virtual System.Nullable<System.Int16> Status
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)TimeTransferLogFieldIndex.Status, true); }
			set { SetValue((int)TimeTransferLogFieldIndex.Status, value); }
		}

		/// <summary>Gets / sets the value of the Timedate field.</summary>
		public virtual System.Nullable<System.DateTime> Timedate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)TimeTransferLogFieldIndex.Timedate, true); }
			set { SetValue((int)TimeTransferLogFieldIndex.Timedate, value); }
		}

		/// <summary>Gets / sets the value of the UserName field.</summary>
		public virtual System.String UserName
		{
			get { return (System.String)GetValue((int)TimeTransferLogFieldIndex.UserName, true); }
			set { SetValue((int)TimeTransferLogFieldIndex.UserName, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'TelbelixTransferLog'.</summary>
	[Serializable]
	public partial class TelbelixTransferLogEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public TelbelixTransferLogEntity() : base("TelbelixTransferLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TelbelixTransferLogEntity(IEntityFields2 fields) : base("TelbelixTransferLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this TelbelixTransferLogEntity</param>
		public TelbelixTransferLogEntity(IValidator validator) : base("TelbelixTransferLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TelbelixTransferLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static TelbelixTransferLogRelations Relations { get { return new TelbelixTransferLogRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new TelbelixTransferLogRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TelbelixTransferLogEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.TelbelixTransferLogEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the Id field.</summary>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)TelbelixTransferLogFieldIndex.Id, true); }
			set { SetValue((int)TelbelixTransferLogFieldIndex.Id, value); }
		}

		/// <summary>Gets / sets the value of the Reason field.</summary>
		public virtual System.String Reason
		{
			get { return (System.String)GetValue((int)TelbelixTransferLogFieldIndex.Reason, true); }
			set { SetValue((int)TelbelixTransferLogFieldIndex.Reason, value); }
		}

		/// <summary>Gets / sets the value of the ShortName field.</summary>
		public virtual System.String ShortName
		{
			get { return (System.String)GetValue((int)TelbelixTransferLogFieldIndex.ShortName, true); }
			set { SetValue((int)TelbelixTransferLogFieldIndex.ShortName, value); }
		}

		/// <summary>Gets / sets the value of the Status field.</summary>
		public virtual System.Nullable<System.Int16> Status
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)TelbelixTransferLogFieldIndex.Status, true); }
			set { SetValue((int)TelbelixTransferLogFieldIndex.Status, value); }
		}

		/// <summary>Gets / sets the value of the UserName field.</summary>
		public virtual System.String UserName
		{
			get { return (System.String)GetValue((int)TelbelixTransferLogFieldIndex.UserName, true); }
			set { SetValue((int)TelbelixTransferLogFieldIndex.UserName, value); }
		}

		/// <summary>Gets / sets the value of the Vsmtdate field.</summary>
		public virtual System.Nullable<System.DateTime> Vsmtdate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)TelbelixTransferLogFieldIndex.Vsmtdate, true); }
			set { SetValue((int)TelbelixTransferLogFieldIndex.Vsmtdate, value); }
		}

		/// <summary>Gets / sets the value of the VsmtfileName field.</summary>
		public virtual System.String VsmtfileName
		{
			get { return (System.String)GetValue((int)TelbelixTransferLogFieldIndex.VsmtfileName, true); }
			set { SetValue((int)TelbelixTransferLogFieldIndex.VsmtfileName, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'ApsContributionItemAudit'.</summary>
	[Serializable]
	public partial class ApsContributionItemAuditEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public ApsContributionItemAuditEntity() : base("ApsContributionItemAuditEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsContributionItemAuditEntity(IEntityFields2 fields) : base("ApsContributionItemAuditEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ApsContributionItemAuditEntity</param>
		public ApsContributionItemAuditEntity(IValidator validator) : base("ApsContributionItemAuditEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsContributionItemAuditEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ApsContributionItemAuditRelations Relations { get { return new ApsContributionItemAuditRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsContributionItemAuditRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemAuditEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.ApsContributionItemAuditEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the AciActive field.</summary>
		public virtual System.Boolean AciActive
		{
			get { return (System.Boolean)GetValue((int)ApsContributionItemAuditFieldIndex.AciActive, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.AciActive, value); }
		}

		/// <summary>Gets / sets the value of the AciCancelled field.</summary>
		public virtual System.Boolean AciCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsContributionItemAuditFieldIndex.AciCancelled, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.AciCancelled, value); }
		}

		/// <summary>Gets / sets the value of the AciContributionItemValue field.</summary>
		public virtual System.Decimal AciContributionItemValue
		{
			get { return (System.Decimal)GetValue((int)ApsContributionItemAuditFieldIndex.AciContributionItemValue, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.AciContributionItemValue, value); }
		}

		/// <summary>Gets / sets the value of the AciCreatedBy field.</summary>
		public virtual System.String AciCreatedBy
		{
			get { return (System.String)GetValue((int)ApsContributionItemAuditFieldIndex.AciCreatedBy, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.AciCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the AciCreatedOn field.</summary>
		public virtual System.DateTime AciCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsContributionItemAuditFieldIndex.AciCreatedOn, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.AciCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the AciId field.</summary>
		public virtual System.String AciId
		{
			get { return (System.String)GetValue((int)ApsContributionItemAuditFieldIndex.AciId, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.AciId, value); }
		}

		/// <summary>Gets / sets the value of the AciNote field.</summary>
		public virtual System.String AciNote
		{
			get { return (System.String)GetValue((int)ApsContributionItemAuditFieldIndex.AciNote, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.AciNote, value); }
		}

		/// <summary>Gets / sets the value of the AciUpdatedBy field.</summary>
		public virtual System.String AciUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsContributionItemAuditFieldIndex.AciUpdatedBy, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.AciUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the AciUpdatedOn field.</summary>
		public virtual System.DateTime AciUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsContributionItemAuditFieldIndex.AciUpdatedOn, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.AciUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the AcsIdContributionSet field.</summary>
		public virtual System.String AcsIdContributionSet
		{
			get { return (System.String)GetValue((int)ApsContributionItemAuditFieldIndex.AcsIdContributionSet, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.AcsIdContributionSet, value); }
		}

		/// <summary>Gets / sets the value of the AliIdApsContributionCategory field.</summary>
		public virtual System.String AliIdApsContributionCategory
		{
			get { return (System.String)GetValue((int)ApsContributionItemAuditFieldIndex.AliIdApsContributionCategory, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.AliIdApsContributionCategory, value); }
		}

		/// <summary>Gets / sets the value of the AliIdApsContributionGroup field.</summary>
		public virtual System.String AliIdApsContributionGroup
		{
			get { return (System.String)GetValue((int)ApsContributionItemAuditFieldIndex.AliIdApsContributionGroup, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.AliIdApsContributionGroup, value); }
		}

		/// <summary>Gets / sets the value of the AliIdContributionApplicableForPensioner field.</summary>
		public virtual System.String AliIdContributionApplicableForPensioner
		{
			get { return (System.String)GetValue((int)ApsContributionItemAuditFieldIndex.AliIdContributionApplicableForPensioner, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.AliIdContributionApplicableForPensioner, value); }
		}

		/// <summary>Gets / sets the value of the AliIdContributionBy field.</summary>
		public virtual System.String AliIdContributionBy
		{
			get { return (System.String)GetValue((int)ApsContributionItemAuditFieldIndex.AliIdContributionBy, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.AliIdContributionBy, value); }
		}

		/// <summary>Gets / sets the value of the AliIdContributionDataType field.</summary>
		public virtual System.String AliIdContributionDataType
		{
			get { return (System.String)GetValue((int)ApsContributionItemAuditFieldIndex.AliIdContributionDataType, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.AliIdContributionDataType, value); }
		}

		/// <summary>Gets / sets the value of the AliIdContributionName field.</summary>
		public virtual System.String AliIdContributionName
		{
			get { return (System.String)GetValue((int)ApsContributionItemAuditFieldIndex.AliIdContributionName, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.AliIdContributionName, value); }
		}

		/// <summary>Gets / sets the value of the AliIdContributionType field.</summary>
		public virtual System.String AliIdContributionType
		{
			get { return (System.String)GetValue((int)ApsContributionItemAuditFieldIndex.AliIdContributionType, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.AliIdContributionType, value); }
		}

		/// <summary>Gets / sets the value of the AliIdLookupParameter field.</summary>
		public virtual System.String AliIdLookupParameter
		{
			get { return (System.String)GetValue((int)ApsContributionItemAuditFieldIndex.AliIdLookupParameter, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.AliIdLookupParameter, value); }
		}

		/// <summary>Gets / sets the value of the AliIdLookupTable field.</summary>
		public virtual System.String AliIdLookupTable
		{
			get { return (System.String)GetValue((int)ApsContributionItemAuditFieldIndex.AliIdLookupTable, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.AliIdLookupTable, value); }
		}

		/// <summary>Gets / sets the value of the CurId field.</summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)ApsContributionItemAuditFieldIndex.CurId, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.CurId, value); }
		}

		/// <summary>Gets / sets the value of the NatIdNationality field.</summary>
		public virtual System.String NatIdNationality
		{
			get { return (System.String)GetValue((int)ApsContributionItemAuditFieldIndex.NatIdNationality, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.NatIdNationality, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsContributionItemAuditFieldIndex.Rowguid, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the UpdateType field.</summary>
		public virtual System.String UpdateType
		{
			get { return (System.String)GetValue((int)ApsContributionItemAuditFieldIndex.UpdateType, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.UpdateType, value); }
		}

		/// <summary>Gets / sets the value of the UpdateUtcdate field.</summary>
		public virtual System.DateTime UpdateUtcdate
		{
			get { return (System.DateTime)GetValue((int)ApsContributionItemAuditFieldIndex.UpdateUtcdate, true); }
			set { SetValue((int)ApsContributionItemAuditFieldIndex.UpdateUtcdate, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'ApsRankLookup'.</summary>
	[Serializable]
	public partial class ApsRankLookupEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public ApsRankLookupEntity() : base("ApsRankLookupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsRankLookupEntity(IEntityFields2 fields) : base("ApsRankLookupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ApsRankLookupEntity</param>
		public ApsRankLookupEntity(IValidator validator) : base("ApsRankLookupEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsRankLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ApsRankLookupRelations Relations { get { return new ApsRankLookupRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsRankLookupRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsRankLookupEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.ApsRankLookupEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the AliIdApsContributionCategory field.</summary>
		public virtual System.String AliIdApsContributionCategory
		{
			get { return (System.String)GetValue((int)ApsRankLookupFieldIndex.AliIdApsContributionCategory, true); }
			set { SetValue((int)ApsRankLookupFieldIndex.AliIdApsContributionCategory, value); }
		}

		/// <summary>Gets / sets the value of the AliIdApsContributionGroup field.</summary>
		public virtual System.String AliIdApsContributionGroup
		{
			get { return (System.String)GetValue((int)ApsRankLookupFieldIndex.AliIdApsContributionGroup, true); }
			set { SetValue((int)ApsRankLookupFieldIndex.AliIdApsContributionGroup, value); }
		}

		/// <summary>Gets / sets the value of the RnkIdRank field.</summary>
		public virtual System.String RnkIdRank
		{
			get { return (System.String)GetValue((int)ApsRankLookupFieldIndex.RnkIdRank, true); }
			set { SetValue((int)ApsRankLookupFieldIndex.RnkIdRank, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsRankLookupFieldIndex.Rowguid, true); }
			set { SetValue((int)ApsRankLookupFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the UpdatedBy field.</summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)ApsRankLookupFieldIndex.UpdatedBy, true); }
			set { SetValue((int)ApsRankLookupFieldIndex.UpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the UpdatedOn field.</summary>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsRankLookupFieldIndex.UpdatedOn, true); }
			set { SetValue((int)ApsRankLookupFieldIndex.UpdatedOn, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'BudVesselAgeFilter'.</summary>
	[Serializable]
	public partial class BudVesselAgeFilterEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public BudVesselAgeFilterEntity() : base("BudVesselAgeFilterEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudVesselAgeFilterEntity(IEntityFields2 fields) : base("BudVesselAgeFilterEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this BudVesselAgeFilterEntity</param>
		public BudVesselAgeFilterEntity(IValidator validator) : base("BudVesselAgeFilterEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudVesselAgeFilterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudVesselAgeFilterRelations Relations { get { return new BudVesselAgeFilterRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudVesselAgeFilterRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudVesselAgeFilterEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.BudVesselAgeFilterEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the BvaCreatedBy field.</summary>
		public virtual System.String BvaCreatedBy
		{
			get { return (System.String)GetValue((int)BudVesselAgeFilterFieldIndex.BvaCreatedBy, true); }
			set { SetValue((int)BudVesselAgeFilterFieldIndex.BvaCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the BvaCreatedOn field.</summary>
		public virtual System.DateTime BvaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)BudVesselAgeFilterFieldIndex.BvaCreatedOn, true); }
			set { SetValue((int)BudVesselAgeFilterFieldIndex.BvaCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the BvaId field.</summary>
		public virtual System.String BvaId
		{
			get { return (System.String)GetValue((int)BudVesselAgeFilterFieldIndex.BvaId, true); }
			set { SetValue((int)BudVesselAgeFilterFieldIndex.BvaId, value); }
		}

		/// <summary>Gets / sets the value of the BvaMaxAge field.</summary>
		public virtual System.Nullable<System.Int32> BvaMaxAge
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)BudVesselAgeFilterFieldIndex.BvaMaxAge, true); }
			set { SetValue((int)BudVesselAgeFilterFieldIndex.BvaMaxAge, value); }
		}

		/// <summary>Gets / sets the value of the BvaMinAge field.</summary>
		public virtual System.Nullable<System.Int32> BvaMinAge
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)BudVesselAgeFilterFieldIndex.BvaMinAge, true); }
			set { SetValue((int)BudVesselAgeFilterFieldIndex.BvaMinAge, value); }
		}

		/// <summary>Gets / sets the value of the BvaUpdatedBy field.</summary>
		public virtual System.String BvaUpdatedBy
		{
			get { return (System.String)GetValue((int)BudVesselAgeFilterFieldIndex.BvaUpdatedBy, true); }
			set { SetValue((int)BudVesselAgeFilterFieldIndex.BvaUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the BvaUpdatedOn field.</summary>
		public virtual System.DateTime BvaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)BudVesselAgeFilterFieldIndex.BvaUpdatedOn, true); }
			set { SetValue((int)BudVesselAgeFilterFieldIndex.BvaUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudVesselAgeFilterFieldIndex.Rowguid, true); }
			set { SetValue((int)BudVesselAgeFilterFieldIndex.Rowguid, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'CmpAttached'.</summary>
	[Serializable]
	public partial class CmpAttachedEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public CmpAttachedEntity() : base("CmpAttachedEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CmpAttachedEntity(IEntityFields2 fields) : base("CmpAttachedEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CmpAttachedEntity</param>
		public CmpAttachedEntity(IValidator validator) : base("CmpAttachedEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CmpAttachedEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CmpAttachedRelations Relations { get { return new CmpAttachedRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CmpAttachedRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CmpAttachedEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.CmpAttachedEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the CmaId field.</summary>
		public virtual System.String CmaId
		{
			get { return (System.String)GetValue((int)CmpAttachedFieldIndex.CmaId, true); }
			set { SetValue((int)CmpAttachedFieldIndex.CmaId, value); }
		}

		/// <summary>Gets / sets the value of the CmpAttached field.</summary>
		public virtual System.String CmpAttached
		{
			get { return (System.String)GetValue((int)CmpAttachedFieldIndex.CmpAttached, true); }
			set { SetValue((int)CmpAttachedFieldIndex.CmpAttached, value); }
		}

		/// <summary>Gets / sets the value of the CmpId field.</summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)CmpAttachedFieldIndex.CmpId, true); }
			set { SetValue((int)CmpAttachedFieldIndex.CmpId, value); }
		}

		/// <summary>Gets / sets the value of the CmtId field.</summary>
		public virtual System.String CmtId
		{
			get { return (System.String)GetValue((int)CmpAttachedFieldIndex.CmtId, true); }
			set { SetValue((int)CmpAttachedFieldIndex.CmtId, value); }
		}

		/// <summary>Gets / sets the value of the IsDeleted field.</summary>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)CmpAttachedFieldIndex.IsDeleted, true); }
			set { SetValue((int)CmpAttachedFieldIndex.IsDeleted, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CmpAttachedFieldIndex.Rowguid, true); }
			set { SetValue((int)CmpAttachedFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the UpdatedBy field.</summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CmpAttachedFieldIndex.UpdatedBy, true); }
			set { SetValue((int)CmpAttachedFieldIndex.UpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the UpdatedOn field.</summary>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CmpAttachedFieldIndex.UpdatedOn, true); }
			set { SetValue((int)CmpAttachedFieldIndex.UpdatedOn, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'VettingCategorySignOffRole'.</summary>
	[Serializable]
	public partial class VettingCategorySignOffRoleEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public VettingCategorySignOffRoleEntity() : base("VettingCategorySignOffRoleEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VettingCategorySignOffRoleEntity(IEntityFields2 fields) : base("VettingCategorySignOffRoleEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this VettingCategorySignOffRoleEntity</param>
		public VettingCategorySignOffRoleEntity(IValidator validator) : base("VettingCategorySignOffRoleEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VettingCategorySignOffRoleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VettingCategorySignOffRoleEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.VettingCategorySignOffRoleEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

	}

	/// <summary>Entity class which represents the entity 'VettingRequestCategory'.</summary>
	[Serializable]
	public partial class VettingRequestCategoryEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public VettingRequestCategoryEntity() : base("VettingRequestCategoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VettingRequestCategoryEntity(IEntityFields2 fields) : base("VettingRequestCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this VettingRequestCategoryEntity</param>
		public VettingRequestCategoryEntity(IValidator validator) : base("VettingRequestCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VettingRequestCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VettingRequestCategoryEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.VettingRequestCategoryEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the CreatedBy field.</summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)VettingRequestCategoryFieldIndex.CreatedBy, true); }
			set { SetValue((int)VettingRequestCategoryFieldIndex.CreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CreatedOn field.</summary>
		public virtual System.Nullable<System.DateTime> CreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VettingRequestCategoryFieldIndex.CreatedOn, true); }
			set { SetValue((int)VettingRequestCategoryFieldIndex.CreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the IsDeleted field.</summary>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)VettingRequestCategoryFieldIndex.IsDeleted, true); }
			set { SetValue((int)VettingRequestCategoryFieldIndex.IsDeleted, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VettingRequestCategoryFieldIndex.Rowguid, true); }
			set { SetValue((int)VettingRequestCategoryFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the UpdatedBy field.</summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)VettingRequestCategoryFieldIndex.UpdatedBy, true); }
			set { SetValue((int)VettingRequestCategoryFieldIndex.UpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the UpdatedOn field.</summary>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VettingRequestCategoryFieldIndex.UpdatedOn, true); }
			set { SetValue((int)VettingRequestCategoryFieldIndex.UpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the VcId field.</summary>
		public virtual System.String VcId
		{
			get { return (System.String)GetValue((int)VettingRequestCategoryFieldIndex.VcId, true); }
			set { SetValue((int)VettingRequestCategoryFieldIndex.VcId, value); }
		}

		/// <summary>Gets / sets the value of the VrId field.</summary>
		public virtual System.String VrId
		{
			get { return (System.String)GetValue((int)VettingRequestCategoryFieldIndex.VrId, true); }
			set { SetValue((int)VettingRequestCategoryFieldIndex.VrId, value); }
		}

		/// <summary>Gets / sets the value of the VrcId field.</summary>
		public virtual System.String VrcId
		{
			get { return (System.String)GetValue((int)VettingRequestCategoryFieldIndex.VrcId, true); }
			set { SetValue((int)VettingRequestCategoryFieldIndex.VrcId, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'ApiLogon'.</summary>
	[Serializable]
	public partial class ApiLogonEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public ApiLogonEntity() : base("ApiLogonEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApiLogonEntity(IEntityFields2 fields) : base("ApiLogonEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ApiLogonEntity</param>
		public ApiLogonEntity(IValidator validator) : base("ApiLogonEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApiLogonEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ApiLogonRelations Relations { get { return new ApiLogonRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApiLogonRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApiLogonEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.ApiLogonEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the ApiLogonId field.</summary>
		public virtual System.Int64 ApiLogonId
		{
			get { return (System.Int64)GetValue((int)ApiLogonFieldIndex.ApiLogonId, true); }
			set { SetValue((int)ApiLogonFieldIndex.ApiLogonId, value); }
		}

		/// <summary>Gets / sets the value of the Application field.</summary>
		public virtual System.String Application
		{
			get { return (System.String)GetValue((int)ApiLogonFieldIndex.Application, true); }
			set { SetValue((int)ApiLogonFieldIndex.Application, value); }
		}

		/// <summary>Gets / sets the value of the ApplicationName field.</summary>
		public virtual System.String ApplicationName
		{
			get { return (System.String)GetValue((int)ApiLogonFieldIndex.ApplicationName, true); }
			set { SetValue((int)ApiLogonFieldIndex.ApplicationName, value); }
		}

		/// <summary>Gets / sets the value of the ApplicationVersion field.</summary>
		public virtual System.String ApplicationVersion
		{
			get { return (System.String)GetValue((int)ApiLogonFieldIndex.ApplicationVersion, true); }
			set { SetValue((int)ApiLogonFieldIndex.ApplicationVersion, value); }
		}

		/// <summary>Gets / sets the value of the FullName field.</summary>
		public virtual System.String FullName
		{
			get { return (System.String)GetValue((int)ApiLogonFieldIndex.FullName, true); }
			set { SetValue((int)ApiLogonFieldIndex.FullName, value); }
		}

		/// <summary>Gets / sets the value of the LogonDate field.</summary>
		public virtual System.DateTime LogonDate
		{
			get { return (System.DateTime)GetValue((int)ApiLogonFieldIndex.LogonDate, true); }
			set { SetValue((int)ApiLogonFieldIndex.LogonDate, value); }
		}

		/// <summary>Gets / sets the value of the PrimaryRole field.</summary>
		public virtual System.String PrimaryRole
		{
			get { return (System.String)GetValue((int)ApiLogonFieldIndex.PrimaryRole, true); }
			set { SetValue((int)ApiLogonFieldIndex.PrimaryRole, value); }
		}

		/// <summary>Gets / sets the value of the Success field.</summary>
		public virtual System.Boolean Success
		{
			get { return (System.Boolean)GetValue((int)ApiLogonFieldIndex.Success, true); }
			set { SetValue((int)ApiLogonFieldIndex.Success, value); }
		}

		/// <summary>Gets / sets the value of the UserId field.</summary>
		public virtual System.String UserId
		{
			get { return (System.String)GetValue((int)ApiLogonFieldIndex.UserId, true); }
			set { SetValue((int)ApiLogonFieldIndex.UserId, value); }
		}

		/// <summary>Gets / sets the value of the Username field.</summary>
		public virtual System.String Username
		{
			get { return (System.String)GetValue((int)ApiLogonFieldIndex.Username, true); }
			set { SetValue((int)ApiLogonFieldIndex.Username, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'CrewCostCentre'.</summary>
	[Serializable]
	public partial class CrewCostCentreEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public CrewCostCentreEntity() : base("CrewCostCentreEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewCostCentreEntity(IEntityFields2 fields) : base("CrewCostCentreEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrewCostCentreEntity</param>
		public CrewCostCentreEntity(IValidator validator) : base("CrewCostCentreEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewCostCentreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewCostCentreRelations Relations { get { return new CrewCostCentreRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewCostCentreRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewCostCentreEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.CrewCostCentreEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the CenActive field.</summary>
		public virtual System.Boolean CenActive
		{
			get { return (System.Boolean)GetValue((int)CrewCostCentreFieldIndex.CenActive, true); }
			set { SetValue((int)CrewCostCentreFieldIndex.CenActive, value); }
		}

		/// <summary>Gets / sets the value of the CenComments field.</summary>
		public virtual System.String CenComments
		{
			get { return (System.String)GetValue((int)CrewCostCentreFieldIndex.CenComments, true); }
			set { SetValue((int)CrewCostCentreFieldIndex.CenComments, value); }
		}

		/// <summary>Gets / sets the value of the CenDescription field.</summary>
		public virtual System.String CenDescription
		{
			get { return (System.String)GetValue((int)CrewCostCentreFieldIndex.CenDescription, true); }
			set { SetValue((int)CrewCostCentreFieldIndex.CenDescription, value); }
		}

		/// <summary>Gets / sets the value of the CenId field.</summary>
		public virtual System.String CenId
		{
			get { return (System.String)GetValue((int)CrewCostCentreFieldIndex.CenId, true); }
			set { SetValue((int)CrewCostCentreFieldIndex.CenId, value); }
		}

		/// <summary>Gets / sets the value of the CenInHouse field.</summary>
		public virtual System.Boolean CenInHouse
		{
			get { return (System.Boolean)GetValue((int)CrewCostCentreFieldIndex.CenInHouse, true); }
			set { SetValue((int)CrewCostCentreFieldIndex.CenInHouse, value); }
		}

		/// <summary>Gets / sets the value of the CenSeq field.</summary>
		public virtual System.Int32 CenSeq
		{
			get { return (System.Int32)GetValue((int)CrewCostCentreFieldIndex.CenSeq, true); }
			set { SetValue((int)CrewCostCentreFieldIndex.CenSeq, value); }
		}

		/// <summary>Gets / sets the value of the CenUpdatedBy field.</summary>
		public virtual System.String CenUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewCostCentreFieldIndex.CenUpdatedBy, true); }
			set { SetValue((int)CrewCostCentreFieldIndex.CenUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CenUpdatedOn field.</summary>
		public virtual System.DateTime CenUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewCostCentreFieldIndex.CenUpdatedOn, true); }
			set { SetValue((int)CrewCostCentreFieldIndex.CenUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the DepId field.</summary>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)CrewCostCentreFieldIndex.DepId, true); }
			set { SetValue((int)CrewCostCentreFieldIndex.DepId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)CrewCostCentreFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewCostCentreFieldIndex.Rowguid, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'CrewMasterData'.</summary>
	[Serializable]
	public partial class CrewMasterDataEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public CrewMasterDataEntity() : base("CrewMasterDataEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewMasterDataEntity(IEntityFields2 fields) : base("CrewMasterDataEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrewMasterDataEntity</param>
		public CrewMasterDataEntity(IValidator validator) : base("CrewMasterDataEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewMasterDataEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewMasterDataRelations Relations { get { return new CrewMasterDataRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewMasterDataRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewMasterDataEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.CrewMasterDataEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the AttributeDesc field.</summary>
		public virtual System.String AttributeDesc
		{
			get { return (System.String)GetValue((int)CrewMasterDataFieldIndex.AttributeDesc, true); }
			set { SetValue((int)CrewMasterDataFieldIndex.AttributeDesc, value); }
		}

		/// <summary>Gets / sets the value of the AttributeName field.</summary>
		public virtual System.String AttributeName
		{
			get { return (System.String)GetValue((int)CrewMasterDataFieldIndex.AttributeName, true); }
			set { SetValue((int)CrewMasterDataFieldIndex.AttributeName, value); }
		}

		/// <summary>Gets / sets the value of the BitValue field.</summary>
		public virtual System.Int32 BitValue
		{
			get { return (System.Int32)GetValue((int)CrewMasterDataFieldIndex.BitValue, true); }
			set { SetValue((int)CrewMasterDataFieldIndex.BitValue, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)CrewMasterDataFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewMasterDataFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the TableName field.</summary>
		public virtual System.String TableName
		{
			get { return (System.String)GetValue((int)CrewMasterDataFieldIndex.TableName, true); }
			set { SetValue((int)CrewMasterDataFieldIndex.TableName, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'CrewMedicalType'.</summary>
	[Serializable]
	public partial class CrewMedicalTypeEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public CrewMedicalTypeEntity() : base("CrewMedicalTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewMedicalTypeEntity(IEntityFields2 fields) : base("CrewMedicalTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrewMedicalTypeEntity</param>
		public CrewMedicalTypeEntity(IValidator validator) : base("CrewMedicalTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewMedicalTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewMedicalTypeRelations Relations { get { return new CrewMedicalTypeRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewMedicalTypeRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewMedicalTypeEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.CrewMedicalTypeEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the MtyAbbrev field.</summary>
		public virtual System.String MtyAbbrev
		{
			get { return (System.String)GetValue((int)CrewMedicalTypeFieldIndex.MtyAbbrev, true); }
			set { SetValue((int)CrewMedicalTypeFieldIndex.MtyAbbrev, value); }
		}

		/// <summary>Gets / sets the value of the MtyActive field.</summary>
		public virtual System.Boolean MtyActive
		{
			get { return (System.Boolean)GetValue((int)CrewMedicalTypeFieldIndex.MtyActive, true); }
			set { SetValue((int)CrewMedicalTypeFieldIndex.MtyActive, value); }
		}

		/// <summary>Gets / sets the value of the MtyDescription field.</summary>
		public virtual System.String MtyDescription
		{
			get { return (System.String)GetValue((int)CrewMedicalTypeFieldIndex.MtyDescription, true); }
			set { SetValue((int)CrewMedicalTypeFieldIndex.MtyDescription, value); }
		}

		/// <summary>Gets / sets the value of the MtyExpRequired field.</summary>
		public virtual System.Boolean MtyExpRequired
		{
			get { return (System.Boolean)GetValue((int)CrewMedicalTypeFieldIndex.MtyExpRequired, true); }
			set { SetValue((int)CrewMedicalTypeFieldIndex.MtyExpRequired, value); }
		}

		/// <summary>Gets / sets the value of the MtyId field.</summary>
		public virtual System.String MtyId
		{
			get { return (System.String)GetValue((int)CrewMedicalTypeFieldIndex.MtyId, true); }
			set { SetValue((int)CrewMedicalTypeFieldIndex.MtyId, value); }
		}

		/// <summary>Gets / sets the value of the MtyMultipleAllowed field.</summary>
		public virtual System.Boolean MtyMultipleAllowed
		{
			get { return (System.Boolean)GetValue((int)CrewMedicalTypeFieldIndex.MtyMultipleAllowed, true); }
			set { SetValue((int)CrewMedicalTypeFieldIndex.MtyMultipleAllowed, value); }
		}

		/// <summary>Gets / sets the value of the MtySequence field.</summary>
		public virtual System.Nullable<System.Int32> MtySequence
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewMedicalTypeFieldIndex.MtySequence, true); }
			set { SetValue((int)CrewMedicalTypeFieldIndex.MtySequence, value); }
		}

		/// <summary>Gets / sets the value of the MtyShowOnCv field.</summary>
		public virtual System.Boolean MtyShowOnCv
		{
			get { return (System.Boolean)GetValue((int)CrewMedicalTypeFieldIndex.MtyShowOnCv, true); }
			set { SetValue((int)CrewMedicalTypeFieldIndex.MtyShowOnCv, value); }
		}

		/// <summary>Gets / sets the value of the MtyStdValidMonths field.</summary>
		public virtual System.Nullable<System.Int32> MtyStdValidMonths
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewMedicalTypeFieldIndex.MtyStdValidMonths, true); }
			set { SetValue((int)CrewMedicalTypeFieldIndex.MtyStdValidMonths, value); }
		}

		/// <summary>Gets / sets the value of the MtyUpdatedBy field.</summary>
		public virtual System.String MtyUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewMedicalTypeFieldIndex.MtyUpdatedBy, true); }
			set { SetValue((int)CrewMedicalTypeFieldIndex.MtyUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the MtyUpdatedOn field.</summary>
		public virtual System.DateTime MtyUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMedicalTypeFieldIndex.MtyUpdatedOn, true); }
			set { SetValue((int)CrewMedicalTypeFieldIndex.MtyUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the MtyValidSignOff field.</summary>
		public virtual System.Boolean MtyValidSignOff
		{
			get { return (System.Boolean)GetValue((int)CrewMedicalTypeFieldIndex.MtyValidSignOff, true); }
			set { SetValue((int)CrewMedicalTypeFieldIndex.MtyValidSignOff, value); }
		}

		/// <summary>Gets / sets the value of the MtyWarningDays field.</summary>
		public virtual System.Nullable<System.Int32> MtyWarningDays
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewMedicalTypeFieldIndex.MtyWarningDays, true); }
			set { SetValue((int)CrewMedicalTypeFieldIndex.MtyWarningDays, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewMedicalTypeFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewMedicalTypeFieldIndex.Rowguid, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'CrwjobType'.</summary>
	[Serializable]
	public partial class CrwjobTypeEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public CrwjobTypeEntity() : base("CrwjobTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrwjobTypeEntity(IEntityFields2 fields) : base("CrwjobTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrwjobTypeEntity</param>
		public CrwjobTypeEntity(IValidator validator) : base("CrwjobTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwjobTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrwjobTypeRelations Relations { get { return new CrwjobTypeRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwjobTypeRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwjobTypeEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.CrwjobTypeEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the CcaId field.</summary>
		public virtual System.String CcaId
		{
			get { return (System.String)GetValue((int)CrwjobTypeFieldIndex.CcaId, true); }
			set { SetValue((int)CrwjobTypeFieldIndex.CcaId, value); }
		}

		/// <summary>Gets / sets the value of the JtpDescription field.</summary>
		public virtual System.String JtpDescription
		{
			get { return (System.String)GetValue((int)CrwjobTypeFieldIndex.JtpDescription, true); }
			set { SetValue((int)CrwjobTypeFieldIndex.JtpDescription, value); }
		}

		/// <summary>Gets / sets the value of the JtpId field.</summary>
		public virtual System.String JtpId
		{
			get { return (System.String)GetValue((int)CrwjobTypeFieldIndex.JtpId, true); }
			set { SetValue((int)CrwjobTypeFieldIndex.JtpId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwjobTypeFieldIndex.Rowguid, true); }
			set { SetValue((int)CrwjobTypeFieldIndex.Rowguid, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'SeaRuleRegionWasteDischargeDistance'.</summary>
	[Serializable]
	public partial class SeaRuleRegionWasteDischargeDistanceEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public SeaRuleRegionWasteDischargeDistanceEntity() : base("SeaRuleRegionWasteDischargeDistanceEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SeaRuleRegionWasteDischargeDistanceEntity(IEntityFields2 fields) : base("SeaRuleRegionWasteDischargeDistanceEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this SeaRuleRegionWasteDischargeDistanceEntity</param>
		public SeaRuleRegionWasteDischargeDistanceEntity(IValidator validator) : base("SeaRuleRegionWasteDischargeDistanceEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SeaRuleRegionWasteDischargeDistanceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static SeaRuleRegionWasteDischargeDistanceRelations Relations { get { return new SeaRuleRegionWasteDischargeDistanceRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SeaRuleRegionWasteDischargeDistanceRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SeaRuleRegionWasteDischargeDistanceEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.SeaRuleRegionWasteDischargeDistanceEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the EalIdGrantType field.</summary>
		public virtual System.String EalIdGrantType
		{
			get { return (System.String)GetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.EalIdGrantType, true); }
			set { SetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.EalIdGrantType, value); }
		}

		/// <summary>Gets / sets the value of the RddCreatedBy field.</summary>
		public virtual System.String RddCreatedBy
		{
			get { return (System.String)GetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddCreatedBy, true); }
			set { SetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the RddCreatedOn field.</summary>
		public virtual System.DateTime RddCreatedOn
		{
			get { return (System.DateTime)GetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddCreatedOn, true); }
			set { SetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the RddDeleted field.</summary>
		public virtual System.Nullable<System.Boolean> RddDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddDeleted, true); }
			set { SetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddDeleted, value); }
		}

		/// <summary>Gets / sets the value of the RddFrom field.</summary>
		public virtual System.Nullable<System.Decimal> RddFrom
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddFrom, true); }
			set { SetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddFrom, value); }
		}

		/// <summary>Gets / sets the value of the RddId field.</summary>
		public virtual System.String RddId
		{
			get { return (System.String)GetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddId, true); }
			set { SetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddId, value); }
		}

		/// <summary>Gets / sets the value of the RddTo field.</summary>
		public virtual System.Nullable<System.Decimal> RddTo
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddTo, true); }
			set { SetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddTo, value); }
		}

		/// <summary>Gets / sets the value of the RddUpdatedBy field.</summary>
		public virtual System.String RddUpdatedBy
		{
			get { return (System.String)GetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddUpdatedBy, true); }
			set { SetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the RddUpdatedOn field.</summary>
		public virtual System.DateTime RddUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddUpdatedOn, true); }
			set { SetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.Rowguid, true); }
			set { SetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the SrrId field.</summary>
		public virtual System.String SrrId
		{
			get { return (System.String)GetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.SrrId, true); }
			set { SetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.SrrId, value); }
		}

		/// <summary>Gets / sets the value of the WcrId field.</summary>
		public virtual System.String WcrId
		{
			get { return (System.String)GetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.WcrId, true); }
			set { SetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.WcrId, value); }
		}

		/// <summary>Gets / sets the value of the WdtId field.</summary>
		public virtual System.String WdtId
		{
			get { return (System.String)GetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.WdtId, true); }
			set { SetValue((int)SeaRuleRegionWasteDischargeDistanceFieldIndex.WdtId, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'WorkOrderHistory'.</summary>
	[Serializable]
	public partial class WorkOrderHistoryEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public WorkOrderHistoryEntity() : base("WorkOrderHistoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public WorkOrderHistoryEntity(IEntityFields2 fields) : base("WorkOrderHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this WorkOrderHistoryEntity</param>
		public WorkOrderHistoryEntity(IValidator validator) : base("WorkOrderHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WorkOrderHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static WorkOrderHistoryRelations Relations { get { return new WorkOrderHistoryRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new WorkOrderHistoryRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.WorkOrderHistoryEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the CbtId field.</summary>
		public virtual System.String CbtId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.CbtId, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.CbtId, value); }
		}

		/// <summary>Gets / sets the value of the CurId field.</summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.CurId, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.CurId, value); }
		}

		/// <summary>Gets / sets the value of the DepIdResponsibleDepartment field.</summary>
		public virtual System.String DepIdResponsibleDepartment
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.DepIdResponsibleDepartment, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.DepIdResponsibleDepartment, value); }
		}

		/// <summary>Gets / sets the value of the GrdId field.</summary>
		public virtual System.String GrdId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.GrdId, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.GrdId, value); }
		}

		/// <summary>Gets / sets the value of the JjdId field.</summary>
		public virtual System.String JjdId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.JjdId, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.JjdId, value); }
		}

		/// <summary>Gets / sets the value of the MlaIdIndicationType field.</summary>
		public virtual System.String MlaIdIndicationType
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.MlaIdIndicationType, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.MlaIdIndicationType, value); }
		}

		/// <summary>Gets / sets the value of the PjbId field.</summary>
		public virtual System.String PjbId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PjbId, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PjbId, value); }
		}

		/// <summary>Gets / sets the value of the PjcId field.</summary>
		public virtual System.String PjcId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PjcId, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PjcId, value); }
		}

		/// <summary>Gets / sets the value of the PjdId field.</summary>
		public virtual System.String PjdId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PjdId, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PjdId, value); }
		}

		/// <summary>Gets / sets the value of the PjlId field.</summary>
		public virtual System.String PjlId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PjlId, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PjlId, value); }
		}

		/// <summary>Gets / sets the value of the PjsIdJobStatus field.</summary>
		public virtual System.String PjsIdJobStatus
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PjsIdJobStatus, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PjsIdJobStatus, value); }
		}

		/// <summary>Gets / sets the value of the PtrId field.</summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PtrId, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PtrId, value); }
		}

		/// <summary>Gets / sets the value of the PvdId field.</summary>
		public virtual System.String PvdId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PvdId, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PvdId, value); }
		}

		/// <summary>Gets / sets the value of the PwcAfterId field.</summary>
		public virtual System.String PwcAfterId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PwcAfterId, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwcAfterId, value); }
		}

		/// <summary>Gets / sets the value of the PwcBeforeId field.</summary>
		public virtual System.String PwcBeforeId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PwcBeforeId, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwcBeforeId, value); }
		}

		/// <summary>Gets / sets the value of the PwhActualManHours field.</summary>
		public virtual System.Int32 PwhActualManHours
		{
			get { return (System.Int32)GetValue((int)WorkOrderHistoryFieldIndex.PwhActualManHours, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhActualManHours, value); }
		}

		/// <summary>Gets / sets the value of the PwhCbmcomments field.</summary>
		public virtual System.String PwhCbmcomments
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PwhCbmcomments, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhCbmcomments, value); }
		}

		/// <summary>Gets / sets the value of the PwhCbmsamplingMethod field.</summary>
		public virtual System.String PwhCbmsamplingMethod
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PwhCbmsamplingMethod, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhCbmsamplingMethod, value); }
		}

		/// <summary>Gets / sets the value of the PwhCbmsamplingPoint field.</summary>
		public virtual System.String PwhCbmsamplingPoint
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PwhCbmsamplingPoint, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhCbmsamplingPoint, value); }
		}

		/// <summary>Gets / sets the value of the PwhClosedBy field.</summary>
		public virtual System.String PwhClosedBy
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PwhClosedBy, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhClosedBy, value); }
		}

		/// <summary>Gets / sets the value of the PwhClosedDate field.</summary>
		public virtual System.Nullable<System.DateTime> PwhClosedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)WorkOrderHistoryFieldIndex.PwhClosedDate, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhClosedDate, value); }
		}

		/// <summary>Gets / sets the value of the PwhClosedDateUtc field.</summary>
		public virtual System.Nullable<System.DateTime> PwhClosedDateUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)WorkOrderHistoryFieldIndex.PwhClosedDateUtc, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhClosedDateUtc, value); }
		}

		/// <summary>Gets / sets the value of the PwhCompletedDate field.</summary>
		public virtual System.Nullable<System.DateTime> PwhCompletedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)WorkOrderHistoryFieldIndex.PwhCompletedDate, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhCompletedDate, value); }
		}

		/// <summary>Gets / sets the value of the PwhCreatedBy field.</summary>
		public virtual System.String PwhCreatedBy
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PwhCreatedBy, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the PwhCreatedOn field.</summary>
		public virtual System.Nullable<System.DateTime> PwhCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)WorkOrderHistoryFieldIndex.PwhCreatedOn, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the PwhEventReadings field.</summary>
		public virtual System.Nullable<System.Int32> PwhEventReadings
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)WorkOrderHistoryFieldIndex.PwhEventReadings, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhEventReadings, value); }
		}

		/// <summary>Gets / sets the value of the PwhEventsMeterReading field.</summary>
		public virtual System.Nullable<System.Int32> PwhEventsMeterReading
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)WorkOrderHistoryFieldIndex.PwhEventsMeterReading, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhEventsMeterReading, value); }
		}

		/// <summary>Gets / sets the value of the PwhHodapprovalBy field.</summary>
		public virtual System.String PwhHodapprovalBy
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PwhHodapprovalBy, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhHodapprovalBy, value); }
		}

		/// <summary>Gets / sets the value of the PwhHodapprovalDate field.</summary>
		public virtual System.Nullable<System.DateTime> PwhHodapprovalDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)WorkOrderHistoryFieldIndex.PwhHodapprovalDate, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhHodapprovalDate, value); }
		}

		/// <summary>Gets / sets the value of the PwhHodapprovalDateUtc field.</summary>
		public virtual System.Nullable<System.DateTime> PwhHodapprovalDateUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)WorkOrderHistoryFieldIndex.PwhHodapprovalDateUtc, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhHodapprovalDateUtc, value); }
		}

		/// <summary>Gets / sets the value of the PwhId field.</summary>
		public virtual System.String PwhId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PwhId, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhId, value); }
		}

		/// <summary>Gets / sets the value of the PwhJsaPermitRequired field.</summary>
		public virtual System.Nullable<System.Boolean> PwhJsaPermitRequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)WorkOrderHistoryFieldIndex.PwhJsaPermitRequired, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhJsaPermitRequired, value); }
		}

		/// <summary>Gets / sets the value of the PwhJsaRequired field.</summary>
		public virtual System.Nullable<System.Boolean> PwhJsaRequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)WorkOrderHistoryFieldIndex.PwhJsaRequired, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhJsaRequired, value); }
		}

		/// <summary>Gets / sets the value of the PwhName field.</summary>
		public virtual System.String PwhName
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PwhName, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhName, value); }
		}

		/// <summary>Gets / sets the value of the PwhReport field.</summary>
		public virtual System.String PwhReport
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PwhReport, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhReport, value); }
		}

		/// <summary>Gets / sets the value of the PwhRevolutions field.</summary>
		public virtual System.Nullable<System.Int32> PwhRevolutions
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)WorkOrderHistoryFieldIndex.PwhRevolutions, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhRevolutions, value); }
		}

		/// <summary>Gets / sets the value of the PwhRevolutionsMeterReading field.</summary>
		public virtual System.Nullable<System.Int32> PwhRevolutionsMeterReading
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)WorkOrderHistoryFieldIndex.PwhRevolutionsMeterReading, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhRevolutionsMeterReading, value); }
		}

		/// <summary>Gets / sets the value of the PwhRunningHours field.</summary>
		public virtual System.Int32 PwhRunningHours
		{
			get { return (System.Int32)GetValue((int)WorkOrderHistoryFieldIndex.PwhRunningHours, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhRunningHours, value); }
		}

		/// <summary>Gets / sets the value of the PwhRunningHoursMeterReading field.</summary>
		public virtual System.Nullable<System.Int32> PwhRunningHoursMeterReading
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)WorkOrderHistoryFieldIndex.PwhRunningHoursMeterReading, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhRunningHoursMeterReading, value); }
		}

		/// <summary>Gets / sets the value of the PwhShoreStaffCost field.</summary>
		public virtual System.Nullable<System.Decimal> PwhShoreStaffCost
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)WorkOrderHistoryFieldIndex.PwhShoreStaffCost, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhShoreStaffCost, value); }
		}

		/// <summary>Gets / sets the value of the PwhShoreStaffManHours field.</summary>
		public virtual System.Nullable<System.Int32> PwhShoreStaffManHours
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)WorkOrderHistoryFieldIndex.PwhShoreStaffManHours, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhShoreStaffManHours, value); }
		}

		/// <summary>Gets / sets the value of the PwhUpdatedBy field.</summary>
		public virtual System.String PwhUpdatedBy
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PwhUpdatedBy, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the PwhUpdatedOn field.</summary>
		public virtual System.DateTime PwhUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)WorkOrderHistoryFieldIndex.PwhUpdatedOn, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwhUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the PwoId field.</summary>
		public virtual System.String PwoId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PwoId, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwoId, value); }
		}

		/// <summary>Gets / sets the value of the PwsId field.</summary>
		public virtual System.String PwsId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PwsId, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwsId, value); }
		}

		/// <summary>Gets / sets the value of the PwtId field.</summary>
		public virtual System.String PwtId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.PwtId, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.PwtId, value); }
		}

		/// <summary>Gets / sets the value of the RnkIdApprover field.</summary>
		public virtual System.String RnkIdApprover
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.RnkIdApprover, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.RnkIdApprover, value); }
		}

		/// <summary>Gets / sets the value of the RnkIdResponsibleRank field.</summary>
		public virtual System.String RnkIdResponsibleRank
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.RnkIdResponsibleRank, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.RnkIdResponsibleRank, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)WorkOrderHistoryFieldIndex.Rowguid, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the VesId field.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.VesId, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets the value of the WocompletedWithDescription field.</summary>
		public virtual System.String WocompletedWithDescription
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.WocompletedWithDescription, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.WocompletedWithDescription, value); }
		}

		/// <summary>Gets / sets the value of the WocompletedWithPwhId field.</summary>
		public virtual System.String WocompletedWithPwhId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryFieldIndex.WocompletedWithPwhId, true); }
			set { SetValue((int)WorkOrderHistoryFieldIndex.WocompletedWithPwhId, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'ContractSupplier'.</summary>
	[Serializable]
	public partial class ContractSupplierEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public ContractSupplierEntity() : base("ContractSupplierEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ContractSupplierEntity(IEntityFields2 fields) : base("ContractSupplierEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ContractSupplierEntity</param>
		public ContractSupplierEntity(IValidator validator) : base("ContractSupplierEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ContractSupplierEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ContractSupplierRelations Relations { get { return new ContractSupplierRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ContractSupplierRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ContractSupplierEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.ContractSupplierEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the CmpId field.</summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)ContractSupplierFieldIndex.CmpId, true); }
			set { SetValue((int)ContractSupplierFieldIndex.CmpId, value); }
		}

		/// <summary>Gets / sets the value of the CsId field.</summary>
		public virtual System.String CsId
		{
			get { return (System.String)GetValue((int)ContractSupplierFieldIndex.CsId, true); }
			set { SetValue((int)ContractSupplierFieldIndex.CsId, value); }
		}

		/// <summary>Gets / sets the value of the CsUpdatedby field.</summary>
		public virtual System.String CsUpdatedby
		{
			get { return (System.String)GetValue((int)ContractSupplierFieldIndex.CsUpdatedby, true); }
			set { SetValue((int)ContractSupplierFieldIndex.CsUpdatedby, value); }
		}

		/// <summary>Gets / sets the value of the CsUpdatedon field.</summary>
		public virtual System.Nullable<System.DateTime> CsUpdatedon
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ContractSupplierFieldIndex.CsUpdatedon, true); }
			set { SetValue((int)ContractSupplierFieldIndex.CsUpdatedon, value); }
		}

		/// <summary>Gets / sets the value of the CstId field.</summary>
		public virtual System.String CstId
		{
			get { return (System.String)GetValue((int)ContractSupplierFieldIndex.CstId, true); }
			set { SetValue((int)ContractSupplierFieldIndex.CstId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ContractSupplierFieldIndex.Rowguid, true); }
			set { SetValue((int)ContractSupplierFieldIndex.Rowguid, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'ENTOrderStatus'.</summary>
	[Serializable]
	public partial class ENTOrderStatusEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public ENTOrderStatusEntity() : base("ENTOrderStatusEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ENTOrderStatusEntity(IEntityFields2 fields) : base("ENTOrderStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ENTOrderStatusEntity</param>
		public ENTOrderStatusEntity(IValidator validator) : base("ENTOrderStatusEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ENTOrderStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ENTOrderStatusRelations Relations { get { return new ENTOrderStatusRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ENTOrderStatusRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ENTOrderStatusEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.ENTOrderStatusEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the EssApplicableForChangeStatus field.</summary>
		public virtual System.Nullable<System.Boolean> EssApplicableForChangeStatus
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ENTOrderStatusFieldIndex.EssApplicableForChangeStatus, true); }
			set { SetValue((int)ENTOrderStatusFieldIndex.EssApplicableForChangeStatus, value); }
		}

		/// <summary>Gets / sets the value of the EssApplicableForOrder field.</summary>
		public virtual System.Boolean EssApplicableForOrder
		{
			get { return (System.Boolean)GetValue((int)ENTOrderStatusFieldIndex.EssApplicableForOrder, true); }
			set { SetValue((int)ENTOrderStatusFieldIndex.EssApplicableForOrder, value); }
		}

		/// <summary>Gets / sets the value of the EssApplicableForOrderLines field.</summary>
		public virtual System.Boolean EssApplicableForOrderLines
		{
			get { return (System.Boolean)GetValue((int)ENTOrderStatusFieldIndex.EssApplicableForOrderLines, true); }
			set { SetValue((int)ENTOrderStatusFieldIndex.EssApplicableForOrderLines, value); }
		}

		/// <summary>Gets / sets the value of the EssCreatedBy field.</summary>
		public virtual System.String EssCreatedBy
		{
			get { return (System.String)GetValue((int)ENTOrderStatusFieldIndex.EssCreatedBy, true); }
			set { SetValue((int)ENTOrderStatusFieldIndex.EssCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the EssCreatedOn field.</summary>
		public virtual System.DateTime EssCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ENTOrderStatusFieldIndex.EssCreatedOn, true); }
			set { SetValue((int)ENTOrderStatusFieldIndex.EssCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the EssId field.</summary>
		public virtual System.String EssId
		{
			get { return (System.String)GetValue((int)ENTOrderStatusFieldIndex.EssId, true); }
			set { SetValue((int)ENTOrderStatusFieldIndex.EssId, value); }
		}

		/// <summary>Gets / sets the value of the EssName field.</summary>
		public virtual System.String EssName
		{
			get { return (System.String)GetValue((int)ENTOrderStatusFieldIndex.EssName, true); }
			set { SetValue((int)ENTOrderStatusFieldIndex.EssName, value); }
		}

		/// <summary>Gets / sets the value of the EssUpdatedBy field.</summary>
		public virtual System.String EssUpdatedBy
		{
			get { return (System.String)GetValue((int)ENTOrderStatusFieldIndex.EssUpdatedBy, true); }
			set { SetValue((int)ENTOrderStatusFieldIndex.EssUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the EssUpdatedOn field.</summary>
		public virtual System.DateTime EssUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ENTOrderStatusFieldIndex.EssUpdatedOn, true); }
			set { SetValue((int)ENTOrderStatusFieldIndex.EssUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ENTOrderStatusFieldIndex.Rowguid, true); }
			set { SetValue((int)ENTOrderStatusFieldIndex.Rowguid, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'ENTPurchInventoryauditLogEventType'.</summary>
	[Serializable]
	public partial class ENTPurchInventoryauditLogEventTypeEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public ENTPurchInventoryauditLogEventTypeEntity() : base("ENTPurchInventoryauditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ENTPurchInventoryauditLogEventTypeEntity(IEntityFields2 fields) : base("ENTPurchInventoryauditLogEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ENTPurchInventoryauditLogEventTypeEntity</param>
		public ENTPurchInventoryauditLogEventTypeEntity(IValidator validator) : base("ENTPurchInventoryauditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ENTPurchInventoryauditLogEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ENTPurchInventoryauditLogEventTypeRelations Relations { get { return new ENTPurchInventoryauditLogEventTypeRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ENTPurchInventoryauditLogEventTypeRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchInventoryauditLogEventTypeEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.ENTPurchInventoryauditLogEventTypeEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the EieCreatedBy field.</summary>
		public virtual System.String EieCreatedBy
		{
			get { return (System.String)GetValue((int)ENTPurchInventoryauditLogEventTypeFieldIndex.EieCreatedBy, true); }
			set { SetValue((int)ENTPurchInventoryauditLogEventTypeFieldIndex.EieCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the EieCreatedOn field.</summary>
		public virtual System.DateTime EieCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ENTPurchInventoryauditLogEventTypeFieldIndex.EieCreatedOn, true); }
			set { SetValue((int)ENTPurchInventoryauditLogEventTypeFieldIndex.EieCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the EieId field.</summary>
		public virtual System.String EieId
		{
			get { return (System.String)GetValue((int)ENTPurchInventoryauditLogEventTypeFieldIndex.EieId, true); }
			set { SetValue((int)ENTPurchInventoryauditLogEventTypeFieldIndex.EieId, value); }
		}

		/// <summary>Gets / sets the value of the EieName field.</summary>
		public virtual System.String EieName
		{
			get { return (System.String)GetValue((int)ENTPurchInventoryauditLogEventTypeFieldIndex.EieName, true); }
			set { SetValue((int)ENTPurchInventoryauditLogEventTypeFieldIndex.EieName, value); }
		}

		/// <summary>Gets / sets the value of the EieUpdatedBy field.</summary>
		public virtual System.String EieUpdatedBy
		{
			get { return (System.String)GetValue((int)ENTPurchInventoryauditLogEventTypeFieldIndex.EieUpdatedBy, true); }
			set { SetValue((int)ENTPurchInventoryauditLogEventTypeFieldIndex.EieUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the EieUpdatedOn field.</summary>
		public virtual System.DateTime EieUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ENTPurchInventoryauditLogEventTypeFieldIndex.EieUpdatedOn, true); }
			set { SetValue((int)ENTPurchInventoryauditLogEventTypeFieldIndex.EieUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ENTPurchInventoryauditLogEventTypeFieldIndex.Rowguid, true); }
			set { SetValue((int)ENTPurchInventoryauditLogEventTypeFieldIndex.Rowguid, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'ENTSupOrder'.</summary>
	[Serializable]
	public partial class ENTSupOrderEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public ENTSupOrderEntity() : base("ENTSupOrderEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ENTSupOrderEntity(IEntityFields2 fields) : base("ENTSupOrderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ENTSupOrderEntity</param>
		public ENTSupOrderEntity(IValidator validator) : base("ENTSupOrderEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ENTSupOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ENTSupOrderRelations Relations { get { return new ENTSupOrderRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ENTSupOrderRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ENTSupOrderEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.ENTSupOrderEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the CmpId field.</summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)ENTSupOrderFieldIndex.CmpId, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.CmpId, value); }
		}

		/// <summary>Gets / sets the value of the CoyId field.</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)ENTSupOrderFieldIndex.CoyId, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.CoyId, value); }
		}

		/// <summary>Gets / sets the value of the CurId field.</summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)ENTSupOrderFieldIndex.CurId, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.CurId, value); }
		}

		/// <summary>Gets / sets the value of the EpoOrderNo field.</summary>
		public virtual System.String EpoOrderNo
		{
			get { return (System.String)GetValue((int)ENTSupOrderFieldIndex.EpoOrderNo, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EpoOrderNo, value); }
		}

		/// <summary>Gets / sets the value of the EsoAuthorised field.</summary>
		public virtual System.Boolean EsoAuthorised
		{
			get { return (System.Boolean)GetValue((int)ENTSupOrderFieldIndex.EsoAuthorised, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoAuthorised, value); }
		}

		/// <summary>Gets / sets the value of the EsoAuthorisedBy field.</summary>
		public virtual System.String EsoAuthorisedBy
		{
			get { return (System.String)GetValue((int)ENTSupOrderFieldIndex.EsoAuthorisedBy, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoAuthorisedBy, value); }
		}

		/// <summary>Gets / sets the value of the EsoComments field.</summary>
		public virtual System.String EsoComments
		{
			get { return (System.String)GetValue((int)ENTSupOrderFieldIndex.EsoComments, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoComments, value); }
		}

		/// <summary>Gets / sets the value of the EsoCreatedBy field.</summary>
		public virtual System.String EsoCreatedBy
		{
			get { return (System.String)GetValue((int)ENTSupOrderFieldIndex.EsoCreatedBy, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the EsoCreatedOn field.</summary>
		public virtual System.DateTime EsoCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ENTSupOrderFieldIndex.EsoCreatedOn, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the EsoDateEnqReceived field.</summary>
		public virtual System.Nullable<System.DateTime> EsoDateEnqReceived
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ENTSupOrderFieldIndex.EsoDateEnqReceived, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoDateEnqReceived, value); }
		}

		/// <summary>Gets / sets the value of the EsoDateEnqResp field.</summary>
		public virtual System.Nullable<System.DateTime> EsoDateEnqResp
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ENTSupOrderFieldIndex.EsoDateEnqResp, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoDateEnqResp, value); }
		}

		/// <summary>Gets / sets the value of the EsoDateEnqSent field.</summary>
		public virtual System.Nullable<System.DateTime> EsoDateEnqSent
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ENTSupOrderFieldIndex.EsoDateEnqSent, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoDateEnqSent, value); }
		}

		/// <summary>Gets / sets the value of the EsoDateOrdered field.</summary>
		public virtual System.Nullable<System.DateTime> EsoDateOrdered
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ENTSupOrderFieldIndex.EsoDateOrdered, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoDateOrdered, value); }
		}

		/// <summary>Gets / sets the value of the EsoDiscount field.</summary>
		public virtual System.Nullable<System.Decimal> EsoDiscount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ENTSupOrderFieldIndex.EsoDiscount, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoDiscount, value); }
		}

		/// <summary>Gets / sets the value of the EsoEnquired field.</summary>
		public virtual System.Boolean EsoEnquired
		{
			get { return (System.Boolean)GetValue((int)ENTSupOrderFieldIndex.EsoEnquired, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoEnquired, value); }
		}

		/// <summary>Gets / sets the value of the EsoExWorksCountry field.</summary>
		public virtual System.String EsoExWorksCountry
		{
			get { return (System.String)GetValue((int)ENTSupOrderFieldIndex.EsoExWorksCountry, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoExWorksCountry, value); }
		}

		/// <summary>Gets / sets the value of the EsoExWorksDays field.</summary>
		public virtual System.Nullable<System.Int32> EsoExWorksDays
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ENTSupOrderFieldIndex.EsoExWorksDays, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoExWorksDays, value); }
		}

		/// <summary>Gets / sets the value of the EsoExWorksLoc field.</summary>
		public virtual System.String EsoExWorksLoc
		{
			get { return (System.String)GetValue((int)ENTSupOrderFieldIndex.EsoExWorksLoc, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoExWorksLoc, value); }
		}

		/// <summary>Gets / sets the value of the EsoFreightCost field.</summary>
		public virtual System.Nullable<System.Decimal> EsoFreightCost
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ENTSupOrderFieldIndex.EsoFreightCost, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoFreightCost, value); }
		}

		/// <summary>Gets / sets the value of the EsoFull field.</summary>
		public virtual System.Nullable<System.Int32> EsoFull
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ENTSupOrderFieldIndex.EsoFull, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoFull, value); }
		}

		/// <summary>Gets / sets the value of the EsoHazard field.</summary>
		public virtual System.Boolean EsoHazard
		{
			get { return (System.Boolean)GetValue((int)ENTSupOrderFieldIndex.EsoHazard, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoHazard, value); }
		}

		/// <summary>Gets / sets the value of the EsoId field.</summary>
		public virtual System.String EsoId
		{
			get { return (System.String)GetValue((int)ENTSupOrderFieldIndex.EsoId, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoId, value); }
		}

		/// <summary>Gets / sets the value of the EsoIsLinked field.</summary>
		public virtual System.Boolean EsoIsLinked
		{
			get { return (System.Boolean)GetValue((int)ENTSupOrderFieldIndex.EsoIsLinked, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoIsLinked, value); }
		}

		/// <summary>Gets / sets the value of the EsoIsPreferred field.</summary>
		public virtual System.Int32 EsoIsPreferred
		{
			get { return (System.Int32)GetValue((int)ENTSupOrderFieldIndex.EsoIsPreferred, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoIsPreferred, value); }
		}

		/// <summary>Gets / sets the value of the EsoIsProformaRequested field.</summary>
		public virtual System.Boolean EsoIsProformaRequested
		{
			get { return (System.Boolean)GetValue((int)ENTSupOrderFieldIndex.EsoIsProformaRequested, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoIsProformaRequested, value); }
		}

		/// <summary>Gets / sets the value of the EsoNotes field.</summary>
		public virtual System.String EsoNotes
		{
			get { return (System.String)GetValue((int)ENTSupOrderFieldIndex.EsoNotes, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoNotes, value); }
		}

		/// <summary>Gets / sets the value of the EsoOrderDeleted field.</summary>
		public virtual System.Nullable<System.Int32> EsoOrderDeleted
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ENTSupOrderFieldIndex.EsoOrderDeleted, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoOrderDeleted, value); }
		}

		/// <summary>Gets / sets the value of the EsoOrderValidTill field.</summary>
		public virtual System.Nullable<System.DateTime> EsoOrderValidTill
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ENTSupOrderFieldIndex.EsoOrderValidTill, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoOrderValidTill, value); }
		}

		/// <summary>Gets / sets the value of the EsoOrdered field.</summary>
		public virtual System.Nullable<System.Int32> EsoOrdered
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ENTSupOrderFieldIndex.EsoOrdered, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoOrdered, value); }
		}

		/// <summary>Gets / sets the value of the EsoOrderedBy field.</summary>
		public virtual System.String EsoOrderedBy
		{
			get { return (System.String)GetValue((int)ENTSupOrderFieldIndex.EsoOrderedBy, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoOrderedBy, value); }
		}

		/// <summary>Gets / sets the value of the EsoPreferredReason field.</summary>
		public virtual System.String EsoPreferredReason
		{
			get { return (System.String)GetValue((int)ENTSupOrderFieldIndex.EsoPreferredReason, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoPreferredReason, value); }
		}

		/// <summary>Gets / sets the value of the EsoReference field.</summary>
		public virtual System.String EsoReference
		{
			get { return (System.String)GetValue((int)ENTSupOrderFieldIndex.EsoReference, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoReference, value); }
		}

		/// <summary>Gets / sets the value of the EsoSendMail field.</summary>
		public virtual System.Boolean EsoSendMail
		{
			get { return (System.Boolean)GetValue((int)ENTSupOrderFieldIndex.EsoSendMail, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoSendMail, value); }
		}

		/// <summary>Gets / sets the value of the EsoSolcount field.</summary>
		public virtual System.Nullable<System.Int32> EsoSolcount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ENTSupOrderFieldIndex.EsoSolcount, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoSolcount, value); }
		}

		/// <summary>Gets / sets the value of the EsoTotalCost field.</summary>
		public virtual System.Nullable<System.Decimal> EsoTotalCost
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ENTSupOrderFieldIndex.EsoTotalCost, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoTotalCost, value); }
		}

		/// <summary>Gets / sets the value of the EsoUpdatedBy field.</summary>
		public virtual System.String EsoUpdatedBy
		{
			get { return (System.String)GetValue((int)ENTSupOrderFieldIndex.EsoUpdatedBy, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the EsoUpdatedOn field.</summary>
		public virtual System.DateTime EsoUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ENTSupOrderFieldIndex.EsoUpdatedOn, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.EsoUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the PsoId field.</summary>
		public virtual System.String PsoId
		{
			get { return (System.String)GetValue((int)ENTSupOrderFieldIndex.PsoId, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.PsoId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ENTSupOrderFieldIndex.Rowguid, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the SptId field.</summary>
		public virtual System.String SptId
		{
			get { return (System.String)GetValue((int)ENTSupOrderFieldIndex.SptId, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.SptId, value); }
		}

		/// <summary>Gets / sets the value of the SqtId field.</summary>
		public virtual System.String SqtId
		{
			get { return (System.String)GetValue((int)ENTSupOrderFieldIndex.SqtId, true); }
			set { SetValue((int)ENTSupOrderFieldIndex.SqtId, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'PurchasingTracker'.</summary>
	[Serializable]
	public partial class PurchasingTrackerEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public PurchasingTrackerEntity() : base("PurchasingTrackerEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PurchasingTrackerEntity(IEntityFields2 fields) : base("PurchasingTrackerEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PurchasingTrackerEntity</param>
		public PurchasingTrackerEntity(IValidator validator) : base("PurchasingTrackerEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PurchasingTrackerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PurchasingTrackerRelations Relations { get { return new PurchasingTrackerRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PurchasingTrackerRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PurchasingTrackerEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.PurchasingTrackerEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the CmpId field.</summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)PurchasingTrackerFieldIndex.CmpId, true); }
			set { SetValue((int)PurchasingTrackerFieldIndex.CmpId, value); }
		}

		/// <summary>Gets / sets the value of the DepId field.</summary>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)PurchasingTrackerFieldIndex.DepId, true); }
			set { SetValue((int)PurchasingTrackerFieldIndex.DepId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PurchasingTrackerFieldIndex.Rowguid, true); }
			set { SetValue((int)PurchasingTrackerFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the TraEmail field.</summary>
		public virtual System.String TraEmail
		{
			get { return (System.String)GetValue((int)PurchasingTrackerFieldIndex.TraEmail, true); }
			set { SetValue((int)PurchasingTrackerFieldIndex.TraEmail, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'PurchOrderPrioritySort'.</summary>
	[Serializable]
	public partial class PurchOrderPrioritySortEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public PurchOrderPrioritySortEntity() : base("PurchOrderPrioritySortEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PurchOrderPrioritySortEntity(IEntityFields2 fields) : base("PurchOrderPrioritySortEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PurchOrderPrioritySortEntity</param>
		public PurchOrderPrioritySortEntity(IValidator validator) : base("PurchOrderPrioritySortEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PurchOrderPrioritySortEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PurchOrderPrioritySortRelations Relations { get { return new PurchOrderPrioritySortRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PurchOrderPrioritySortRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PurchOrderPrioritySortEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.PurchOrderPrioritySortEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

	}

	/// <summary>Entity class which represents the entity 'Supplier'.</summary>
	[Serializable]
	public partial class SupplierEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public SupplierEntity() : base("SupplierEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SupplierEntity(IEntityFields2 fields) : base("SupplierEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this SupplierEntity</param>
		public SupplierEntity(IValidator validator) : base("SupplierEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SupplierEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static SupplierRelations Relations { get { return new SupplierRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SupplierRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SupplierEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.SupplierEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the CmpId field.</summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.CmpId, true); }
			set { SetValue((int)SupplierFieldIndex.CmpId, value); }
		}

		/// <summary>Gets / sets the value of the PsuAs400Code field.</summary>
		public virtual System.String PsuAs400Code
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.PsuAs400Code, true); }
			set { SetValue((int)SupplierFieldIndex.PsuAs400Code, value); }
		}

		/// <summary>Gets / sets the value of the PsuId field.</summary>
		public virtual System.String PsuId
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.PsuId, true); }
			set { SetValue((int)SupplierFieldIndex.PsuId, value); }
		}

		/// <summary>Gets / sets the value of the PsuUpdatedBy field.</summary>
		public virtual System.String PsuUpdatedBy
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.PsuUpdatedBy, true); }
			set { SetValue((int)SupplierFieldIndex.PsuUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the PsuUpdatedOn field.</summary>
		public virtual System.DateTime PsuUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SupplierFieldIndex.PsuUpdatedOn, true); }
			set { SetValue((int)SupplierFieldIndex.PsuUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SupplierFieldIndex.Rowguid, true); }
			set { SetValue((int)SupplierFieldIndex.Rowguid, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'ParameterDataFilterImplementation'.</summary>
	[Serializable]
	public partial class ParameterDataFilterImplementationEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public ParameterDataFilterImplementationEntity() : base("ParameterDataFilterImplementationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ParameterDataFilterImplementationEntity(IEntityFields2 fields) : base("ParameterDataFilterImplementationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ParameterDataFilterImplementationEntity</param>
		public ParameterDataFilterImplementationEntity(IValidator validator) : base("ParameterDataFilterImplementationEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ParameterDataFilterImplementationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ParameterDataFilterImplementationRelations Relations { get { return new ParameterDataFilterImplementationRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ParameterDataFilterImplementationRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ParameterDataFilterImplementationEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.ParameterDataFilterImplementationEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the PdfDescription field.</summary>
		public virtual System.String PdfDescription
		{
			get { return (System.String)GetValue((int)ParameterDataFilterImplementationFieldIndex.PdfDescription, true); }
			set { SetValue((int)ParameterDataFilterImplementationFieldIndex.PdfDescription, value); }
		}

		/// <summary>Gets / sets the value of the PdfFilterImplementation field.</summary>
		public virtual System.String PdfFilterImplementation
		{
			get { return (System.String)GetValue((int)ParameterDataFilterImplementationFieldIndex.PdfFilterImplementation, true); }
			set { SetValue((int)ParameterDataFilterImplementationFieldIndex.PdfFilterImplementation, value); }
		}

		/// <summary>Gets / sets the value of the PdfId field.</summary>
		public virtual System.String PdfId
		{
			get { return (System.String)GetValue((int)ParameterDataFilterImplementationFieldIndex.PdfId, true); }
			set { SetValue((int)ParameterDataFilterImplementationFieldIndex.PdfId, value); }
		}

		/// <summary>Gets / sets the value of the PdfTitle field.</summary>
		public virtual System.String PdfTitle
		{
			get { return (System.String)GetValue((int)ParameterDataFilterImplementationFieldIndex.PdfTitle, true); }
			set { SetValue((int)ParameterDataFilterImplementationFieldIndex.PdfTitle, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ParameterDataFilterImplementationFieldIndex.Rowguid, true); }
			set { SetValue((int)ParameterDataFilterImplementationFieldIndex.Rowguid, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'ReportGroupPermission'.</summary>
	[Serializable]
	public partial class ReportGroupPermissionEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public ReportGroupPermissionEntity() : base("ReportGroupPermissionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ReportGroupPermissionEntity(IEntityFields2 fields) : base("ReportGroupPermissionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ReportGroupPermissionEntity</param>
		public ReportGroupPermissionEntity(IValidator validator) : base("ReportGroupPermissionEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ReportGroupPermissionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ReportGroupPermissionRelations Relations { get { return new ReportGroupPermissionRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ReportGroupPermissionRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ReportGroupPermissionEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.ReportGroupPermissionEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the RoleIdentifier field.</summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)ReportGroupPermissionFieldIndex.RoleIdentifier, true); }
			set { SetValue((int)ReportGroupPermissionFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ReportGroupPermissionFieldIndex.Rowguid, true); }
			set { SetValue((int)ReportGroupPermissionFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the RpgId field.</summary>
		public virtual System.String RpgId
		{
			get { return (System.String)GetValue((int)ReportGroupPermissionFieldIndex.RpgId, true); }
			set { SetValue((int)ReportGroupPermissionFieldIndex.RpgId, value); }
		}

		/// <summary>Gets / sets the value of the RpgpermissionId field.</summary>
		public virtual System.String RpgpermissionId
		{
			get { return (System.String)GetValue((int)ReportGroupPermissionFieldIndex.RpgpermissionId, true); }
			set { SetValue((int)ReportGroupPermissionFieldIndex.RpgpermissionId, value); }
		}

		/// <summary>Gets / sets the value of the SubGroupAccess field.</summary>
		public virtual System.Nullable<System.Boolean> SubGroupAccess
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ReportGroupPermissionFieldIndex.SubGroupAccess, true); }
			set { SetValue((int)ReportGroupPermissionFieldIndex.SubGroupAccess, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'RiskAssessmentGeneralHazards'.</summary>
	[Serializable]
	public partial class RiskAssessmentGeneralHazardsEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public RiskAssessmentGeneralHazardsEntity() : base("RiskAssessmentGeneralHazardsEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RiskAssessmentGeneralHazardsEntity(IEntityFields2 fields) : base("RiskAssessmentGeneralHazardsEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this RiskAssessmentGeneralHazardsEntity</param>
		public RiskAssessmentGeneralHazardsEntity(IValidator validator) : base("RiskAssessmentGeneralHazardsEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RiskAssessmentGeneralHazardsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static RiskAssessmentGeneralHazardsRelations Relations { get { return new RiskAssessmentGeneralHazardsRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RiskAssessmentGeneralHazardsRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentGeneralHazardsEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.RiskAssessmentGeneralHazardsEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the RagId field.</summary>
		public virtual System.String RagId
		{
			get { return (System.String)GetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RagId, true); }
			set { SetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RagId, value); }
		}

		/// <summary>Gets / sets the value of the RghActive field.</summary>
		public virtual System.Boolean RghActive
		{
			get { return (System.Boolean)GetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghActive, true); }
			set { SetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghActive, value); }
		}

		/// <summary>Gets / sets the value of the RghConsequences field.</summary>
		public virtual System.String RghConsequences
		{
			get { return (System.String)GetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghConsequences, true); }
			set { SetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghConsequences, value); }
		}

		/// <summary>Gets / sets the value of the RghControls field.</summary>
		public virtual System.String RghControls
		{
			get { return (System.String)GetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghControls, true); }
			set { SetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghControls, value); }
		}

		/// <summary>Gets / sets the value of the RghDescription field.</summary>
		public virtual System.String RghDescription
		{
			get { return (System.String)GetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghDescription, true); }
			set { SetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghDescription, value); }
		}

		/// <summary>Gets / sets the value of the RghId field.</summary>
		public virtual System.String RghId
		{
			get { return (System.String)GetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghId, true); }
			set { SetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghId, value); }
		}

		/// <summary>Gets / sets the value of the RghLevel field.</summary>
		public virtual System.Nullable<System.Int32> RghLevel
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghLevel, true); }
			set { SetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghLevel, value); }
		}

		/// <summary>Gets / sets the value of the RghLikelihood field.</summary>
		public virtual System.String RghLikelihood
		{
			get { return (System.String)GetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghLikelihood, true); }
			set { SetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghLikelihood, value); }
		}

		/// <summary>Gets / sets the value of the RghNo field.</summary>
		public virtual System.Int32 RghNo
		{
			get { return (System.Int32)GetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghNo, true); }
			set { SetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghNo, value); }
		}

		/// <summary>Gets / sets the value of the RghSeverity field.</summary>
		public virtual System.String RghSeverity
		{
			get { return (System.String)GetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghSeverity, true); }
			set { SetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghSeverity, value); }
		}

		/// <summary>Gets / sets the value of the RghUpdatedBy field.</summary>
		public virtual System.String RghUpdatedBy
		{
			get { return (System.String)GetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghUpdatedBy, true); }
			set { SetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the RghUpdatedOn field.</summary>
		public virtual System.Nullable<System.DateTime> RghUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghUpdatedOn, true); }
			set { SetValue((int)RiskAssessmentGeneralHazardsFieldIndex.RghUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RiskAssessmentGeneralHazardsFieldIndex.Rowguid, true); }
			set { SetValue((int)RiskAssessmentGeneralHazardsFieldIndex.Rowguid, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'UserTaskDataType'.</summary>
	[Serializable]
	public partial class UserTaskDataTypeEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public UserTaskDataTypeEntity() : base("UserTaskDataTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserTaskDataTypeEntity(IEntityFields2 fields) : base("UserTaskDataTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this UserTaskDataTypeEntity</param>
		public UserTaskDataTypeEntity(IValidator validator) : base("UserTaskDataTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserTaskDataTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static UserTaskDataTypeRelations Relations { get { return new UserTaskDataTypeRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserTaskDataTypeRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserTaskDataTypeEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.UserTaskDataTypeEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the Active field.</summary>
		public virtual System.Boolean Active
		{
			get { return (System.Boolean)GetValue((int)UserTaskDataTypeFieldIndex.Active, true); }
			set { SetValue((int)UserTaskDataTypeFieldIndex.Active, value); }
		}

		/// <summary>Gets / sets the value of the CanBeAdditional field.</summary>
		public virtual System.Boolean CanBeAdditional
		{
			get { return (System.Boolean)GetValue((int)UserTaskDataTypeFieldIndex.CanBeAdditional, true); }
			set { SetValue((int)UserTaskDataTypeFieldIndex.CanBeAdditional, value); }
		}

		/// <summary>Gets / sets the value of the CanBeResponse field.</summary>
		public virtual System.Boolean CanBeResponse
		{
			get { return (System.Boolean)GetValue((int)UserTaskDataTypeFieldIndex.CanBeResponse, true); }
			set { SetValue((int)UserTaskDataTypeFieldIndex.CanBeResponse, value); }
		}

		/// <summary>Gets / sets the value of the CreatedBy field.</summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)UserTaskDataTypeFieldIndex.CreatedBy, true); }
			set { SetValue((int)UserTaskDataTypeFieldIndex.CreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CreatedOn field.</summary>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)UserTaskDataTypeFieldIndex.CreatedOn, true); }
			set { SetValue((int)UserTaskDataTypeFieldIndex.CreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the Description field.</summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)UserTaskDataTypeFieldIndex.Description, true); }
			set { SetValue((int)UserTaskDataTypeFieldIndex.Description, value); }
		}

		/// <summary>Gets / sets the value of the Id field.</summary>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)UserTaskDataTypeFieldIndex.Id, true); }
			set { SetValue((int)UserTaskDataTypeFieldIndex.Id, value); }
		}

		/// <summary>Gets / sets the value of the JsonLayout field.</summary>
		public virtual System.String JsonLayout
		{
			get { return (System.String)GetValue((int)UserTaskDataTypeFieldIndex.JsonLayout, true); }
			set { SetValue((int)UserTaskDataTypeFieldIndex.JsonLayout, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserTaskDataTypeFieldIndex.Rowguid, true); }
			set { SetValue((int)UserTaskDataTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the TypeId field.</summary>
		public virtual System.Int32 TypeId
		{
			get { return (System.Int32)GetValue((int)UserTaskDataTypeFieldIndex.TypeId, true); }
			set { SetValue((int)UserTaskDataTypeFieldIndex.TypeId, value); }
		}

		/// <summary>Gets / sets the value of the UpdatedBy field.</summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)UserTaskDataTypeFieldIndex.UpdatedBy, true); }
			set { SetValue((int)UserTaskDataTypeFieldIndex.UpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the UpdatedOn field.</summary>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)UserTaskDataTypeFieldIndex.UpdatedOn, true); }
			set { SetValue((int)UserTaskDataTypeFieldIndex.UpdatedOn, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'FleetDepartment'.</summary>
	[Serializable]
	public partial class FleetDepartmentEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public FleetDepartmentEntity() : base("FleetDepartmentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FleetDepartmentEntity(IEntityFields2 fields) : base("FleetDepartmentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this FleetDepartmentEntity</param>
		public FleetDepartmentEntity(IValidator validator) : base("FleetDepartmentEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FleetDepartmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static FleetDepartmentRelations Relations { get { return new FleetDepartmentRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FleetDepartmentRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FleetDepartmentEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.FleetDepartmentEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the DepId field.</summary>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)FleetDepartmentFieldIndex.DepId, true); }
			set { SetValue((int)FleetDepartmentFieldIndex.DepId, value); }
		}

		/// <summary>Gets / sets the value of the FldId field.</summary>
		public virtual System.String FldId
		{
			get { return (System.String)GetValue((int)FleetDepartmentFieldIndex.FldId, true); }
			set { SetValue((int)FleetDepartmentFieldIndex.FldId, value); }
		}

		/// <summary>Gets / sets the value of the FltId field.</summary>
		public virtual System.String FltId
		{
			get { return (System.String)GetValue((int)FleetDepartmentFieldIndex.FltId, true); }
			set { SetValue((int)FleetDepartmentFieldIndex.FltId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FleetDepartmentFieldIndex.Rowguid, true); }
			set { SetValue((int)FleetDepartmentFieldIndex.Rowguid, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'InspectionFinding'.</summary>
	[Serializable]
	public partial class InspectionFindingEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public InspectionFindingEntity() : base("InspectionFindingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InspectionFindingEntity(IEntityFields2 fields) : base("InspectionFindingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this InspectionFindingEntity</param>
		public InspectionFindingEntity(IValidator validator) : base("InspectionFindingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InspectionFindingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static InspectionFindingRelations Relations { get { return new InspectionFindingRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InspectionFindingRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InspectionFindingEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.InspectionFindingEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the DefAcono field.</summary>
		public virtual System.String DefAcono
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefAcono, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefAcono, value); }
		}

		/// <summary>Gets / sets the value of the DefActriskrating field.</summary>
		public virtual System.String DefActriskrating
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefActriskrating, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefActriskrating, value); }
		}

		/// <summary>Gets / sets the value of the DefClearedBy field.</summary>
		public virtual System.String DefClearedBy
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefClearedBy, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefClearedBy, value); }
		}

		/// <summary>Gets / sets the value of the DefCompanyReply field.</summary>
		public virtual System.String DefCompanyReply
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefCompanyReply, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefCompanyReply, value); }
		}

		/// <summary>Gets / sets the value of the DefDatClear field.</summary>
		public virtual global::System.Nullable<global::System.DateTime> DefDatClear
		{
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)InspectionFindingFieldIndex.DefDatClear, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefDatClear, value); }
		}

		/// <summary>Gets / sets the value of the DefDatIss field.</summary>
		public virtual global::System.Nullable<global::System.DateTime> DefDatIss
		{
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)InspectionFindingFieldIndex.DefDatIss, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefDatIss, value); }
		}

		/// <summary>Gets / sets the value of the DefDeleted field.</summary>
		public virtual global::System.Nullable<System.Boolean> DefDeleted
		{
			get { return (global::System.Nullable<System.Boolean>)GetValue((int)InspectionFindingFieldIndex.DefDeleted, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefDeleted, value); }
		}

		/// <summary>Gets / sets the value of the DefDetails field.</summary>
		public virtual System.String DefDetails
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefDetails, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefDetails, value); }
		}

		/// <summary>Gets / sets the value of the DefDirSubAct field.</summary>
		public virtual System.String DefDirSubAct
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefDirSubAct, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefDirSubAct, value); }
		}

		/// <summary>Gets / sets the value of the DefDirSubCond field.</summary>
		public virtual System.String DefDirSubCond
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefDirSubCond, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefDirSubCond, value); }
		}

		/// <summary>Gets / sets the value of the DefDueDate field.</summary>
		public virtual global::System.Nullable<global::System.DateTime> DefDueDate
		{
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)InspectionFindingFieldIndex.DefDueDate, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefDueDate, value); }
		}

		/// <summary>Gets / sets the value of the DefId field.</summary>
		public virtual System.String DefId
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefId, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefId, value); }
		}

		/// <summary>Gets / sets the value of the DefInspRefNo field.</summary>
		public virtual global::System.Nullable<System.Int16> DefInspRefNo
		{
			get { return (global::System.Nullable<System.Int16>)GetValue((int)InspectionFindingFieldIndex.DefInspRefNo, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefInspRefNo, value); }
		}

		/// <summary>Gets / sets the value of the DefIsm field.</summary>
		public virtual global::System.Nullable<System.Boolean> DefIsm
		{
			get { return (global::System.Nullable<System.Boolean>)GetValue((int)InspectionFindingFieldIndex.DefIsm, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefIsm, value); }
		}

		/// <summary>Gets / sets the value of the DefIsmId field.</summary>
		public virtual System.String DefIsmId
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefIsmId, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefIsmId, value); }
		}

		/// <summary>Gets / sets the value of the DefIsmcode field.</summary>
		public virtual System.String DefIsmcode
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefIsmcode, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefIsmcode, value); }
		}

		/// <summary>Gets / sets the value of the DefJustification field.</summary>
		public virtual System.String DefJustification
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefJustification, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefJustification, value); }
		}

		/// <summary>Gets / sets the value of the DefPif field.</summary>
		public virtual System.String DefPif
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefPif, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefPif, value); }
		}

		/// <summary>Gets / sets the value of the DefPotriskrating field.</summary>
		public virtual System.String DefPotriskrating
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefPotriskrating, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefPotriskrating, value); }
		}

		/// <summary>Gets / sets the value of the DefPscAction field.</summary>
		public virtual System.String DefPscAction
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefPscAction, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefPscAction, value); }
		}

		/// <summary>Gets / sets the value of the DefPscGroupCode field.</summary>
		public virtual System.String DefPscGroupCode
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefPscGroupCode, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefPscGroupCode, value); }
		}

		/// <summary>Gets / sets the value of the DefRaiseTechnicalDefect field.</summary>
		public virtual global::System.Nullable<System.Boolean> DefRaiseTechnicalDefect
		{
			get { return (global::System.Nullable<System.Boolean>)GetValue((int)InspectionFindingFieldIndex.DefRaiseTechnicalDefect, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefRaiseTechnicalDefect, value); }
		}

		/// <summary>Gets / sets the value of the DefRank field.</summary>
		public virtual System.String DefRank
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefRank, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefRank, value); }
		}

		/// <summary>Gets / sets the value of the DefRoleId field.</summary>
		public virtual System.String DefRoleId
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefRoleId, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefRoleId, value); }
		}

		/// <summary>Gets / sets the value of the DefRootConManFail field.</summary>
		public virtual System.String DefRootConManFail
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefRootConManFail, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefRootConManFail, value); }
		}

		/// <summary>Gets / sets the value of the DefRootHumFact field.</summary>
		public virtual System.String DefRootHumFact
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefRootHumFact, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefRootHumFact, value); }
		}

		/// <summary>Gets / sets the value of the DefRootJobFact field.</summary>
		public virtual System.String DefRootJobFact
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefRootJobFact, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefRootJobFact, value); }
		}

		/// <summary>Gets / sets the value of the DefSirNo field.</summary>
		public virtual System.String DefSirNo
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefSirNo, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefSirNo, value); }
		}

		/// <summary>Gets / sets the value of the DefThirdPartyPosition field.</summary>
		public virtual System.String DefThirdPartyPosition
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefThirdPartyPosition, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefThirdPartyPosition, value); }
		}

		/// <summary>Gets / sets the value of the DefUpdatedBy field.</summary>
		public virtual System.String DefUpdatedBy
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DefUpdatedBy, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the DefUpdatedOn field.</summary>
		public virtual global::System.Nullable<global::System.DateTime> DefUpdatedOn
		{
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)InspectionFindingFieldIndex.DefUpdatedOn, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DefUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the DtpId field.</summary>
		public virtual System.String DtpId
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DtpId, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DtpId, value); }
		}

		/// <summary>Gets / sets the value of the DwoId field.</summary>
		public virtual System.String DwoId
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.DwoId, true); }
			set { SetValue((int)InspectionFindingFieldIndex.DwoId, value); }
		}

		/// <summary>Gets / sets the value of the IalIdCategory field.</summary>
		public virtual System.String IalIdCategory
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.IalIdCategory, true); }
			set { SetValue((int)InspectionFindingFieldIndex.IalIdCategory, value); }
		}

		/// <summary>Gets / sets the value of the IalIdStatus field.</summary>
		public virtual System.String IalIdStatus
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.IalIdStatus, true); }
			set { SetValue((int)InspectionFindingFieldIndex.IalIdStatus, value); }
		}

		/// <summary>Gets / sets the value of the IcrId field.</summary>
		public virtual System.String IcrId
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.IcrId, true); }
			set { SetValue((int)InspectionFindingFieldIndex.IcrId, value); }
		}

		/// <summary>Gets / sets the value of the NtyId field.</summary>
		public virtual System.String NtyId
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.NtyId, true); }
			set { SetValue((int)InspectionFindingFieldIndex.NtyId, value); }
		}

		/// <summary>Gets / sets the value of the PgrId field.</summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.PgrId, true); }
			set { SetValue((int)InspectionFindingFieldIndex.PgrId, value); }
		}

		/// <summary>Gets / sets the value of the PtrId field.</summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.PtrId, true); }
			set { SetValue((int)InspectionFindingFieldIndex.PtrId, value); }
		}

		/// <summary>Gets / sets the value of the RmcId field.</summary>
		public virtual System.String RmcId
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.RmcId, true); }
			set { SetValue((int)InspectionFindingFieldIndex.RmcId, value); }
		}

		/// <summary>Gets / sets the value of the RnkId field.</summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.RnkId, true); }
			set { SetValue((int)InspectionFindingFieldIndex.RnkId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual global::System.Guid Rowguid
		{
			get { return (global::System.Guid)GetValue((int)InspectionFindingFieldIndex.Rowguid, true); }
			set { SetValue((int)InspectionFindingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the VesId field.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.VesId, true); }
			set { SetValue((int)InspectionFindingFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets the value of the ViqId field.</summary>
		public virtual System.String ViqId
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.ViqId, true); }
			set { SetValue((int)InspectionFindingFieldIndex.ViqId, value); }
		}

		/// <summary>Gets / sets the value of the ViqTmsakpi field.</summary>
		public virtual System.String ViqTmsakpi
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.ViqTmsakpi, true); }
			set { SetValue((int)InspectionFindingFieldIndex.ViqTmsakpi, value); }
		}

		/// <summary>Gets / sets the value of the VisId field.</summary>
		public virtual System.String VisId
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.VisId, true); }
			set { SetValue((int)InspectionFindingFieldIndex.VisId, value); }
		}

		/// <summary>Gets / sets the value of the VlkIdResponsibility field.</summary>
		public virtual System.String VlkIdResponsibility
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.VlkIdResponsibility, true); }
			set { SetValue((int)InspectionFindingFieldIndex.VlkIdResponsibility, value); }
		}

		/// <summary>Gets / sets the value of the VstId field.</summary>
		public virtual System.String VstId
		{
			get { return (System.String)GetValue((int)InspectionFindingFieldIndex.VstId, true); }
			set { SetValue((int)InspectionFindingFieldIndex.VstId, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'LatestActualPositionEntity'.</summary>
	[Serializable]
	public partial class LatestActualPositionEntityEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public LatestActualPositionEntityEntity() : base("LatestActualPositionEntityEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public LatestActualPositionEntityEntity(IEntityFields2 fields) : base("LatestActualPositionEntityEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this LatestActualPositionEntityEntity</param>
		public LatestActualPositionEntityEntity(IValidator validator) : base("LatestActualPositionEntityEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected LatestActualPositionEntityEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static LatestActualPositionEntityRelations Relations { get { return new LatestActualPositionEntityRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new LatestActualPositionEntityRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(LatestActualPositionEntityEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.LatestActualPositionEntityEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the LatestDate field.</summary>
		public virtual System.Nullable<System.DateTime> LatestDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LatestActualPositionEntityFieldIndex.LatestDate, true); }
			set { SetValue((int)LatestActualPositionEntityFieldIndex.LatestDate, value); }
		}

		/// <summary>Gets / sets the value of the PosId field.</summary>
		public virtual System.String PosId
		{
			get { return (System.String)GetValue((int)LatestActualPositionEntityFieldIndex.PosId, true); }
			set { SetValue((int)LatestActualPositionEntityFieldIndex.PosId, value); }
		}

		/// <summary>Gets / sets the value of the VesId field.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)LatestActualPositionEntityFieldIndex.VesId, true); }
			set { SetValue((int)LatestActualPositionEntityFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets the value of the VoyId field.</summary>
		public virtual System.String VoyId
		{
			get { return (System.String)GetValue((int)LatestActualPositionEntityFieldIndex.VoyId, true); }
			set { SetValue((int)LatestActualPositionEntityFieldIndex.VoyId, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'VesselCertificateMasterTypeRelation'.</summary>
	[Serializable]
	public partial class VesselCertificateMasterTypeRelationEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public VesselCertificateMasterTypeRelationEntity() : base("VesselCertificateMasterTypeRelationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselCertificateMasterTypeRelationEntity(IEntityFields2 fields) : base("VesselCertificateMasterTypeRelationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this VesselCertificateMasterTypeRelationEntity</param>
		public VesselCertificateMasterTypeRelationEntity(IValidator validator) : base("VesselCertificateMasterTypeRelationEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselCertificateMasterTypeRelationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesselCertificateMasterTypeRelationRelations Relations { get { return new VesselCertificateMasterTypeRelationRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselCertificateMasterTypeRelationRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateMasterTypeRelationEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.VesselCertificateMasterTypeRelationEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the CrtId field.</summary>
		public virtual System.String CrtId
		{
			get { return (System.String)GetValue((int)VesselCertificateMasterTypeRelationFieldIndex.CrtId, true); }
			set { SetValue((int)VesselCertificateMasterTypeRelationFieldIndex.CrtId, value); }
		}

		/// <summary>Gets / sets the value of the CrtIsPartial field.</summary>
		public virtual System.Nullable<System.Boolean> CrtIsPartial
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselCertificateMasterTypeRelationFieldIndex.CrtIsPartial, true); }
			set { SetValue((int)VesselCertificateMasterTypeRelationFieldIndex.CrtIsPartial, value); }
		}

		/// <summary>Gets / sets the value of the CrtTypeCreatedBy field.</summary>
		public virtual System.String CrtTypeCreatedBy
		{
			get { return (System.String)GetValue((int)VesselCertificateMasterTypeRelationFieldIndex.CrtTypeCreatedBy, true); }
			set { SetValue((int)VesselCertificateMasterTypeRelationFieldIndex.CrtTypeCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CrtTypeCreatedOn field.</summary>
		public virtual System.Nullable<System.DateTime> CrtTypeCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCertificateMasterTypeRelationFieldIndex.CrtTypeCreatedOn, true); }
			set { SetValue((int)VesselCertificateMasterTypeRelationFieldIndex.CrtTypeCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CrtTypeDelete field.</summary>
		public virtual System.Nullable<System.Boolean> CrtTypeDelete
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselCertificateMasterTypeRelationFieldIndex.CrtTypeDelete, true); }
			set { SetValue((int)VesselCertificateMasterTypeRelationFieldIndex.CrtTypeDelete, value); }
		}

		/// <summary>Gets / sets the value of the CrtTypeUpdatedBy field.</summary>
		public virtual System.String CrtTypeUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselCertificateMasterTypeRelationFieldIndex.CrtTypeUpdatedBy, true); }
			set { SetValue((int)VesselCertificateMasterTypeRelationFieldIndex.CrtTypeUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CrtTypeUpdatedOn field.</summary>
		public virtual System.Nullable<System.DateTime> CrtTypeUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCertificateMasterTypeRelationFieldIndex.CrtTypeUpdatedOn, true); }
			set { SetValue((int)VesselCertificateMasterTypeRelationFieldIndex.CrtTypeUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CrtTypeid field.</summary>
		public virtual System.String CrtTypeid
		{
			get { return (System.String)GetValue((int)VesselCertificateMasterTypeRelationFieldIndex.CrtTypeid, true); }
			set { SetValue((int)VesselCertificateMasterTypeRelationFieldIndex.CrtTypeid, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselCertificateMasterTypeRelationFieldIndex.Rowguid, true); }
			set { SetValue((int)VesselCertificateMasterTypeRelationFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the VgtId field.</summary>
		public virtual System.String VgtId
		{
			get { return (System.String)GetValue((int)VesselCertificateMasterTypeRelationFieldIndex.VgtId, true); }
			set { SetValue((int)VesselCertificateMasterTypeRelationFieldIndex.VgtId, value); }
		}

		/// <summary>Gets / sets the value of the VtyId field.</summary>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)VesselCertificateMasterTypeRelationFieldIndex.VtyId, true); }
			set { SetValue((int)VesselCertificateMasterTypeRelationFieldIndex.VtyId, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'VesselCertificateRelation'.</summary>
	[Serializable]
	public partial class VesselCertificateRelationEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public VesselCertificateRelationEntity() : base("VesselCertificateRelationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselCertificateRelationEntity(IEntityFields2 fields) : base("VesselCertificateRelationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this VesselCertificateRelationEntity</param>
		public VesselCertificateRelationEntity(IValidator validator) : base("VesselCertificateRelationEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselCertificateRelationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesselCertificateRelationRelations Relations { get { return new VesselCertificateRelationRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselCertificateRelationRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateRelationEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.VesselCertificateRelationEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the ChildCrtId field.</summary>
		public virtual System.String ChildCrtId
		{
			get { return (System.String)GetValue((int)VesselCertificateRelationFieldIndex.ChildCrtId, true); }
			set { SetValue((int)VesselCertificateRelationFieldIndex.ChildCrtId, value); }
		}

		/// <summary>Gets / sets the value of the ParentCrtId field.</summary>
		public virtual System.String ParentCrtId
		{
			get { return (System.String)GetValue((int)VesselCertificateRelationFieldIndex.ParentCrtId, true); }
			set { SetValue((int)VesselCertificateRelationFieldIndex.ParentCrtId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselCertificateRelationFieldIndex.Rowguid, true); }
			set { SetValue((int)VesselCertificateRelationFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the VcrCreatedBy field.</summary>
		public virtual System.String VcrCreatedBy
		{
			get { return (System.String)GetValue((int)VesselCertificateRelationFieldIndex.VcrCreatedBy, true); }
			set { SetValue((int)VesselCertificateRelationFieldIndex.VcrCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the VcrCreatedOn field.</summary>
		public virtual System.Nullable<System.DateTime> VcrCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCertificateRelationFieldIndex.VcrCreatedOn, true); }
			set { SetValue((int)VesselCertificateRelationFieldIndex.VcrCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the VcrId field.</summary>
		public virtual System.String VcrId
		{
			get { return (System.String)GetValue((int)VesselCertificateRelationFieldIndex.VcrId, true); }
			set { SetValue((int)VesselCertificateRelationFieldIndex.VcrId, value); }
		}

		/// <summary>Gets / sets the value of the VcrUpdatedBy field.</summary>
		public virtual System.String VcrUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselCertificateRelationFieldIndex.VcrUpdatedBy, true); }
			set { SetValue((int)VesselCertificateRelationFieldIndex.VcrUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the VcrUpdatedOn field.</summary>
		public virtual System.Nullable<System.DateTime> VcrUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCertificateRelationFieldIndex.VcrUpdatedOn, true); }
			set { SetValue((int)VesselCertificateRelationFieldIndex.VcrUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the VcrUpdatedUtcdate field.</summary>
		public virtual System.Nullable<System.DateTime> VcrUpdatedUtcdate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCertificateRelationFieldIndex.VcrUpdatedUtcdate, true); }
			set { SetValue((int)VesselCertificateRelationFieldIndex.VcrUpdatedUtcdate, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'WeeklyMinuteAuditEventType'.</summary>
	[Serializable]
	public partial class WeeklyMinuteAuditEventTypeEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public WeeklyMinuteAuditEventTypeEntity() : base("WeeklyMinuteAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public WeeklyMinuteAuditEventTypeEntity(IEntityFields2 fields) : base("WeeklyMinuteAuditEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this WeeklyMinuteAuditEventTypeEntity</param>
		public WeeklyMinuteAuditEventTypeEntity(IValidator validator) : base("WeeklyMinuteAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WeeklyMinuteAuditEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static WeeklyMinuteAuditEventTypeRelations Relations { get { return new WeeklyMinuteAuditEventTypeRelations(); } }

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new WeeklyMinuteAuditEventTypeRelations().GetAllRelations();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WeeklyMinuteAuditEventTypeEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.WeeklyMinuteAuditEventTypeEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)WeeklyMinuteAuditEventTypeFieldIndex.Rowguid, true); }
			set { SetValue((int)WeeklyMinuteAuditEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the WaeCreatedBy field.</summary>
		public virtual System.String WaeCreatedBy
		{
			get { return (System.String)GetValue((int)WeeklyMinuteAuditEventTypeFieldIndex.WaeCreatedBy, true); }
			set { SetValue((int)WeeklyMinuteAuditEventTypeFieldIndex.WaeCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the WaeCreatedOn field.</summary>
		public virtual System.DateTime WaeCreatedOn
		{
			get { return (System.DateTime)GetValue((int)WeeklyMinuteAuditEventTypeFieldIndex.WaeCreatedOn, true); }
			set { SetValue((int)WeeklyMinuteAuditEventTypeFieldIndex.WaeCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the WaeId field.</summary>
		public virtual System.String WaeId
		{
			get { return (System.String)GetValue((int)WeeklyMinuteAuditEventTypeFieldIndex.WaeId, true); }
			set { SetValue((int)WeeklyMinuteAuditEventTypeFieldIndex.WaeId, value); }
		}

		/// <summary>Gets / sets the value of the WaeName field.</summary>
		public virtual System.String WaeName
		{
			get { return (System.String)GetValue((int)WeeklyMinuteAuditEventTypeFieldIndex.WaeName, true); }
			set { SetValue((int)WeeklyMinuteAuditEventTypeFieldIndex.WaeName, value); }
		}

		/// <summary>Gets / sets the value of the WaeUpdatedBy field.</summary>
		public virtual System.String WaeUpdatedBy
		{
			get { return (System.String)GetValue((int)WeeklyMinuteAuditEventTypeFieldIndex.WaeUpdatedBy, true); }
			set { SetValue((int)WeeklyMinuteAuditEventTypeFieldIndex.WaeUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the WaeUpdatedOn field.</summary>
		public virtual System.DateTime WaeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)WeeklyMinuteAuditEventTypeFieldIndex.WaeUpdatedOn, true); }
			set { SetValue((int)WeeklyMinuteAuditEventTypeFieldIndex.WaeUpdatedOn, value); }
		}

	}

}
