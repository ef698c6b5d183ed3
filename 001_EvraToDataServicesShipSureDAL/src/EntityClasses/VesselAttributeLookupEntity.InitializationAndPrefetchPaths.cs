using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselAttributeLookup'.<br/><br/></summary>
	public partial class VesselAttributeLookupEntity : CommonEntityBase
	{
#region Class Property Declarations
		/// <summary>
		/// Rebuilds the type-wide custom property tables: one table for the entity and one per
		/// field. Both static fields get new instances, so calling this again drops anything added
		/// to the earlier tables.
		/// </summary>
		private static void SetupCustomPropertyHashtables() 
		{ 
			// Entity-level custom properties start empty. The CustomProperties getter returns this
			// same instance, not a copy, so callers that change it change the shared table.
			_customProperties = new Dictionary<string, string>();
			// Maps each field name to its own property table. The keys are plain strings matched
			// with the default case-sensitive comparer, so a key must be spelled exactly like the
			// field name or a lookup by that field will not find it.
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// A single local is reused only as a handle. Each field gets a freshly created
			// dictionary right before it is added.
			Dictionary<string, string> fieldHashtable;
			// A new instance is needed for every field. If one dictionary were added under several
			// names, an entry set for one field would show up under all of them.
			fieldHashtable = new Dictionary<string, string>();
			// Dictionary.Add throws ArgumentException on a duplicate key, so each field name may
			// appear only once in this method. Adding a field twice fails at setup instead of
			// silently overwriting.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// Every table added here is empty. A field with no custom properties still gets an
			// entry, so a lookup by any listed field name finds a table rather than a missing key.
			_fieldsCustomProperties.Add("VlkActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkDataType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// This key is registered like every other field. Nothing here marks it as a key or
			// treats it differently.
			_fieldsCustomProperties.Add("VlkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkLookupCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkParam1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkParam2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkRowIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkSetting", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// A new field added to the entity needs its own line here. Without it, looking up that
			// field name in the per-field tables throws KeyNotFoundException when done with the
			// indexer.
			_fieldsCustomProperties.Add("VlkUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes a new instance of the <see cref="VesselAttributeLookupEntity"/> class with empty key values</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The hook runs before Fields is assigned, so code in it must not read field values or
			// the validator.
			OnInitializing();
			// A null fields argument means "start fresh": CreateFields supplies a new field set. A
			// non-null set is used as given, so the entity works on the caller's instance.
			this.Fields = fields ?? CreateFields();
			// The validator is assigned after Fields, so any validator logic tied to assignment
			// sees the field set already in place. A null validator is stored as is.
			this.Validator = validator;
			// Members are set up only after Fields and Validator exist, so member setup can rely
			// on both.
			InitClassMembers();
			// Runs last, when fields, validator and members are all in place. Code that reads the
			// full initial state belongs here rather than in OnInitializing.
			OnInitialized();
		}
		#endregion


		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalQuestionAnswerDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestionAnswerDetails { get { return new PrefetchPathElement2(new EntityCollection<CrewAppraisalQuestionAnswerDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionAnswerDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalQuestionAnswerDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerDetailEntity, 0, null, null, null, null, "CrewAppraisalQuestionAnswerDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalQuestionAnswerListLibrary' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestionAnswerListLibraries { get { return new PrefetchPathElement2(new EntityCollection<CrewAppraisalQuestionAnswerListLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionAnswerListLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalQuestionAnswerListLibraries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerListLibraryEntity, 0, null, null, null, null, "CrewAppraisalQuestionAnswerListLibraries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EFormTemplateAttributeDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEFormTemplateAttributeDetails { get { return new PrefetchPathElement2(new EntityCollection<EFormTemplateAttributeDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EFormTemplateAttributeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("EFormTemplateAttributeDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EFormTemplateAttributeDetailEntity, 0, null, null, null, null, "EFormTemplateAttributeDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EFormTemplateAttributeDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEformTemplateAttributeDetails1 { get { return new PrefetchPathElement2(new EntityCollection<EFormTemplateAttributeDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EFormTemplateAttributeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("EformTemplateAttributeDetails1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EFormTemplateAttributeDetailEntity, 0, null, null, null, null, "EformTemplateAttributeDetails1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ElbComponentTestDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathElbComponentTestDetails { get { return new PrefetchPathElement2(new EntityCollection<ElbComponentTestDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbComponentTestDetailEntityFactory))), (IEntityRelation)GetRelationsForField("ElbComponentTestDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbComponentTestDetailEntity, 0, null, null, null, null, "ElbComponentTestDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InspectionTemplateScale' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionTemplateScales { get { return new PrefetchPathElement2(new EntityCollection<InspectionTemplateScaleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateScaleEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplateScales")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateScaleEntity, 0, null, null, null, null, "InspectionTemplateScales", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'QuestionAnswerListLibrary' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathQuestionAnswerListLibraries { get { return new PrefetchPathElement2(new EntityCollection<QuestionAnswerListLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(QuestionAnswerListLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("QuestionAnswerListLibraries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionAnswerListLibraryEntity, 0, null, null, null, null, "QuestionAnswerListLibraries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MarineQuestionAnswerDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathMarineQuestionAnswerDetails { get { return new PrefetchPathElement2(new EntityCollection<MarineQuestionAnswerDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MarineQuestionAnswerDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MarineQuestionAnswerDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineQuestionAnswerDetailEntity, 0, null, null, null, null, "MarineQuestionAnswerDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MarineMaintainerAssociation' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathMarineMaintainerAssociations { get { return new PrefetchPathElement2(new EntityCollection<MarineMaintainerAssociationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MarineMaintainerAssociationEntityFactory))), (IEntityRelation)GetRelationsForField("MarineMaintainerAssociations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineMaintainerAssociationEntity, 0, null, null, null, null, "MarineMaintainerAssociations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OilGradeType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOilGradeTypes { get { return new PrefetchPathElement2(new EntityCollection<OilGradeTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OilGradeTypeEntityFactory))), (IEntityRelation)GetRelationsForField("OilGradeTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, 0, null, null, null, null, "OilGradeTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HierarchyExplorerMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHierarchyExplorerMappings { get { return new PrefetchPathElement2(new EntityCollection<HierarchyExplorerMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HierarchyExplorerMappingEntityFactory))), (IEntityRelation)GetRelationsForField("HierarchyExplorerMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HierarchyExplorerMappingEntity, 0, null, null, null, null, "HierarchyExplorerMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmHseVesTaskRisk' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmHseVesTaskRisks { get { return new PrefetchPathElement2(new EntityCollection<PpmHseVesTaskRiskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmHseVesTaskRiskEntityFactory))), (IEntityRelation)GetRelationsForField("PpmHseVesTaskRisks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseVesTaskRiskEntity, 0, null, null, null, null, "PpmHseVesTaskRisks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesInventoryExtraInfo' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesInventoryExtraInfos { get { return new PrefetchPathElement2(new EntityCollection<VesInventoryExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventoryExtraInfos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryExtraInfoEntity, 0, null, null, null, null, "VesInventoryExtraInfos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesParticularAttributeDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesParticularAttributeDetails { get { return new PrefetchPathElement2(new EntityCollection<VesParticularAttributeDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesParticularAttributeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesParticularAttributeDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularAttributeDetailEntity, 0, null, null, null, null, "VesParticularAttributeDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesParticularCatalogueMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesParticularCatalogueMappings { get { return new PrefetchPathElement2(new EntityCollection<VesParticularCatalogueMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesParticularCatalogueMappingEntityFactory))), (IEntityRelation)GetRelationsForField("VesParticularCatalogueMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularCatalogueMappingEntity, 0, null, null, null, null, "VesParticularCatalogueMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Purchorder' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPurchorders { get { return new PrefetchPathElement2(new EntityCollection<PurchorderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory))), (IEntityRelation)GetRelationsForField("Purchorders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'QuestionnaireLibrary' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathQuestionnaireLibraries { get { return new PrefetchPathElement2(new EntityCollection<QuestionnaireLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(QuestionnaireLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("QuestionnaireLibraries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionnaireLibraryEntity, 0, null, null, null, null, "QuestionnaireLibraries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MarineTreeNodeMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathMarineTreeNodeMappings { get { return new PrefetchPathElement2(new EntityCollection<MarineTreeNodeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MarineTreeNodeMappingEntityFactory))), (IEntityRelation)GetRelationsForField("MarineTreeNodeMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineTreeNodeMappingEntity, 0, null, null, null, null, "MarineTreeNodeMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MarineTreeNodeMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathMarineTreeNodeMappings1 { get { return new PrefetchPathElement2(new EntityCollection<MarineTreeNodeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MarineTreeNodeMappingEntityFactory))), (IEntityRelation)GetRelationsForField("MarineTreeNodeMappings1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineTreeNodeMappingEntity, 0, null, null, null, null, "MarineTreeNodeMappings1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MarineVesselMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathMarineVesselMappings { get { return new PrefetchPathElement2(new EntityCollection<MarineVesselMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MarineVesselMappingEntityFactory))), (IEntityRelation)GetRelationsForField("MarineVesselMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineVesselMappingEntity, 0, null, null, null, null, "MarineVesselMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		///<summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSPortPlanningActivity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosportPlanningActivitiesModule { get { return new PrefetchPathElement2(new EntityCollection<POSPortPlanningActivityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSPortPlanningActivityEntityFactory))), (IEntityRelation)GetRelationsForField("PosportPlanningActivitiesModule")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSPortPlanningActivityEntity, 0, null, null, null, null, "PosportPlanningActivitiesModule", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	}
}
