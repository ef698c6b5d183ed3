using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vesparticular'.</summary>
	public partial class VesparticularEntity : CommonEntityBase
	{
		/// <summary> Will desetup the sync logic for member _vesParticularExtraInfo</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call set on the related entity, if it is not null, to signal it that this entity is no longer related</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesParticularExtraInfo(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the property-changed handler from the current extra-info entity and clears
			// the relation. The PtrId field index is the foreign-key field that is reset when
			// resetFKFields is true. Clearing the field after the call keeps the base method
			// working on the entity being released, not on null.
			this.PerformDesetupSyncRelatedEntity( _vesParticularExtraInfo, new PropertyChangedEventHandler( OnVesParticularExtraInfoPropertyChanged ), "VesParticularExtraInfo", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.VesParticularExtraInfoEntityUsingPtrIdStatic, false, signalRelatedEntity, "Vesparticular", false, new int[] { (int)VesparticularFieldIndex.PtrId } );
			_vesParticularExtraInfo = null;
		}
		

		/// <summary> setups the sync logic for member _vesParticularExtraInfo</summary>
		/// <param name="relatedEntity">Instance to set as the related entity</param>
		private void SetupSyncVesParticularExtraInfo(IEntityCore relatedEntity)
		{
			// Reference comparison, so assigning the same instance again is a no-op and does not
			// detach and reattach the handler. Passing null detaches the old entity and leaves the
			// member null.
			if(_vesParticularExtraInfo!=relatedEntity)
			{		
				// The old link must be released first, with both signalling and FK reset, or the
				// previous extra-info entity keeps its handler and still points back at this
				// entity.
				DesetupSyncVesParticularExtraInfo(true, true);
				// The field is assigned before PerformSetupSyncRelatedEntity so that the handler
				// is attached to the new entity. A value that is not a
				// VesParticularExtraInfoEntity throws InvalidCastException here, after the old
				// link has already been torn down.
				_vesParticularExtraInfo = (VesParticularExtraInfoEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesParticularExtraInfo, new PropertyChangedEventHandler( OnVesParticularExtraInfoPropertyChanged ), "VesParticularExtraInfo", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.VesParticularExtraInfoEntityUsingPtrIdStatic, false, new string[] { } );
			}
		}
		
		/// <summary> Event handler for property change events in member _vesParticularExtraInfo</summary>
		private void OnVesParticularExtraInfoPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related entity is handled yet. Every change falls through to the
			// default case, so the subscription does nothing beyond keeping the event wired.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Will desetup the sync logic for member _particularClasscode</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call set on the related entity, if it is not null, to signal it that this entity is no longer related</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncParticularClasscode(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same teardown as for the extra-info link, and it resets the same PtrId field. Both
			// relations hang off PtrId, so releasing either one clears the foreign key that the
			// other also uses.
			this.PerformDesetupSyncRelatedEntity( _particularClasscode, new PropertyChangedEventHandler( OnParticularClasscodePropertyChanged ), "ParticularClasscode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.ParticularClasscodeEntityUsingPtrIdStatic, false, signalRelatedEntity, "Vesparticular", false, new int[] { (int)VesparticularFieldIndex.PtrId } );
			_particularClasscode = null;
		}
		

		/// <summary> setups the sync logic for member _particularClasscode</summary>
		/// <param name="relatedEntity">Instance to set as the related entity</param>
		private void SetupSyncParticularClasscode(IEntityCore relatedEntity)
		{
			// Reference comparison. Reassigning the same classcode instance does nothing, and null
			// only releases the current one.
			if(_particularClasscode!=relatedEntity)
			{		
				// Release before assigning so that the previous classcode entity stops raising
				// events into this entity and is told it is no longer related.
				DesetupSyncParticularClasscode(true, true);
				// The cast throws for any IEntityCore that is not a ParticularClasscodeEntity, and
				// by then the old relation has already been removed.
				_particularClasscode = (ParticularClasscodeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _particularClasscode, new PropertyChangedEventHandler( OnParticularClasscodePropertyChanged ), "ParticularClasscode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesparticularRelations.ParticularClasscodeEntityUsingPtrIdStatic, false, new string[] { } );
			}
		}
		
		/// <summary> Event handler for property change events in member _particularClasscode</summary>
		private void OnParticularClasscodePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Same as the extra-info handler: every property name falls through to default and
			// nothing is done.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesparticularEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The initialization hooks run in a fixed order. OnInitializing runs before any fields
			// exist, and OnInitialized runs after the members are set up, so partial-class
			// extensions can rely on Fields being present only in the latter.
			OnInitializing();
			// When no field set is supplied, a fresh empty set is created, so the entity always
			// has fields after this call.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields and Validator are assigned, so member setup can read both.
			InitClassMembers();

			OnInitialized();
		}



		/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			// Returns the shared static dictionary itself, so changes made through it are seen by
			// every caller.
			get { return _customProperties;}
		}


		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CatalogEquipment', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogEquipments
		{
			// Each get builds a new element with its own empty collection, so one path element can
			// be changed without affecting other queries.
			// GetRelationsForField("CatalogEquipments")[0] takes the first relation for that field
			// name, and the name must match a field the relation lookup knows. The zero and null
			// arguments leave the fetch unlimited, unsorted and unfiltered.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogEquipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogEquipmentEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogEquipments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogEquipmentEntity, 0, null, null, null, null, "CatalogEquipments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CatalogueEquipment', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogueEquipments
		{
			// Same pattern, for the CatalogueEquipments field. It is a separate relation from
			// CatalogEquipments even though the names differ by a single word.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueEquipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueEquipmentEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogueEquipments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueEquipmentEntity, 0, null, null, null, null, "CatalogueEquipments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrder', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrders
		{
			// One-to-many from this entity to DefectWorkOrderEntity, found through the
			// DefectWorkOrders relation field.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ElbComponentTestDetail', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathElbComponentTestDetails
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbComponentTestDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbComponentTestDetailEntityFactory))), (IEntityRelation)GetRelationsForField("ElbComponentTestDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbComponentTestDetailEntity, 0, null, null, null, null, "ElbComponentTestDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ElbVesselParameter', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathElbVesselParameters
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbVesselParameterEntityFactory))), (IEntityRelation)GetRelationsForField("ElbVesselParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselParameterEntity, 0, null, null, null, null, "ElbVesselParameters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ElbVesselTab', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathElbVesselTabs
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbVesselTabEntityFactory))), (IEntityRelation)GetRelationsForField("ElbVesselTabs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselTabEntity, 0, null, null, null, null, "ElbVesselTabs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EnvmanOzonrecord', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanOzonrecords
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOzonrecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanOzonrecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOzonrecordEntity, 0, null, null, null, null, "EnvmanOzonrecords", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectComponentDefectType', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectComponentDefectTypes
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectComponentDefectTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectComponentDefectTypeEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectComponentDefectTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectComponentDefectTypeEntity, 0, null, null, null, null, "HotelDefectComponentDefectTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectEquipmentServiceLog', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectEquipmentServiceLogs
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectEquipmentServiceLogEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectEquipmentServiceLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectEquipmentServiceLogEntity, 0, null, null, null, null, "HotelDefectEquipmentServiceLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectWorkOrder', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders
		{
			// HotelDefectWorkOrders, HotelDefectWorkOrders_ and HotelDefectWorkOrders__ all load
			// HotelDefectWorkOrderEntity, each through a different relation picked by its field
			// name. Choose the path by the relation you need, not by the target type.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectWorkOrder', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders__
		{
			// Uses the "HotelDefectWorkOrders__" field name for its relation lookup. The string
			// must stay identical to the property suffix, or GetRelationsForField returns a
			// relation set whose element 0 is not the one intended.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrders__")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectWorkOrder', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders_
		{
			// Uses the "HotelDefectWorkOrders_" relation, the third distinct path to the same
			// target entity type.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrders_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InspectionTypeComponentMapping', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionTypeComponentMappings
		{
			// Links to InspectionTypeComponentMappingEntity through the
			// InspectionTypeComponentMappings relation. Like the other paths, it uses no limit,
			// sort or filter.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeComponentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeComponentMappingEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTypeComponentMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeComponentMappingEntity, 0, null, null, null, null, "InspectionTypeComponentMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesInspectionSection', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathVesInspectionSections
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionEntityFactory))), (IEntityRelation)GetRelationsForField("VesInspectionSections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionSectionEntity, 0, null, null, null, null, "VesInspectionSections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JsaComponentDetail', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathJsaComponentDetails
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaComponentDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaComponentDetailEntityFactory))), (IEntityRelation)GetRelationsForField("JsaComponentDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaComponentDetailEntity, 0, null, null, null, null, "JsaComponentDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HierarchyExplorerMapping', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathHierarchyExplorerMappings
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HierarchyExplorerMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HierarchyExplorerMappingEntityFactory))), (IEntityRelation)GetRelationsForField("HierarchyExplorerMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HierarchyExplorerMappingEntity, 0, null, null, null, null, "HierarchyExplorerMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PPMComponentHierarchyCount', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathPPMComponentHierarchyCounts
		{
			// Loads PPMComponentHierarchyCountEntity rows through their own relation field, the
			// same way as the other one-to-many paths.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMComponentHierarchyCountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMComponentHierarchyCountEntityFactory))), (IEntityRelation)GetRelationsForField("PPMComponentHierarchyCounts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMComponentHierarchyCountEntity, 0, null, null, null, null, "PPMComponentHierarchyCounts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmVesParticRunTime', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathPpmVesParticRunTimes
		{
			// Loads the run-time rows for this record. The history rows come through the separate
			// path below.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmVesParticRunTimeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmVesParticRunTimeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmVesParticRunTimes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticRunTimeEntity, 0, null, null, null, null, "PpmVesParticRunTimes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmVesParticRuntimeHistory', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathPpmVesParticRuntimeHistories
		{
			// Run-time history has its own relation, PpmVesParticRuntimeHistories, distinct from
			// PpmVesParticRunTimes.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmVesParticRuntimeHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmVesParticRuntimeHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("PpmVesParticRuntimeHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticRuntimeHistoryEntity, 0, null, null, null, null, "PpmVesParticRuntimeHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ScheduleTask', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathScheduleTasks
		{
			// Schedule tasks for this record, one-to-many.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("ScheduleTasks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTasks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesparticularAlternateDetail', using the relations specified by the contained path. </summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticularAlternateDetails
		{
			// Alternate-detail rows for this record, one-to-many, built the same way as the paths
			// above.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularAlternateDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularAlternateDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesparticularAlternateDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularAlternateDetailEntity, 0, null, null, null, null, "VesparticularAlternateDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
	}
}
