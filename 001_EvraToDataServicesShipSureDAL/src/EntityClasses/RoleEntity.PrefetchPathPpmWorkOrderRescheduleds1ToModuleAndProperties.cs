using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'Role'.<br/><br/></summary>
	public partial class RoleEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch entities related to an Entity of this type and returns the related entities as an EntityCollection, which will be populated with the next 'level' of Entities of type PpmWorkOrderRescheduledEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderRescheduleds1 { get { return new PrefetchPathElement2(new EntityCollection<PpmWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderRescheduledEntityFactory))), (IEntityRelation)GetRelationsForField("PpmWorkOrderRescheduleds1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, 0, null, null, null, null, "PpmWorkOrderRescheduleds1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch entities related to an Entity of this type and returns the related entities as an EntityCollection, which will be populated with the next 'level' of Entities of type OrderAuditLogEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderAuditLogs { get { return new PrefetchPathElement2(new EntityCollection<OrderAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("OrderAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderAuditLogEntity, 0, null, null, null, null, "OrderAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch entities related to an Entity of this type and returns the related entities as an EntityCollection, which will be populated with the next 'level' of Entities of type OrderAuthorisationEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderAuthorisations { get { return new PrefetchPathElement2(new EntityCollection<OrderAuthorisationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderAuthorisationEntityFactory))), (IEntityRelation)GetRelationsForField("OrderAuthorisations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderAuthorisationEntity, 0, null, null, null, null, "OrderAuthorisations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch entities related to an Entity of this type and returns the related entities as an EntityCollection, which will be populated with the next 'level' of Entities of type OrderNoteEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderNotes { get { return new PrefetchPathElement2(new EntityCollection<OrderNoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderNoteEntityFactory))), (IEntityRelation)GetRelationsForField("OrderNotes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderNoteEntity, 0, null, null, null, null, "OrderNotes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch entities related to an Entity of this type and returns the related entities as an EntityCollection, which will be populated with the next 'level' of Entities of type ReportGroupPermissionEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathReportGroupPermissions { get { return new PrefetchPathElement2(new EntityCollection<ReportGroupPermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportGroupPermissionEntityFactory))), (IEntityRelation)GetRelationsForField("ReportGroupPermissions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportGroupPermissionEntity, 0, null, null, null, null, "ReportGroupPermissions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch entities related to an Entity of this type and returns the related entities as an EntityCollection, which will be populated with the next 'level' of Entities of type RptAuditEventLogEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathRptAuditEventLogs { get { return new PrefetchPathElement2(new EntityCollection<RptAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RptAuditEventLogEntityFactory))), (IEntityRelation)GetRelationsForField("RptAuditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptAuditEventLogEntity, 0, null, null, null, null, "RptAuditEventLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch entities related to an Entity of this type and returns the related entities as an EntityCollection, which will be populated with the next 'level' of Entities of type RptReportRolePermissionEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathRptReportRolePermissions { get { return new PrefetchPathElement2(new EntityCollection<RptReportRolePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RptReportRolePermissionEntityFactory))), (IEntityRelation)GetRelationsForField("RptReportRolePermissions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptReportRolePermissionEntity, 0, null, null, null, null, "RptReportRolePermissions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch entities related to an Entity of this type and returns the related entities as an EntityCollection, which will be populated with the next 'level' of Entities of type ControlRolePermissionEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathControlRolePermissions { get { return new PrefetchPathElement2(new EntityCollection<ControlRolePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ControlRolePermissionEntityFactory))), (IEntityRelation)GetRelationsForField("ControlRolePermissions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ControlRolePermissionEntity, 0, null, null, null, null, "ControlRolePermissions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch entities related to an Entity of this type and returns the related entities as an EntityCollection, which will be populated with the next 'level' of Entities of type ModuleRolePermissionEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathModuleRolePermissions { get { return new PrefetchPathElement2(new EntityCollection<ModuleRolePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ModuleRolePermissionEntityFactory))), (IEntityRelation)GetRelationsForField("ModuleRolePermissions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ModuleRolePermissionEntity, 0, null, null, null, null, "ModuleRolePermissions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch entities related to an Entity of this type and returns the related entities as an EntityCollection, which will be populated with the next 'level' of Entities of type SecMenuRoleRightEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathSecMenuRoleRights { get { return new PrefetchPathElement2(new EntityCollection<SecMenuRoleRightEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecMenuRoleRightEntityFactory))), (IEntityRelation)GetRelationsForField("SecMenuRoleRights")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecMenuRoleRightEntity, 0, null, null, null, null, "SecMenuRoleRights", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch entities related to an Entity of this type and returns the related entities as an EntityCollection, which will be populated with the next 'level' of Entities of type SecRoleCrwRankMappingEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathSecRoleCrwRankMappings { get { return new PrefetchPathElement2(new EntityCollection<SecRoleCrwRankMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecRoleCrwRankMappingEntityFactory))), (IEntityRelation)GetRelationsForField("SecRoleCrwRankMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecRoleCrwRankMappingEntity, 0, null, null, null, null, "SecRoleCrwRankMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch entities related to an Entity of this type and returns the related entities as an EntityCollection, which will be populated with the next 'level' of Entities of type SecuredUserRoleEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathSecuredUserRoles { get { return new PrefetchPathElement2(new EntityCollection<SecuredUserRoleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecuredUserRoleEntityFactory))), (IEntityRelation)GetRelationsForField("SecuredUserRoles")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecuredUserRoleEntity, 0, null, null, null, null, "SecuredUserRoles", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch entities related to an Entity of this type and returns the related entities as an EntityCollection, which will be populated with the next 'level' of Entities of type VesselCertificateAuditLogEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCertificateAuditLogs { get { return new PrefetchPathElement2(new EntityCollection<VesselCertificateAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("VesselCertificateAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateAuditLogEntity, 0, null, null, null, null, "VesselCertificateAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch entities related to an Entity of this type and returns the related entities as an EntityCollection, which will be populated with the next 'level' of Entities of type VesselCertificateLogEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCertificateLogs { get { return new PrefetchPathElement2(new EntityCollection<VesselCertificateLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateLogEntityFactory))), (IEntityRelation)GetRelationsForField("VesselCertificateLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateLogEntity, 0, null, null, null, null, "VesselCertificateLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch entities related to an Entity of this type and returns the related entities as an EntityCollection, which will be populated with the next 'level' of Entities of type VesselCertLogEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCertLogs { get { return new PrefetchPathElement2(new EntityCollection<VesselCertLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertLogEntityFactory))), (IEntityRelation)GetRelationsForField("VesselCertLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertLogEntity, 0, null, null, null, null, "VesselCertLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch entities related to an Entity of this type and returns the related entities as an EntityCollection, which will be populated with the next 'level' of Entities of type POSDigitalNoonVerificationResponseEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathPOSDigitalNoonVerificationResponses { get { return new PrefetchPathElement2(new EntityCollection<POSDigitalNoonVerificationResponseEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSDigitalNoonVerificationResponseEntityFactory))), (IEntityRelation)GetRelationsForField("POSDigitalNoonVerificationResponses")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSDigitalNoonVerificationResponseEntity, 0, null, null, null, null, "POSDigitalNoonVerificationResponses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch the related entity of type 'ModuleEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathModule { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ModuleEntityFactory))), (IEntityRelation)GetRelationsForField("Module")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ModuleEntity, 0, null, null, null, null, "Module", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		#region Custom Properties
		/// <summary>Gets the custom properties hashtable of this entity instance. Only available in .NET 2.0/3.x processes. </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			// Returns the instance-level custom properties, so overrides in the base class see
			// this entity's settings rather than another type's.
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable for a field. Keys are field names, value is a name-value collection with custom properties for the field.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			// Static and shared by every RoleEntity instance. Changing the returned dictionary
			// affects all of them.
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets field's custom properties hashtable. The returned hashtable is of a type which can be
		/// serialized. If a property / value has to be serialized, the type of the property/value has to be serializable too. 
		/// Only available in .NET 2.0/3.x processes.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// Bridges the static per-type dictionary to the instance-level override, so base-class
			// code reading per-field custom properties gets the Role table's values.
			get { return FieldsCustomProperties; }
		}
		#endregion
		
		#region Entity Property declarations

		/// <summary> The ApplicableForVessel property of the Entity Role<br/><br/></summary>
		public virtual Nullable<System.Boolean> ApplicableForVessel
		{
			// False here because the field is nullable, so a database NULL comes back as null and
			// the cast to Nullable<bool> keeps it. Passing true would turn NULL into the type's
			// default, and callers could no longer tell "not set" apart from false.
			get { return (Nullable<System.Boolean>)GetValue((int)RoleFieldIndex.ApplicableForVessel, false); }
			// The write goes through SetValue rather than a backing field, so the framework can
			// record the field as changed and include it in the next save. Assigning null stores a
			// database NULL.
			set	{ SetValue((int)RoleFieldIndex.ApplicableForVessel, value); }
		}

		/// <summary> The CreatedBy property of the Entity Role<br/><br/></summary>
		public virtual System.String CreatedBy
		{
			// Strings are reference types, so true here only swaps a null field for the
			// framework's default value. Callers should not rely on a null CreatedBy meaning
			// "unset".
			get { return (System.String)GetValue((int)RoleFieldIndex.CreatedBy, true); }
			// Routed through SetValue so change tracking marks the field dirty. The ORM only
			// persists fields marked dirty.
			set	{ SetValue((int)RoleFieldIndex.CreatedBy, value); }
		}

		/// <summary> The CreatedOn property of the Entity Role<br/><br/></summary>
		public virtual System.DateTime CreatedOn
		{
			// CreatedOn is a non-nullable DateTime, so it reads with returnDefaultIfNull true. A
			// NULL or unset column yields a default DateTime rather than null, and the cast would
			// fail on null. Do not treat that default as a real creation time.
			get { return (System.DateTime)GetValue((int)RoleFieldIndex.CreatedOn, true); }
			// Setting this marks CreatedOn as changed, so a later save writes whatever value is
			// assigned here. It does not keep the first value.
			set	{ SetValue((int)RoleFieldIndex.CreatedOn, value); }
		}

		/// <summary> The DefaultRoleForVessel property of the Entity Role<br/><br/></summary>
		public virtual Nullable<System.Boolean> DefaultRoleForVessel
		{
			// Nullable, so it reads with false. Null means the flag was never set, which is
			// distinct from an explicit false.
			get { return (Nullable<System.Boolean>)GetValue((int)RoleFieldIndex.DefaultRoleForVessel, false); }
			// Accepts null and stores NULL, and a null assignment is tracked as a change like any
			// other value.
			set	{ SetValue((int)RoleFieldIndex.DefaultRoleForVessel, value); }
		}

		/// <summary> The IsDeleted property of the Entity Role<br/><br/></summary>
		public virtual Nullable<System.Boolean> IsDeleted
		{
			// Nullable soft-delete flag read with false. Code filtering on this must handle null
			// as well as true and false, because a comparison like "== false" excludes rows where
			// it is null.
			get { return (Nullable<System.Boolean>)GetValue((int)RoleFieldIndex.IsDeleted, false); }
			// Setting the flag only changes the field value. The row is removed only through an
			// explicit delete, not through this setter.
			set	{ SetValue((int)RoleFieldIndex.IsDeleted, value); }
		}

		/// <summary> The RoleId property of the Entity Role<br/><br/></summary>
		public virtual System.Guid RoleId
		{
			// True is required because Guid is not nullable. If the field holds null, as on a new
			// entity before the key is assigned, the framework returns a default value instead of
			// null, and the unboxing cast to Guid does not throw.
			get { return (System.Guid)GetValue((int)RoleFieldIndex.RoleId, true); }
			// Assigning the key goes through SetValue like any other field, so it is tracked as
			// changed and written by the next save.
			set	{ SetValue((int)RoleFieldIndex.RoleId, value); }
		}

		/// <summary> The RoleIdentifier property of the Entity Role<br/><br/></summary>
		public virtual System.String RoleIdentifier
		{
			// Read with true like the other non-nullable-mapped strings. A null field yields the
			// framework default, not null.
			get { return (System.String)GetValue((int)RoleFieldIndex.RoleIdentifier, true); }
			// Tracked as changed through SetValue. No format or uniqueness check happens in this
			// setter.
			set	{ SetValue((int)RoleFieldIndex.RoleIdentifier, value); }
		}

		/// <summary> The RoleName property of the Entity Role<br/><br/></summary>
		public virtual System.String RoleName
		{
			// A null field reads back as the framework default because of the true flag.
			get { return (System.String)GetValue((int)RoleFieldIndex.RoleName, true); }
			// The value is stored as given. No trimming or length check happens here.
			set	{ SetValue((int)RoleFieldIndex.RoleName, value); }
		}

		/// <summary> The Rowguid property of the Entity Role<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid reads the same way as RoleId. A null field surfaces as a default Guid rather
			// than an exception, so a default Guid here can mean "not yet assigned" as well as a
			// stored value.
			get { return (System.Guid)GetValue((int)RoleFieldIndex.Rowguid, true); }
			// Writes are tracked like other fields. Replacing the value of an existing row changes
			// what identifies it outside this key.
			set	{ SetValue((int)RoleFieldIndex.Rowguid, value); }
		}

		/// <summary> The StartupModuleIdentifier property of the Entity Role<br/><br/></summary>
		public virtual System.String StartupModuleIdentifier
		{
			// A null field reads back as the framework default rather than null.
			get { return (System.String)GetValue((int)RoleFieldIndex.StartupModuleIdentifier, true); }
			// Stored as given through SetValue. Nothing here checks that the identifier matches an
			// existing module.
			set	{ SetValue((int)RoleFieldIndex.StartupModuleIdentifier, value); }
		}

		/// <summary> The UpdatedBy property of the Entity Role<br/><br/></summary>
		public virtual System.String UpdatedBy
		{
			// A null UpdatedBy reads as the framework default, so "never updated" cannot be
			// detected from this property alone. Check UpdatedOn for null instead.
			get { return (System.String)GetValue((int)RoleFieldIndex.UpdatedBy, true); }
			// Tracked as a change like other fields. Nothing here keeps it in step with UpdatedOn,
			// so callers must set both.
			set	{ SetValue((int)RoleFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity Role<br/><br/></summary>
		public virtual Nullable<System.DateTime> UpdatedOn
		{
			// UpdatedOn stays nullable and reads with false, so an entity that was never updated
			// reports null rather than a default date. If the property type changes to a plain
			// DateTime, this flag must change to true together with it, or the cast fails on null.
			get { return (Nullable<System.DateTime>)GetValue((int)RoleFieldIndex.UpdatedOn, false); }
			// Assigning null stores a database NULL, which is how a never-updated state is kept.
			set	{ SetValue((int)RoleFieldIndex.UpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'AccCompanyAuditLogEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(AccCompanyAuditLogEntity))]
		public virtual EntityCollection<AccCompanyAuditLogEntity> AccCompanyAuditLogs { get { return GetOrCreateEntityCollection<AccCompanyAuditLogEntity, AccCompanyAuditLogEntityFactory>("Role", true, false, ref _accCompanyAuditLogs); } }

		/// <summary> Gets / sets related entity of type 'AccountingCompanyMemoEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(AccountingCompanyMemoEntity))]
		public virtual EntityCollection<AccountingCompanyMemoEntity> AccountingCompanyMemos { get { return GetOrCreateEntityCollection<AccountingCompanyMemoEntity, AccountingCompanyMemoEntityFactory>("Role", true, false, ref _accountingCompanyMemos); } }

		/// <summary> Gets / sets related entity of type 'ClientChartAuditLogEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ClientChartAuditLogEntity))]
		public virtual EntityCollection<ClientChartAuditLogEntity> ClientChartAuditLogs { get { return GetOrCreateEntityCollection<ClientChartAuditLogEntity, ClientChartAuditLogEntityFactory>("Role", true, false, ref _clientChartAuditLogs); } }

		/// <summary> Gets / sets related entity of type 'CompanyBankAuditLogEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CompanyBankAuditLogEntity))]
		public virtual EntityCollection<CompanyBankAuditLogEntity> CompanyBankAuditLogs { get { return GetOrCreateEntityCollection<CompanyBankAuditLogEntity, CompanyBankAuditLogEntityFactory>("Role", true, false, ref _companyBankAuditLogs); } }

		/// <summary> Gets / sets related entity of type 'ControllerAuditLogEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ControllerAuditLogEntity))]
		public virtual EntityCollection<ControllerAuditLogEntity> ControllerAuditLogs { get { return GetOrCreateEntityCollection<ControllerAuditLogEntity, ControllerAuditLogEntityFactory>("Role", true, false, ref _controllerAuditLogs); } }

		/// <summary> Gets / sets related entity of type 'FNAuxFlagMaintainanceAuditLogEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FNAuxFlagMaintainanceAuditLogEntity))]
		public virtual EntityCollection<FNAuxFlagMaintainanceAuditLogEntity> FNAuxFlagMaintainanceAuditLogs { get { return GetOrCreateEntityCollection<FNAuxFlagMaintainanceAuditLogEntity, FNAuxFlagMaintainanceAuditLogEntityFactory>("Role", true, false, ref _fNAuxFlagMaintainanceAuditLogs); } }

		/// <summary> Gets / sets related entity of type 'FnfixedAssetAuditLogEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FnfixedAssetAuditLogEntity))]
		public virtual EntityCollection<FnfixedAssetAuditLogEntity> FnfixedAssetAuditLogs { get { return GetOrCreateEntityCollection<FnfixedAssetAuditLogEntity, FnfixedAssetAuditLogEntityFactory>("Role", true, false, ref _fnfixedAssetAuditLogs); } }

		/// <summary> Gets / sets related entity of type 'FnglreportDefinitionAuditLogEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FnglreportDefinitionAuditLogEntity))]
		public virtual EntityCollection<FnglreportDefinitionAuditLogEntity> FnglreportDefinitionAuditLogs { get { return GetOrCreateEntityCollection<FnglreportDefinitionAuditLogEntity, FnglreportDefinitionAuditLogEntityFactory>("Role", true, false, ref _fnglreportDefinitionAuditLogs); } }

		/// <summary> Gets / sets related entity of type 'GeneralLedgerAuditLogEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(GeneralLedgerAuditLogEntity))]
		public virtual EntityCollection<GeneralLedgerAuditLogEntity> GeneralLedgerAuditLogs { get { return GetOrCreateEntityCollection<GeneralLedgerAuditLogEntity, GeneralLedgerAuditLogEntityFactory>("Role", true, false, ref _generalLedgerAuditLogs); } }

		/// <summary> Gets / sets related entity of type 'GeneralLedgerMemoEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(GeneralLedgerMemoEntity))]
		public virtual EntityCollection<GeneralLedgerMemoEntity> GeneralLedgerMemos { get { return GetOrCreateEntityCollection<GeneralLedgerMemoEntity, GeneralLedgerMemoEntityFactory>("Role", true, false, ref _generalLedgerMemos); } }

		/// <summary> Gets / sets related entity of type 'GeneralLedgerNotesEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(GeneralLedgerNotesEntity))]
		public virtual EntityCollection<GeneralLedgerNotesEntity> GeneralLedgerNotes { get { return GetOrCreateEntityCollection<GeneralLedgerNotesEntity, GeneralLedgerNotesEntityFactory>("Role", true, false, ref _generalLedgerNotes); } }
		#endregion
	}
}
