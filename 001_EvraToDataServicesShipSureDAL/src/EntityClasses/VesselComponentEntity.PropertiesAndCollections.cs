using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using EvraTo.DataServices.ShipSure.DAL.Linq;
	// __LLBLGENPRO_USER_CODE_REGION_END


	/// <summary>Entity class which represents the entity 'VesselComponent'.<br/><br/></summary>
	public partial class VesselComponentEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Class Property Declarations
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesparticularEntity' over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.CamId - Vesparticular.CamId
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticulars
		{
			// Each get builds a fresh element, so a caller can add sub-paths, filters or sorters
			// to it without touching other callers. Index [0] takes the first relation registered
			// under "Vesparticulars", and that name must match the relation name exactly or the
			// lookup has nothing to return.
			get { return new PrefetchPathElement2(new EntityCollection<VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticulars")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticulars", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
			}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesPerformanceEntity' over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.CamId - VesPerformance.CamId
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesPerformances
		{
			// This path joins on CamId, as Vesparticulars does. Changing CamId on the entity
			// changes which performance rows a later fetch returns.
			get { return new PrefetchPathElement2(new EntityCollection<VesPerformanceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceEntityFactory))), (IEntityRelation)GetRelationsForField("VesPerformances")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, 0, null, null, null, null, "VesPerformances", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
			}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselComponentEntity' over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PvcId - VesselComponent.PvcParentId
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathChildComponents
		{
			// This is the 1:n side of the self-relation: rows whose PvcParentId equals this row's
			// PvcId. Nesting this path under itself loads one more level of the hierarchy per
			// nesting, and there is no depth limit here.
			get { return new PrefetchPathElement2(new EntityCollection<VesselComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("ChildComponents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "ChildComponents", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
			}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselComponentCountEntity' over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.VctId - VesselComponentCount.VctId
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselComponentCounts
		{
			// This path joins on VctId rather than CamId. Two components with the same VctId
			// therefore share the same VesselComponentCount rows.
			get { return new PrefetchPathElement2(new EntityCollection<VesselComponentCountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentCountEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponentCounts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentCountEntity, 0, null, null, null, null, "VesselComponentCounts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
			}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselPerformanceTrialEntity' over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.VctId - VesselPerformanceTrial.VctId
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrials
		{
			// This path also joins on VctId, so trials are shared by every component carrying that
			// VctId, and none are loaded when VctId is null.
			get { return new PrefetchPathElement2(new EntityCollection<VesselPerformanceTrialEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrials")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEntity, 0, null, null, null, null, "VesselPerformanceTrials", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
			}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'DepartmentEntity' over the m:1 relation they have, using the relation between the fields:
		/// VesselComponent.DepId - Department.DepId
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			// m:1 paths pass a non-generic EntityCollection, while the 1:n paths use
			// EntityCollection<T>. The single fetched entity is placed into the Department
			// property, not into a list.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
			}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PPMHierarchyTemplateEntity' over the m:1 relation they have, using the relation between the fields:
		/// VesselComponent.PhtId - PPMHierarchyTemplate.PhtId
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPPMHierarchyTemplate
		{
			// This is m:1 on PhtId, so at most one PPMHierarchyTemplate is loaded per component.
			// If PhtId is null, nothing is fetched for that row.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PPMHierarchyTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("PPMHierarchyTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMHierarchyTemplateEntity, 0, null, null, null, null, "PPMHierarchyTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
			}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'VesselComponentEntity' over the m:1 relation they have, using the relation between the fields:
		/// VesselComponent.PvcParentId - VesselComponent.PvcId
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathParentComponent
		{
			// This is the m:1 side of the self-relation: PvcParentId on this row is matched to
			// PvcId on the parent row. Both entity-type arguments are VesselComponentEntity, so
			// only the relation name "ParentComponent" separates this path from
			// PrefetchPathChildComponents.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("ParentComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "ParentComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
			}

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			// This returns the static dictionary, so every instance shares one set of type-level
			// custom properties. Mutating it through one entity affects all of them.
			get { return VesselComponentEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			// This is static and shared across all instances and threads. The outer key is a field
			// name, and the inner dictionary holds that field's custom properties.
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// This forwards to the shared static FieldsCustomProperties, so overriding code sees
			// the same instance as every other entity of this type.
			get { return VesselComponentEntity.FieldsCustomProperties; }
		}

		/// <summary> The CamId property of the Entity VesselComponent<br/><br/></summary>
		public virtual string CamId
		{
			// For reference types, the true flag returns the field's default when the column is
			// null. CamId is the join key for Vesparticulars and VesPerformances, so it decides
			// which rows those paths load.
			get { return (string)GetValue((int)VesselComponentFieldIndex.CamId, true); }
			set	{ SetValue((int)VesselComponentFieldIndex.CamId, value); }
		}

		/// <summary> The ClsId property of the Entity VesselComponent<br/><br/></summary>
		public virtual string ClsId
		{
			get { return (string)GetValue((int)VesselComponentFieldIndex.ClsId, true); }
			set	{ SetValue((int)VesselComponentFieldIndex.ClsId, value); }
		}

		/// <summary> The DepId property of the Entity VesselComponent<br/><br/></summary>
		public virtual string DepId
		{
			// DepId is the key for the m:1 Department path, and a null value yields no related
			// Department.
			get { return (string)GetValue((int)VesselComponentFieldIndex.DepId, true); }
			set	{ SetValue((int)VesselComponentFieldIndex.DepId, value); }
		}

		/// <summary> The PgrId property of the Entity VesselComponent<br/><br/></summary>
		public virtual string PgrId
		{
			get { return (string)GetValue((int)VesselComponentFieldIndex.PgrId, true); }
			set	{ SetValue((int)VesselComponentFieldIndex.PgrId, value); }
		}

		/// <summary> The PvcApplicableForDualMode property of the Entity VesselComponent<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> PvcApplicableForDualMode
		{
			// Nullable fields pass false, so a database null stays null. A caller must treat null
			// as distinct from false.
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselComponentFieldIndex.PvcApplicableForDualMode, false); }
			set	{ SetValue((int)VesselComponentFieldIndex.PvcApplicableForDualMode, value); }
		}

		/// <summary> The PvcCanAddComponent property of the Entity VesselComponent<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> PvcCanAddComponent
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselComponentFieldIndex.PvcCanAddComponent, false); }
			set	{ SetValue((int)VesselComponentFieldIndex.PvcCanAddComponent, value); }
		}

		/// <summary> The PvcCode property of the Entity VesselComponent<br/><br/></summary>
		public virtual string PvcCode
		{
			get { return (string)GetValue((int)VesselComponentFieldIndex.PvcCode, true); }
			set	{ SetValue((int)VesselComponentFieldIndex.PvcCode, value); }
		}

		/// <summary> The PvcConsiderForConsumptionRateCalculation property of the Entity VesselComponent<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> PvcConsiderForConsumptionRateCalculation
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselComponentFieldIndex.PvcConsiderForConsumptionRateCalculation, false); }
			set	{ SetValue((int)VesselComponentFieldIndex.PvcConsiderForConsumptionRateCalculation, value); }
		}

		/// <summary> The PvcDeleted property of the Entity VesselComponent<br/><br/></summary>
		public virtual System.Boolean PvcDeleted
		{
			// The true flag makes a database null come back as the type default, false, instead of
			// null. Without it, unboxing null to System.Boolean would throw.
			get { return (System.Boolean)GetValue((int)VesselComponentFieldIndex.PvcDeleted, true); }
			set	{ SetValue((int)VesselComponentFieldIndex.PvcDeleted, value); }
		}

		/// <summary> The PvcIsDefectCocApplicable property of the Entity VesselComponent<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> PvcIsDefectCocApplicable
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselComponentFieldIndex.PvcIsDefectCocApplicable, false); }
			set	{ SetValue((int)VesselComponentFieldIndex.PvcIsDefectCocApplicable, value); }
		}


		/// <summary> The PvcMarcusCategoryId property of the Entity VesselComponent<br/><br/></summary>
		public virtual string PvcMarcusCategoryId
		{
			get { return (string)GetValue((int)VesselComponentFieldIndex.PvcMarcusCategoryId, true); }
			set	{ SetValue((int)VesselComponentFieldIndex.PvcMarcusCategoryId, value); }
		}

		/// <summary> The PvcName property of the Entity VesselComponent<br/><br/></summary>
		public virtual string PvcName
		{
			get { return (string)GetValue((int)VesselComponentFieldIndex.PvcName, true); }
			set	{ SetValue((int)VesselComponentFieldIndex.PvcName, value); }
		}

		/// <summary> The PvcNumberFormat property of the Entity VesselComponent<br/><br/></summary>
		public virtual string PvcNumberFormat
		{
			get { return (string)GetValue((int)VesselComponentFieldIndex.PvcNumberFormat, true); }
			set	{ SetValue((int)VesselComponentFieldIndex.PvcNumberFormat, value); }
		}

		/// <summary> The PvcParentComponentRequired property of the Entity VesselComponent<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> PvcParentComponentRequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselComponentFieldIndex.PvcParentComponentRequired, false); }
			set	{ SetValue((int)VesselComponentFieldIndex.PvcParentComponentRequired, value); }
		}

		/// <summary> The PvcParentId property of the Entity VesselComponent<br/><br/></summary>
		public virtual string PvcParentId
		{
			// A null value here means the component has no parent. Because this value is the key
			// for ParentComponent, changing it moves the component to another branch of the
			// hierarchy.
			get { return (string)GetValue((int)VesselComponentFieldIndex.PvcParentId, true); }
			set	{ SetValue((int)VesselComponentFieldIndex.PvcParentId, value); }
		}

		/// <summary> The PvcSequence property of the Entity VesselComponent<br/><br/></summary>
		public virtual System.Nullable<System.Int32> PvcSequence
		{
			// The false flag keeps a null sequence as null rather than 0, so ordering code has to
			// place unsequenced components explicitly.
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselComponentFieldIndex.PvcSequence, false); }
			set	{ SetValue((int)VesselComponentFieldIndex.PvcSequence, value); }
		}

		/// <summary> The PvcUpdatedBy property of the Entity VesselComponent<br/><br/></summary>
		public virtual string PvcUpdatedBy
		{
			get { return (string)GetValue((int)VesselComponentFieldIndex.PvcUpdatedBy, true); }
			set	{ SetValue((int)VesselComponentFieldIndex.PvcUpdatedBy, value); }
		}

		/// <summary> The PvcUpdatedOn property of the Entity VesselComponent<br/><br/></summary>
		public virtual System.DateTime PvcUpdatedOn
		{
			// The true flag likewise turns a null column into DateTime.MinValue rather than
			// throwing on the cast. A caller cannot tell a stored null from an unset value.
			get { return (System.DateTime)GetValue((int)VesselComponentFieldIndex.PvcUpdatedOn, true); }
			set	{ SetValue((int)VesselComponentFieldIndex.PvcUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity VesselComponent<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// The true flag makes a null column read as Guid.Empty instead of throwing during
			// unboxing.
			get { return (System.Guid)GetValue((int)VesselComponentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselComponentFieldIndex.Rowguid, value); }
		}

		/// <summary> The VctId property of the Entity VesselComponent<br/><br/></summary>
		public virtual string VctId
		{
			// VctId keys both VesselComponentCounts and VesselPerformanceTrials.
			get { return (string)GetValue((int)VesselComponentFieldIndex.VctId, true); }
			set	{ SetValue((int)VesselComponentFieldIndex.VctId, value); }
		}


		/// <summary> Retrieves the related entity of type 'CatalogueSystemAreaEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more CatalogueSystemAreaEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CatalogueSystemAreaEntity))]
		public virtual EntityCollection<CatalogueSystemAreaEntity> CatalogueSystemAreas
		{
			get
			{
				// The collection is created on the first get and stored in the ref field, so later
				// gets return that same instance and never a new one. "VesselComponent" is the
				// navigator name on CatalogueSystemAreaEntity that points back here.
				return GetOrCreateEntityCollection<CatalogueSystemAreaEntity, CatalogueSystemAreaEntityFactory>("VesselComponent", true, false, ref _catalogueSystemAreas);
			}
		}

		/// <summary> Retrieves the related entity of type 'DefectWorkOrderEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more DefectWorkOrderEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DefectWorkOrderEntity))]
		public virtual EntityCollection<DefectWorkOrderEntity> DefectWorkOrders
		{
			get
			{
				// The collection is lazily created once and then reused. Entities added to it are
				// linked back through their VesselComponent navigator.
				return GetOrCreateEntityCollection<DefectWorkOrderEntity, DefectWorkOrderEntityFactory>("VesselComponent", true, false, ref _defectWorkOrders);
			}
		}

		/// <summary> Retrieves the related entity of type 'ElbTabMetypeMapingEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more ElbTabMetypeMapingEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElbTabMetypeMapingEntity))]
		public virtual EntityCollection<ElbTabMetypeMapingEntity> ElbTabMetypeMapings
		{
			get
			{
				return GetOrCreateEntityCollection<ElbTabMetypeMapingEntity, ElbTabMetypeMapingEntityFactory>("VesselComponent", true, false, ref _elbTabMetypeMapings);
			}
		}

		/// <summary> Retrieves the related entity of type 'HotelDefectAutoAssignOfficeEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more HotelDefectAutoAssignOfficeEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(HotelDefectAutoAssignOfficeEntity))]
		public virtual EntityCollection<HotelDefectAutoAssignOfficeEntity> HotelDefectAutoAssignOffices
		{
			get
			{
				// This uses the first of two relations to HotelDefectAutoAssignOfficeEntity, keyed
				// by the navigator "VesselComponent". The other relation is
				// HotelDefectAutoAssignOffices1.
				return GetOrCreateEntityCollection<HotelDefectAutoAssignOfficeEntity, HotelDefectAutoAssignOfficeEntityFactory>("VesselComponent", true, false, ref _hotelDefectAutoAssignOffices);
			}
		}

		/// <summary> Retrieves the related entity of type 'HotelDefectAutoAssignOfficeEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more HotelDefectAutoAssignOfficeEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(HotelDefectAutoAssignOfficeEntity))]
		public virtual EntityCollection<HotelDefectAutoAssignOfficeEntity> HotelDefectAutoAssignOffices1
		{
			get
			{
				// This is a second relation to the same entity type, told apart only by the
				// related-side navigator "VesselComponent1". Swapping it with
				// HotelDefectAutoAssignOffices would cross the two relations without any compile
				// error.
				return GetOrCreateEntityCollection<HotelDefectAutoAssignOfficeEntity, HotelDefectAutoAssignOfficeEntityFactory>("VesselComponent1", true, false, ref _hotelDefectAutoAssignOffices1);
			}
		}

		/// <summary> Retrieves the related entity of type 'HotelDefectAutoAssignVesselEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more HotelDefectAutoAssignVesselEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(HotelDefectAutoAssignVesselEntity))]
		public virtual EntityCollection<HotelDefectAutoAssignVesselEntity> HotelDefectAutoAssignVessels
		{
			get
			{
				// This uses the first of two relations to HotelDefectAutoAssignVesselEntity. The
				// other relation uses the navigator "VesselComponent_".
				return GetOrCreateEntityCollection<HotelDefectAutoAssignVesselEntity, HotelDefectAutoAssignVesselEntityFactory>("VesselComponent", true, false, ref _hotelDefectAutoAssignVessels);
			}
		}

		/// <summary> Retrieves the related entity of type 'HotelDefectAutoAssignVesselEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more HotelDefectAutoAssignVesselEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(HotelDefectAutoAssignVesselEntity))]
		public virtual EntityCollection<HotelDefectAutoAssignVesselEntity> HotelDefectAutoAssignVessels_
		{
			get
			{
				// This is the second relation to HotelDefectAutoAssignVesselEntity, keyed by the
				// related-side navigator "VesselComponent_". The trailing underscore is part of
				// the name and must match the related entity exactly.
				return GetOrCreateEntityCollection<HotelDefectAutoAssignVesselEntity, HotelDefectAutoAssignVesselEntityFactory>("VesselComponent_", true, false, ref _hotelDefectAutoAssignVessels_);
			}
		}

		/// <summary> Retrieves the related entity of type 'HotelDefectWorkOrderEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more HotelDefectWorkOrderEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(HotelDefectWorkOrderEntity))]
		public virtual EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders
		{
			get
			{
				return GetOrCreateEntityCollection<HotelDefectWorkOrderEntity, HotelDefectWorkOrderEntityFactory>("VesselComponent", true, false, ref _hotelDefectWorkOrders);
			}
		}

		/// <summary> Retrieves the related entity of type 'InspectionTemplateSectionEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more InspectionTemplateSectionEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTemplateSectionEntity))]
		public virtual EntityCollection<InspectionTemplateSectionEntity> InspectionTemplateSections
		{
			get
			{
				return GetOrCreateEntityCollection<InspectionTemplateSectionEntity, InspectionTemplateSectionEntityFactory>("VesselComponent", true, false, ref _inspectionTemplateSections);
			}
		}

		/// <summary> Retrieves the related entity of type 'InspectionTypeComponentMappingEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more InspectionTypeComponentMappingEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTypeComponentMappingEntity))]
		public virtual EntityCollection<InspectionTypeComponentMappingEntity> InspectionTypeComponentMappings
		{
			get
			{
				return GetOrCreateEntityCollection<InspectionTypeComponentMappingEntity, InspectionTypeComponentMappingEntityFactory>("VesselComponent", true, false, ref _inspectionTypeComponentMappings);
			}
		}

		/// <summary> Retrieves the related entity of type 'QuestionSystemAreaMappingEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more QuestionSystemAreaMappingEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(QuestionSystemAreaMappingEntity))]
		public virtual EntityCollection<QuestionSystemAreaMappingEntity> QuestionSystemAreaMappings
		{
			get
			{
				return GetOrCreateEntityCollection<QuestionSystemAreaMappingEntity, QuestionSystemAreaMappingEntityFactory>("VesselComponent", true, false, ref _questionSystemAreaMappings);
			}
		}

		/// <summary> Retrieves the related entity of type 'VesInspectionSectionEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more VesInspectionSectionEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesInspectionSectionEntity))]
		public virtual EntityCollection<VesInspectionSectionEntity> VesInspectionSections
		{
			get
			{
				return GetOrCreateEntityCollection<VesInspectionSectionEntity, VesInspectionSectionEntityFactory>("VesselComponent", true, false, ref _vesInspectionSections);
			}
		}

		/// <summary> Retrieves the related entity of type 'JsaJobDetailEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more JsaJobDetailEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(JsaJobDetailEntity))]
		public virtual EntityCollection<JsaJobDetailEntity> JsaJobDetails
		{
			get
			{
				return GetOrCreateEntityCollection<JsaJobDetailEntity, JsaJobDetailEntityFactory>("VesselComponent", true, false, ref _jsaJobDetails);
			}
		}

		/// <summary> Retrieves the related entity of type 'HierarchyExplorerMappingEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more HierarchyExplorerMappingEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(HierarchyExplorerMappingEntity))]
		public virtual EntityCollection<HierarchyExplorerMappingEntity> HierarchyExplorerMappings
		{
			get
			{
				return GetOrCreateEntityCollection<HierarchyExplorerMappingEntity, HierarchyExplorerMappingEntityFactory>("VesselComponent", true, false, ref _hierarchyExplorerMappings);
			}
		}

		/// <summary> Retrieves the related entity of type 'PPMComponentHierarchyCountEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more PPMComponentHierarchyCountEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PPMComponentHierarchyCountEntity))]
		public virtual EntityCollection<PPMComponentHierarchyCountEntity> PPMComponentHierarchyCounts
		{
			get
			{
				return GetOrCreateEntityCollection<PPMComponentHierarchyCountEntity, PPMComponentHierarchyCountEntityFactory>("VesselComponent", true, false, ref _pPMComponentHierarchyCounts);
			}
		}

		/// <summary> Retrieves the related entity of type 'PPMComponentRotationSystemAreaEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more PPMComponentRotationSystemAreaEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PPMComponentRotationSystemAreaEntity))]
		public virtual EntityCollection<PPMComponentRotationSystemAreaEntity> PPMComponentRotationSystemAreas
		{
			get
			{
				return GetOrCreateEntityCollection<PPMComponentRotationSystemAreaEntity, PPMComponentRotationSystemAreaEntityFactory>("VesselComponent", true, false, ref _pPMComponentRotationSystemAreas);
			}
		}

		/// <summary> Retrieves the related entity of type 'PpmjobEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more PpmjobEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PpmjobEntity))]
		public virtual EntityCollection<PpmjobEntity> Ppmjobs
		{
			get
			{
				return GetOrCreateEntityCollection<PpmjobEntity, PpmjobEntityFactory>("VesselComponent", true, false, ref _ppmjobs);
			}
		}

		/// <summary> Retrieves the related entity of type 'PpmSystemAreaRelationEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more PpmSystemAreaRelationEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PpmSystemAreaRelationEntity))]
		public virtual EntityCollection<PpmSystemAreaRelationEntity> PpmSystemAreaRelations
		{
			get
			{
				return GetOrCreateEntityCollection<PpmSystemAreaRelationEntity, PpmSystemAreaRelationEntityFactory>("VesselComponent", true, false, ref _ppmSystemAreaRelations);
			}
		}

		/// <summary> Retrieves the related entity of type 'PMSLibraryComponentEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more PMSLibraryComponentEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PMSLibraryComponentEntity))]
		public virtual EntityCollection<PMSLibraryComponentEntity> PMSLibraryComponents
		{
			get
			{
				return GetOrCreateEntityCollection<PMSLibraryComponentEntity, PMSLibraryComponentEntityFactory>("VesselComponent", true, false, ref _pMSLibraryComponents);
			}
		}

		/// <summary> Retrieves the related entity of type 'PMSLibraryJobEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more PMSLibraryJobEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PMSLibraryJobEntity))]
		public virtual EntityCollection<PMSLibraryJobEntity> PMSLibraryJobs
		{
			get
			{
				return GetOrCreateEntityCollection<PMSLibraryJobEntity, PMSLibraryJobEntityFactory>("VesselComponent", true, false, ref _pMSLibraryJobs);
			}
		}

		/// <summary> Retrieves the related entity of type 'PMSLibraryReportFormEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more PMSLibraryReportFormEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PMSLibraryReportFormEntity))]
		public virtual EntityCollection<PMSLibraryReportFormEntity> PMSLibraryReportForms
		{
			get
			{
				return GetOrCreateEntityCollection<PMSLibraryReportFormEntity, PMSLibraryReportFormEntityFactory>("VesselComponent", true, false, ref _pMSLibraryReportForms);
			}
		}

		/// <summary> Retrieves the related entity of type 'PMSLibraryScheduleTaskEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more PMSLibraryScheduleTaskEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PMSLibraryScheduleTaskEntity))]
		public virtual EntityCollection<PMSLibraryScheduleTaskEntity> PMSLibraryScheduleTasks
		{
			get
			{
				return GetOrCreateEntityCollection<PMSLibraryScheduleTaskEntity, PMSLibraryScheduleTaskEntityFactory>("VesselComponent", true, false, ref _pMSLibraryScheduleTasks);
			}
		}

		/// <summary> Retrieves the related entity of type 'PTOMCategoryTypeToPpmvesComponentEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more PTOMCategoryTypeToPpmvesComponentEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PTOMCategoryTypeToPpmvesComponentEntity))]
		public virtual EntityCollection<PTOMCategoryTypeToPpmvesComponentEntity> PtomCategoryTypeToPpmvesComponents
		{
			get
			{
				return GetOrCreateEntityCollection<PTOMCategoryTypeToPpmvesComponentEntity, PTOMCategoryTypeToPpmvesComponentEntityFactory>("VesselComponent", true, false, ref _ptomCategoryTypeToPpmvesComponents);
			}
		}

		/// <summary> Retrieves the related entity of type 'InspectionFindingEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more InspectionFindingEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionFindingEntity))]
		public virtual EntityCollection<InspectionFindingEntity> InspectionFindings
		{
			get
			{
				return GetOrCreateEntityCollection<InspectionFindingEntity, InspectionFindingEntityFactory>("VesselComponent", true, false, ref _inspectionFindings);
			}
		}

		/// <summary> Retrieves the related entity of type 'VeshierarchyStructureModuleMappingEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more VeshierarchyStructureModuleMappingEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VeshierarchyStructureModuleMappingEntity))]
		public virtual EntityCollection<VeshierarchyStructureModuleMappingEntity> VeshierarchyStructureModuleMappings
		{
			get
			{
				return GetOrCreateEntityCollection<VeshierarchyStructureModuleMappingEntity, VeshierarchyStructureModuleMappingEntityFactory>("VesselComponent", true, false, ref _veshierarchyStructureModuleMappings);
			}
		}

		/// <summary> Retrieves the related entity of type 'VesmetypeEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more VesmetypeEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesmetypeEntity))]
		public virtual EntityCollection<VesmetypeEntity> Vesmetypes
		{
			get
			{
				return GetOrCreateEntityCollection<VesmetypeEntity, VesmetypeEntityFactory>("VesselComponent", true, false, ref _vesmetypes);
			}
		}

		/// <summary> Retrieves the related entity of type 'VesparticularEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more VesparticularEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesparticularEntity))]
		public virtual EntityCollection<VesparticularEntity> Vesparticulars
		{
			get
			{
				// The collection holds whatever the Vesparticulars prefetch path or later
				// additions put in it. An unfetched entity returns an empty collection, not null.
				return GetOrCreateEntityCollection<VesparticularEntity, VesparticularEntityFactory>("VesselComponent", true, false, ref _vesparticulars);
			}
		}

		/// <summary> Retrieves the related entity of type 'VesPerformanceEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more VesPerformanceEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesPerformanceEntity))]
		public virtual EntityCollection<VesPerformanceEntity> VesPerformances
		{
			get
			{
				// If VesPerformances was not prefetched, this returns an empty collection rather
				// than null. An empty result therefore does not prove that no rows exist.
				return GetOrCreateEntityCollection<VesPerformanceEntity, VesPerformanceEntityFactory>("VesselComponent", true, false, ref _vesPerformances);
			}
		}

		/// <summary> Retrieves the related entity of type 'VesselComponentEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more VesselComponentEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselComponentEntity))]
		public virtual EntityCollection<VesselComponentEntity> ChildComponents
		{
			get
			{
				// The string is the name of the navigator on the related side, not on this side,
				// so for this self-relation it is "ParentComponent": each child points back to
				// this entity through its ParentComponent, and the child's PvcParentId holds this
				// entity's PvcId.
				return GetOrCreateEntityCollection<VesselComponentEntity, VesselComponentEntityFactory>("ParentComponent", true, false, ref _childComponents);
			}
		}

		/// <summary> Retrieves the related entity of type 'VesselComponentCountEntity'
		/// which are related to this entity (as a target in a PrefetchPath) through a relation of type 1:m
		/// </summary>
		/// <returns>Collection with 0 or more VesselComponentCountEntity entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselComponentCountEntity))]
		public virtual EntityCollection<VesselComponentCountEntity> VesselComponentCounts
		{
			get
			{
				// This collection is cached in _vesselComponentCounts after the first access, and
				// its rows relate through VctId, as the matching prefetch path shows.
				return GetOrCreateEntityCollection<VesselComponentCountEntity, VesselComponentCountEntityFactory>("VesselComponent", true, false, ref _vesselComponentCounts);
			}
		}
		#endregion
		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Included Code

		#endregion
	}
}
