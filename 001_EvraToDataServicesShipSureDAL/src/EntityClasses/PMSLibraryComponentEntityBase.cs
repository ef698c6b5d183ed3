using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class PMSLibraryComponentEntity
	{
		#region Class Properties

		/// <summary>Gets or sets the Relations object for this entity. Used for using prefetch path elements.</summary>
		public static PMSLibraryComponentRelations Relations { get { return new PMSLibraryComponentRelations(); } }

        /// <summary>Dictionary with custom properties for all instances of the this type, stored by property name</summary>
        public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}


		/// <summary>The prefetch path to use to construct a PMSLibraryComponent which has set a property which contains a related entity or collection. The property name to set is based on the ENUM value passed in so make sure the ENUM values passed in end in the related entity's name</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryComponentAlternateDetails { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentAlternateDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentAlternateDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryComponentAlternateDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryComponentAlternateDetailEntity, 0, null, null, null, null, "PMSLibraryComponentAlternateDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}
		/// <summary>The prefetch path to use to construct a PMSLibraryComponent which has set a property which contains a related entity or collection. The property name to set is based on the ENUM value passed in so make sure the ENUM values passed in end in the related entity's name</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryComponentParameters { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentParameterEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryComponentParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryComponentParameterEntity, 0, null, null, null, null, "PMSLibraryComponentParameters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}
		/// <summary>The prefetch path to use to construct a PMSLibraryComponent which has set a property which contains a related entity or collection. The property name to set is based on the ENUM value passed in so make sure the ENUM values passed in end in the related entity's name</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryPartsConsumablesComponents { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryPartsConsumablesComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryPartsConsumablesComponentEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryPartsConsumablesComponents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryPartsConsumablesComponentEntity, 0, null, null, null, null, "PMSLibraryPartsConsumablesComponents", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}
		/// <summary>The prefetch path to use to construct a PMSLibraryComponent which has set a property which contains a related entity or collection. The property name to set is based on the ENUM value passed in so make sure the ENUM values passed in end in the related entity's name</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTasks { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryScheduleTasks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PMSLibraryScheduleTasks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}
		/// <summary>The prefetch path to use to construct a PMSLibraryComponent which has set a property which contains a related entity or collection. The property name to set is based on the ENUM value passed in so make sure the ENUM values passed in end in the related entity's name</summary>
		public static IPrefetchPathElement2 PrefetchPathParticularType { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ParticularTypeEntityFactory))), (IEntityRelation)GetRelationsForField("ParticularType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularTypeEntity, 0, null, null, null, null, "ParticularType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary>The prefetch path to use to construct a PMSLibraryComponent which has set a property which contains a related entity or collection. The property name to set is based on the ENUM value passed in so make sure the ENUM values passed in end in the related entity's name</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmmaker { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmmakerEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmmaker")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, 0, null, null, null, null, "Ppmmaker", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary>The prefetch path to use to construct a PMSLibraryComponent which has set a property which contains a related entity or collection. The property name to set is based on the ENUM value passed in so make sure the ENUM values passed in end in the related entity's name</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary>The prefetch path to use to construct a PMSLibraryComponent which has set a property which contains a related entity or collection. The property name to set is based on the ENUM value passed in so make sure the ENUM values passed in end in the related entity's name</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPartDesignType { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPartDesignTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPartDesignType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPartDesignTypeEntity, 0, null, null, null, null, "VesselPartDesignType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

		/// <summary>Dictionary with custom properties for the entity, which are custom properties set on all fields of this entity, so potentially shared with other entity objects of the same type.Stored by property name.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return PMSLibraryComponentEntity.CustomProperties; } }

        /// <summary>Dictionary with custom properties on field level for all instances of this type. Contains per field (fieldname) a dictionary with custom properties, stored by property name.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}


		/// <summary>Dictionary with custom properties on field level, for the entity. Contains per field (fieldname) a dictionary with custom properties, stored by property name.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The EdtId property of the Entity PMSLibraryComponent</summary>
		public virtual System.String EdtId
		{
			// Passing true to GetValue returns a default for a null field value instead of null,
			// which matters for the value-type properties below.
			get { return (System.String)GetValue((int)PMSLibraryComponentFieldIndex.EdtId, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.EdtId, value); }
		}

		/// <summary>The PgrId property of the Entity PMSLibraryComponent</summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)PMSLibraryComponentFieldIndex.PgrId, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PgrId, value); }
		}

		/// <summary>The PptId property of the Entity PMSLibraryComponent</summary>
		public virtual System.String PptId
		{
			get { return (System.String)GetValue((int)PMSLibraryComponentFieldIndex.PptId, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PptId, value); }
		}

		/// <summary>The PtrActive property of the Entity PMSLibraryComponent</summary>
		public virtual System.Boolean PtrActive
		{
			// A null database value comes back as false through the default-value lookup rather
			// than failing the cast.
			get { return (System.Boolean)GetValue((int)PMSLibraryComponentFieldIndex.PtrActive, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PtrActive, value); }
		}

		/// <summary>The PtrAlternateName property of the Entity PMSLibraryComponent</summary>
		public virtual System.String PtrAlternateName
		{
			get { return (System.String)GetValue((int)PMSLibraryComponentFieldIndex.PtrAlternateName, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PtrAlternateName, value); }
		}

		/// <summary>The PtrCode property of the Entity PMSLibraryComponent</summary>
		public virtual System.String PtrCode
		{
			get { return (System.String)GetValue((int)PMSLibraryComponentFieldIndex.PtrCode, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PtrCode, value); }
		}

		/// <summary>The PtrCreatedBy property of the Entity PMSLibraryComponent</summary>
		public virtual System.String PtrCreatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryComponentFieldIndex.PtrCreatedBy, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PtrCreatedBy, value); }
		}

		/// <summary>The PtrCreatedOn property of the Entity PMSLibraryComponent</summary>
		public virtual System.DateTime PtrCreatedOn
		{
			// A null value is returned as the type default instead of failing the unboxing cast.
			get { return (System.DateTime)GetValue((int)PMSLibraryComponentFieldIndex.PtrCreatedOn, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PtrCreatedOn, value); }
		}

		/// <summary>The PtrCritical property of the Entity PMSLibraryComponent</summary>
		public virtual System.Boolean PtrCritical
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryComponentFieldIndex.PtrCritical, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PtrCritical, value); }
		}

		/// <summary>The PtrDeleted property of the Entity PMSLibraryComponent</summary>
		public virtual System.Boolean PtrDeleted
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryComponentFieldIndex.PtrDeleted, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PtrDeleted, value); }
		}

		/// <summary>The PtrDetails property of the Entity PMSLibraryComponent</summary>
		public virtual System.String PtrDetails
		{
			get { return (System.String)GetValue((int)PMSLibraryComponentFieldIndex.PtrDetails, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PtrDetails, value); }
		}

		/// <summary>The PtrEventCounter property of the Entity PMSLibraryComponent</summary>
		public virtual System.Boolean PtrEventCounter
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryComponentFieldIndex.PtrEventCounter, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PtrEventCounter, value); }
		}

		/// <summary>The PtrId property of the Entity PMSLibraryComponent</summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)PMSLibraryComponentFieldIndex.PtrId, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PtrId, value); }
		}

		/// <summary>The PtrManufacturerId property of the Entity PMSLibraryComponent</summary>
		public virtual System.String PtrManufacturerId
		{
			get { return (System.String)GetValue((int)PMSLibraryComponentFieldIndex.PtrManufacturerId, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PtrManufacturerId, value); }
		}

		/// <summary>The PtrName property of the Entity PMSLibraryComponent</summary>
		public virtual System.String PtrName
		{
			get { return (System.String)GetValue((int)PMSLibraryComponentFieldIndex.PtrName, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PtrName, value); }
		}

		/// <summary>The PtrParentId property of the Entity PMSLibraryComponent</summary>
		public virtual System.String PtrParentId
		{
			get { return (System.String)GetValue((int)PMSLibraryComponentFieldIndex.PtrParentId, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PtrParentId, value); }
		}

		/// <summary>The PtrRevolutionCounter property of the Entity PMSLibraryComponent</summary>
		public virtual System.Boolean PtrRevolutionCounter
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryComponentFieldIndex.PtrRevolutionCounter, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PtrRevolutionCounter, value); }
		}

		/// <summary>The PtrRunningHoursCounter property of the Entity PMSLibraryComponent</summary>
		public virtual System.Boolean PtrRunningHoursCounter
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryComponentFieldIndex.PtrRunningHoursCounter, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PtrRunningHoursCounter, value); }
		}

		/// <summary>The PtrSequence property of the Entity PMSLibraryComponent</summary>
		public virtual Nullable<System.Int32> PtrSequence
		{
			// Passing false keeps a database null as null, matching the nullable type of this
			// property.
			get { return (Nullable<System.Int32>)GetValue((int)PMSLibraryComponentFieldIndex.PtrSequence, false); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PtrSequence, value); }
		}

		/// <summary>The PtrSortIndex property of the Entity PMSLibraryComponent</summary>
		public virtual Nullable<System.Decimal> PtrSortIndex
		{
			// Nullable like PtrSequence, so null is passed through rather than replaced with a
			// default.
			get { return (Nullable<System.Decimal>)GetValue((int)PMSLibraryComponentFieldIndex.PtrSortIndex, false); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PtrSortIndex, value); }
		}

		/// <summary>The PtrUpdatedBy property of the Entity PMSLibraryComponent</summary>
		public virtual System.String PtrUpdatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryComponentFieldIndex.PtrUpdatedBy, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PtrUpdatedBy, value); }
		}

		/// <summary>The PtrUpdatedOn property of the Entity PMSLibraryComponent</summary>
		public virtual System.DateTime PtrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryComponentFieldIndex.PtrUpdatedOn, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.PtrUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity PMSLibraryComponent</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PMSLibraryComponentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PMSLibraryComponentFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PMSLibraryComponentAlternateDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryComponentAlternateDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentAlternateDetailEntity> PMSLibraryComponentAlternateDetails { get { return GetOrCreateEntityCollection<PMSLibraryComponentAlternateDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentAlternateDetailEntityFactory>("PMSLibraryComponent", true, false, ref _pMSLibraryComponentAlternateDetails);	} }

		/// <summary> Gets the EntityCollection with the related entities of type 'PMSLibraryComponentParameterEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryComponentParameterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentParameterEntity> PMSLibraryComponentParameters { get { return GetOrCreateEntityCollection<PMSLibraryComponentParameterEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentParameterEntityFactory>("PMSLibraryComponent", true, false, ref _pMSLibraryComponentParameters);	} }

		/// <summary> Gets the EntityCollection with the related entities of type 'PMSLibraryPartsConsumablesComponentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryPartsConsumablesComponentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryPartsConsumablesComponentEntity> PMSLibraryPartsConsumablesComponents { get { return GetOrCreateEntityCollection<PMSLibraryPartsConsumablesComponentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryPartsConsumablesComponentEntityFactory>("PMSLibraryComponent", true, false, ref _pMSLibraryPartsConsumablesComponents);	} }

		/// <summary> Gets the EntityCollection with the related entities of type 'PMSLibraryScheduleTaskEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryScheduleTaskEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity> PMSLibraryScheduleTasks { get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskEntityFactory>("PMSLibraryComponent", true, false, ref _pMSLibraryScheduleTasks);	} }
  
		/// <summary>Represents the navigator which is mapped onto the association 'PMSLibraryComponent.ParticularType - PMSLibraryComponent.PptId (m:1)'</summary>
		[Browsable(false)]
		public virtual ParticularTypeEntity ParticularType
		{
			get { return _particularType; }
			// While deserializing, the link is wired directly so no change or save logic runs on a
			// half-built object; otherwise the navigator setter also syncs the back reference and
			// the FK field.
			set { if(base.IsDeserializing) { SetupSyncParticularType(value);} else {SetSingleRelatedEntityNavigator(value, "PMSLibraryComponents", "ParticularType", _particularType, true);}}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PMSLibraryComponent.Ppmmaker - PMSLibraryComponent.PtrManufacturerId (m:1)'</summary>
		[Browsable(false)]
		public virtual PpmmakerEntity Ppmmaker
		{
			get { return _ppmmaker; }
			set { if(base.IsDeserializing) { SetupSyncPpmmaker(value);} else {SetSingleRelatedEntityNavigator(value, "PMSLibraryComponents", "Ppmmaker", _ppmmaker, true);}}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PMSLibraryComponent.VesselComponent - PMSLibraryComponent.PgrId (m:1)'</summary>
		[Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get { return _vesselComponent; }
			set { if(base.IsDeserializing) { SetupSyncVesselComponent(value);} else {SetSingleRelatedEntityNavigator(value, "PMSLibraryComponents", "VesselComponent", _vesselComponent, true);}}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PMSLibraryComponent.VesselPartDesignType - PMSLibraryComponent.EdtId (m:1)'</summary>
		[Browsable(false)]
		public virtual VesselPartDesignTypeEntity VesselPartDesignType
		{
			get { return _vesselPartDesignType; }
			set { if(base.IsDeserializing) { SetupSyncVesselPartDesignType(value);} else {SetSingleRelatedEntityNavigator(value, "PMSLibraryComponents", "VesselPartDesignType", _vesselPartDesignType, true);}}
		}
		
		/// <summary>Returns the hierarchy type this instance is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Returns true if this object is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		
		/// <summary>Gets the EntityType value which represents the target Entity this part of the HierarchyType selection belongs to.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryComponentEntity; } }
		

		#endregion


		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		protected override void OnInitialized()
		{
			// Only passes through to the base; a hook for custom setup after initialization.
			base.OnInitialized();
		}

	    // __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>Holds the names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// Must match the strings used in the relation switch statements and prefetch paths.
			/// </summary>
			public static readonly string ParticularType = "ParticularType";
			public static readonly string Ppmmaker = "Ppmmaker";
			public static readonly string VesselComponent = "VesselComponent";
			public static readonly string VesselPartDesignType = "VesselPartDesignType";
			public static readonly string PMSLibraryComponentAlternateDetails = "PMSLibraryComponentAlternateDetails";
			public static readonly string PMSLibraryComponentParameters = "PMSLibraryComponentParameters";
			public static readonly string PMSLibraryPartsConsumablesComponents = "PMSLibraryPartsConsumablesComponents";
			public static readonly string PMSLibraryScheduleTasks = "PMSLibraryScheduleTasks";
		}
	}
}
