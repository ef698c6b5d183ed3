namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
 using System;
 using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
 using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
 using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
 using System.ComponentModel;
 using System.Collections.Generic;
 using System.Xml.Serialization;
 using SD.LLBLGen.Pro.ORMSupportClasses;
 /// <summary>
 /// Entity class which represents the entity 'PosAttributeLookup'.
 /// </summary>
 public partial class PosAttributeLookupEntity : CommonEntityBase
	{
		#region Class Property Declarations
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SeaPassageNoonSynopsis'.</summary>
 public static IPrefetchPathElement2 PrefetchPathSeaPassageNoonSynopses 
		{			
			// OneToMany means one lookup row can own many noon synopsis rows, so the fetched
			// entities go into a collection on this entity rather than a single reference.
			get
			{
				// GetRelationsForField looks the relation up by the exact property name and takes
				// the first entry. If the name is renamed or mistyped, indexing the empty result
				// throws, and the exception comes from this getter rather than from the fetch.
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("SeaPassageNoonSynopses")[0];
				// A new collection and element are built on every access. A caller can add
				// filters, sorters or sub-paths to the result without changing what other callers
				// get. The name passed near the end must stay identical to the one used in the
				// lookup above.
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<SeaPassageNoonSynopsisEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SeaPassageNoonSynopsisEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaPassageNoonSynopsisEntity, 0, null, null, null, null, "SeaPassageNoonSynopses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SeaPassageNoonSynopsis'.</summary>
 public static IPrefetchPathElement2 PrefetchPathSeaPassageNoonSynopses_ 
		{			
			get
			{
				// This path reaches the same target type as PrefetchPathSeaPassageNoonSynopses.
				// Only the trailing underscore in the field name selects a different relation, so
				// the two names must not be swapped or merged.
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("SeaPassageNoonSynopses_")[0];
				// The collection type, the factory and the numeric arguments match the path above.
				// The two paths differ only in the relation found by name and the property they
				// fill.
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<SeaPassageNoonSynopsisEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SeaPassageNoonSynopsisEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaPassageNoonSynopsisEntity, 0, null, null, null, null, "SeaPassageNoonSynopses_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselPerformanceTrial'.</summary>
 public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrials_ 
		{			
			get
			{
				// The trailing underscore is part of the field name and must be kept for the
				// lookup to resolve.
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("VesselPerformanceTrials_")[0];
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<VesselPerformanceTrialEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEntity, 0, null, null, null, null, "VesselPerformanceTrials_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSCargoDischargeLoadDetail'.</summary>
 public static IPrefetchPathElement2 PrefetchPathPOSCargoDischargeLoadDetails 
		{			
			get
			{
				// Cargo discharge and load details are fetched as a collection on this lookup,
				// keyed by the single relation registered under this name.
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("POSCargoDischargeLoadDetails")[0];
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<POSCargoDischargeLoadDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSCargoDischargeLoadDetailEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCargoDischargeLoadDetailEntity, 0, null, null, null, null, "POSCargoDischargeLoadDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSCharterConsumptionHistory'.</summary>
 public static IPrefetchPathElement2 PrefetchPathPOSCharterConsumptionHistories 
		{			
			get
			{
				// Charter consumption history rows load into a collection. An empty result leaves
				// the collection empty rather than null.
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("POSCharterConsumptionHistories")[0];
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<POSCharterConsumptionHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSCharterConsumptionHistoryEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCharterConsumptionHistoryEntity, 0, null, null, null, null, "POSCharterConsumptionHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSCorrectionCargoDischargeSetup'.</summary>
 public static IPrefetchPathElement2 PrefetchPathPoscorrectionCargoDischargeSetupCategory 
		{			
			get
			{
				// Category and Type both load POSCorrectionCargoDischargeSetup rows. Each name
				// picks the relation over a different foreign key, so a setup row can appear under
				// both paths with different lookup values.
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("PoscorrectionCargoDischargeSetupCategory")[0];
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSCorrectionCargoDischargeSetupEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCorrectionCargoDischargeSetupEntity, 0, null, null, null, null, "PoscorrectionCargoDischargeSetupCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSCorrectionCargoDischargeSetup'.</summary>
 public static IPrefetchPathElement2 PrefetchPathPoscorrectionCargoDischargeSetupType 
		{			
			get
			{
				// The arguments are identical to the Category path except for the field name. The
				// name alone decides which foreign key links the rows to this lookup.
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("PoscorrectionCargoDischargeSetupType")[0];
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSCorrectionCargoDischargeSetupEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCorrectionCargoDischargeSetupEntity, 0, null, null, null, null, "PoscorrectionCargoDischargeSetupType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSCorrectionCargoDischargeSetupAttribute'.</summary>
 public static IPrefetchPathElement2 PrefetchPathPOSCorrectionCargoDischargeSetupAttributes 
		{			
			get
			{
				// This path targets the setup attribute entity, not the setup entity of the two
				// paths above, even though the names are close.
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("POSCorrectionCargoDischargeSetupAttributes")[0];
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSCorrectionCargoDischargeSetupAttributeEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCorrectionCargoDischargeSetupAttributeEntity, 0, null, null, null, null, "POSCorrectionCargoDischargeSetupAttributes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSDigitalNoonVerificationResponse'.</summary>
 public static IPrefetchPathElement2 PrefetchPathPOSDigitalNoonVerificationResponses 
		{			
			get
			{
				// Verification responses are linked through one relation only, so this name is the
				// whole lookup key.
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("POSDigitalNoonVerificationResponses")[0];
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSDigitalNoonVerificationResponseEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSDigitalNoonVerificationResponseEntity, 0, null, null, null, null, "POSDigitalNoonVerificationResponses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSEventFuelCorrectionAttribute'.</summary>
 public static IPrefetchPathElement2 PrefetchPathPoseventFuelCorrectionAttributeCategory 
		{			
			get
			{
				// Five paths (Category, ContainerConsumptionType, CorrectionType, FuelType and
				// Unit) all target POSEventFuelCorrectionAttribute. Picking the wrong name
				// silently loads rows linked through another column instead of failing.
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("PoseventFuelCorrectionAttributeCategory")[0];
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSEventFuelCorrectionAttributeEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionAttributeEntity, 0, null, null, null, null, "PoseventFuelCorrectionAttributeCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSEventFuelCorrectionAttribute'.</summary>
 public static IPrefetchPathElement2 PrefetchPathPoseventFuelCorrectionAttributesContainerConsumptionType 
		{			
			get
			{
				// The plural "Attributes" here differs from the singular "Attribute" in the
				// Category and Unit paths. Names must be copied exactly, not normalised.
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("PoseventFuelCorrectionAttributesContainerConsumptionType")[0];
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSEventFuelCorrectionAttributeEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionAttributeEntity, 0, null, null, null, null, "PoseventFuelCorrectionAttributesContainerConsumptionType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSEventFuelCorrectionAttribute'.</summary>
 public static IPrefetchPathElement2 PrefetchPathPoseventFuelCorrectionAttributesCorrectionType 
		{			
			get
			{
				// The same lookup entity serves as correction type, fuel type, unit and category,
				// so the relation name is the only thing telling these paths apart.
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("PoseventFuelCorrectionAttributesCorrectionType")[0];
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSEventFuelCorrectionAttributeEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionAttributeEntity, 0, null, null, null, null, "PoseventFuelCorrectionAttributesCorrectionType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSEventFuelCorrectionAttribute'.</summary>
 public static IPrefetchPathElement2 PrefetchPathPoseventFuelCorrectionAttributesFuelType 
		{			
			get
			{
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("PoseventFuelCorrectionAttributesFuelType")[0];
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSEventFuelCorrectionAttributeEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionAttributeEntity, 0, null, null, null, null, "PoseventFuelCorrectionAttributesFuelType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSEventFuelCorrectionAttribute'.</summary>
 public static IPrefetchPathElement2 PrefetchPathPoseventFuelCorrectionAttributeUnit 
		{			
			get
			{
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("PoseventFuelCorrectionAttributeUnit")[0];
				// The name is singular "Attribute" although the sibling FuelType path uses
				// "Attributes"; keep it as written.
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSEventFuelCorrectionAttributeEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionAttributeEntity, 0, null, null, null, null, "PoseventFuelCorrectionAttributeUnit", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSEventFuelCorrectionData'.</summary>
 public static IPrefetchPathElement2 PrefetchPathPoseventFuelCorrectionDataCorrectionType 
		{			
			get
			{
				// Four paths (CorrectionType, FuelType, Reason and Unit) all target
				// POSEventFuelCorrectionData, each through its own foreign key to this lookup.
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("PoseventFuelCorrectionDataCorrectionType")[0];
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<POSEventFuelCorrectionDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSEventFuelCorrectionDataEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionDataEntity, 0, null, null, null, null, "PoseventFuelCorrectionDataCorrectionType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSEventFuelCorrectionData'.</summary>
 public static IPrefetchPathElement2 PrefetchPathPoseventFuelCorrectionDataFuelType 
		{			
			get
			{
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("PoseventFuelCorrectionDataFuelType")[0];
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<POSEventFuelCorrectionDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSEventFuelCorrectionDataEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionDataEntity, 0, null, null, null, null, "PoseventFuelCorrectionDataFuelType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSEventFuelCorrectionData'.</summary>
 public static IPrefetchPathElement2 PrefetchPathPoseventFuelCorrectionDataReason 
		{			
			get
			{
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("PoseventFuelCorrectionDataReason")[0];
				// Reason exists only on the correction data paths. There is no attribute path with
				// this name, so it cannot be copied across.
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<POSEventFuelCorrectionDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSEventFuelCorrectionDataEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionDataEntity, 0, null, null, null, null, "PoseventFuelCorrectionDataReason", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSEventFuelCorrectionData'.</summary>
 public static IPrefetchPathElement2 PrefetchPathPoseventFuelCorrectionDataUnit 
		{			
			get
			{
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("PoseventFuelCorrectionDataUnit")[0];
				// The constructor arguments are shared with the other correction data paths; only
				// the field name differs.
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<POSEventFuelCorrectionDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSEventFuelCorrectionDataEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionDataEntity, 0, null, null, null, null, "PoseventFuelCorrectionDataUnit", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSSeaBreakAttributeData'.</summary>
 public static IPrefetchPathElement2 PrefetchPathPOSSeaBreakAttributeDatas 
		{			
			get
			{
				// The "Datas" plural is part of the registered field name and must match exactly.
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("POSSeaBreakAttributeDatas")[0];
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<POSSeaBreakAttributeDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSSeaBreakAttributeDataEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSSeaBreakAttributeDataEntity, 0, null, null, null, null, "POSSeaBreakAttributeDatas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSSeaPassageExtraInfo'.</summary>
 public static IPrefetchPathElement2 PrefetchPathPOSSeaPassageExtraInfos 
		{			
			get
			{
				// The same first-entry lookup applies; an unknown name throws at access time.
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("POSSeaPassageExtraInfos")[0];
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<POSSeaPassageExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSSeaPassageExtraInfoEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSSeaPassageExtraInfoEntity, 0, null, null, null, null, "POSSeaPassageExtraInfos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSVesselFuelCorrectionTypeMapping'.</summary>
 public static IPrefetchPathElement2 PrefetchPathPOSVesselFuelCorrectionTypeMappings 
		{			
			get
			{
				// Correction type mappings load as a collection on the lookup row.
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("POSVesselFuelCorrectionTypeMappings")[0];
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<POSVesselFuelCorrectionTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSVesselFuelCorrectionTypeMappingEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVesselFuelCorrectionTypeMappingEntity, 0, null, null, null, null, "POSVesselFuelCorrectionTypeMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSVesselPrimaryCharterDetail'.</summary>
 public static IPrefetchPathElement2 PrefetchPathPOSVesselPrimaryCharterDetails 
		{			
			get
			{
				// Primary charter details load through the single relation registered under this
				// name.
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("POSVesselPrimaryCharterDetails")[0];
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSVesselPrimaryCharterDetailEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVesselPrimaryCharterDetailEntity, 0, null, null, null, null, "POSVesselPrimaryCharterDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSVoyageOrderConsumption'.</summary>
 public static IPrefetchPathElement2 PrefetchPathPOSVoyageOrderConsumptions 
		{			
			get
			{
				// Voyage order consumptions load as a one-to-many collection; the name in this
				// lookup and in the constructor must stay in step.
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("POSVoyageOrderConsumptions")[0];
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<POSVoyageOrderConsumptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSVoyageOrderConsumptionEntityFactory))), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVoyageOrderConsumptionEntity, 0, null, null, null, null, "POSVoyageOrderConsumptions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Retrieves the custom properties value object of this entity.</summary>
		/// <returns>The custom properties value object of this entity.</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<String, String> CustomPropertiesOfType { get { return CustomProperties; } }

		#endregion
	}
}
