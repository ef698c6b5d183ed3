using System;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesselAttributeLookup'.
	/// </summary>
	[Serializable]
	public partial class VesselAttributeLookupEntity : CommonEntityBase
	{
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VESSpecificAttribute'</summary>
		public static IPrefetchPathElement2 PrefetchPathVESSpecificAttributes
		{
			// The relation is taken as element [0] of the list returned for
			// "VESSpecificAttributes". Renaming the field, or adding a second relation ahead of
			// it, changes what gets prefetched. The zero and nulls pass no row limit, filter,
			// extra relations, sorter or field exclusion, so every related row is loaded.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESSpecificAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESSpecificAttributeEntityFactory))), (IEntityRelation)GetRelationsForField("VESSpecificAttributes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESSpecificAttributeEntity, 0, null, null, null, null, "VESSpecificAttributes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MarineVesselTypeMapping'</summary>
		public static IPrefetchPathElement2 PrefetchPathMarineVesselTypeMappings
		{
			// The string must equal the relation field name, both for the GetRelationsForField
			// lookup and for the property that receives the fetched rows. A mismatch makes the [0]
			// index fail or fill the wrong property.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineVesselTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MarineVesselTypeMappingEntityFactory))), (IEntityRelation)GetRelationsForField("MarineVesselTypeMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineVesselTypeMappingEntity, 0, null, null, null, null, "MarineVesselTypeMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WeeklyMinute'</summary>
		public static IPrefetchPathElement2 PrefetchPathWeeklyMinutes
		{
			// The entity type codes are cast from the EntityType enum. The first code must stay
			// this lookup's type and the second the child's type, or the prefetch merge cannot
			// match parents to children.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WeeklyMinuteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WeeklyMinuteEntityFactory))), (IEntityRelation)GetRelationsForField("WeeklyMinutes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WeeklyMinuteEntity, 0, null, null, null, null, "WeeklyMinutes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkAndRestTransactionsComment'</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestTransactionsComments
		{
			// A new element is built on every get, so callers can change their copy without
			// affecting other prefetch paths.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestTransactionsCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestTransactionsCommentEntityFactory))), (IEntityRelation)GetRelationsForField("WorkAndRestTransactionsComments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestTransactionsCommentEntity, 0, null, null, null, null, "WorkAndRestTransactionsComments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}


		/// <summary>
		/// Gets the custom properties for this entity type.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>
		/// The custom properties for the fields of this entity type.
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			// The dictionary is static and shared by every instance and thread. Editing it at run
			// time affects every entity of this type.
			get { return _fieldsCustomProperties; }
		}


		/// <summary>
		/// Gets the custom properties for the fields of this entity type.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// This override sends the base class to the same static dictionary, so instance and
			// type-level reads always agree.
			get { return FieldsCustomProperties; }
		}

		/// <summary> The setter for the field with fieldindex 0 </summary>
		public virtual System.Guid Rowguid
		{
			// Each property reads and writes by a fixed field index from 0 to 15, matching the
			// generated field order. Reordering the fields without regenerating would make
			// properties read other columns. Passing true asks for the type's default value when
			// the stored value is null, so a missing Guid reads as Guid.Empty.
			get { return (System.Guid)GetValue(0, true); }
			set	{ SetValue(0, value);}
		}

		/// <summary> The setter for the field with fieldindex 1 </summary>
		public virtual bool VlkActive
		{
			// The cast target is a plain bool, so the default-if-null flag must stay true. Casting
			// a null object to bool would throw an exception.
			get { return (bool)GetValue(1, true); }
			set	{ SetValue(1, value);}
		}

		/// <summary> The setter for the field with fieldindex 2 </summary>
		public virtual System.String VlkCreatedBy
		{
			get { return (System.String)GetValue(2, true); }
			set	{ SetValue(2, value);}
		}

		/// <summary> The setter for the field with fieldindex 3 </summary>
		public virtual System.Nullable<System.DateTime> VlkCreatedOn
		{
			// Nullable fields pass false so that a stored null comes back as null rather than a
			// default date. The cast to DateTime? accepts null.
			get { return (System.Nullable<System.DateTime>)GetValue(3, false); }
			// SetValue goes through the field index, so change tracking marks this field dirty
			// only when the value actually differs.
			set	{ SetValue(3, value);}
		}

		/// <summary> The setter for the field with fieldindex 4 </summary>
		public virtual System.Nullable<System.Int32> VlkDataType
		{
			// Passing false keeps "no data type set" apart from zero. Callers must handle the null
			// themselves.
			get { return (System.Nullable<System.Int32>)GetValue(4, false); }
			set	{ SetValue(4, value);}
		}

		/// <summary> The setter for the field with fieldindex 5 </summary>
		public virtual System.String VlkDescription
		{
			// For string fields, true lets a null column come back as the default string value
			// instead of null. Code that tests for null should check how the runtime supplies that
			// default.
			get { return (System.String)GetValue(5, true); }
			set	{ SetValue(5, value);}
		}

		/// <summary> The setter for the field with fieldindex 6 </summary>
		public virtual System.String VlkId
		{
			// VlkId is a string, unlike the Guid in Rowguid. Nothing here requires the two to
			// agree.
			get { return (System.String)GetValue(6, true); }
			set	{ SetValue(6, value);}
		}

		/// <summary> The setter for the field with fieldindex 7 </summary>
		public virtual System.String VlkLookupCode
		{
			get { return (System.String)GetValue(7, true); }
			set	{ SetValue(7, value);}
		}

		/// <summary> The setter for the field with fieldindex 8 </summary>
		public virtual System.String VlkName
		{
			get { return (System.String)GetValue(8, true); }
			set	{ SetValue(8, value);}
		}

		/// <summary> The setter for the field with fieldindex 9 </summary>
		public virtual System.String VlkParam1
		{
			get { return (System.String)GetValue(9, true); }
			set	{ SetValue(9, value);}
		}

		/// <summary> The setter for the field with fieldindex 10 </summary>
		public virtual System.String VlkParam2
		{
			get { return (System.String)GetValue(10, true); }
			set	{ SetValue(10, value);}
		}

		/// <summary> The setter for the field with fieldindex 11 </summary>
		public virtual System.String VlkRowIdentifier
		{
			get { return (System.String)GetValue(11, true); }
			set	{ SetValue(11, value);}
		}

		/// <summary> The setter for the field with fieldindex 12 </summary>
		public virtual System.String VlkSetting
		{
			get { return (System.String)GetValue(12, true); }
			set	{ SetValue(12, value);}
		}

		/// <summary> The setter for the field with fieldindex 13 </summary>
		public virtual System.Nullable<System.Int32> VlkSortOrder
		{
			// Sort order stays nullable, so sorting code must decide where rows without a value
			// go. With the flag false, null is never turned into zero.
			get { return (System.Nullable<System.Int32>)GetValue(13, false); }
			set	{ SetValue(13, value);}
		}

		/// <summary> The setter for the field with fieldindex 14 </summary>
		public virtual System.String VlkUpdatedBy
		{
			get { return (System.String)GetValue(14, true); }
			set	{ SetValue(14, value);}
		}

		/// <summary> The setter for the field with fieldindex 15 </summary>
		public virtual System.Nullable<System.DateTime> VlkUpdatedOn
		{
			// The update stamp is only what was last assigned or loaded. No code in this class
			// sets it automatically when the entity is saved.
			get { return (System.Nullable<System.DateTime>)GetValue(15, false); }
			set	{ SetValue(15, value);}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewAppraisalQuestionAnswerDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewAppraisalQuestionAnswerDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerDetailEntity> CrewAppraisalQuestionAnswerDetails
		{
			// The first argument names the field on the related entity that points back to this
			// lookup. It is used to link both sides when an item is added, so it must match that
			// field exactly. The collection is built on first access and kept in the ref field,
			// and later reads return the same instance.
			get { return GetOrCreateEntityCollection<CrewAppraisalQuestionAnswerDetailEntity, CrewAppraisalQuestionAnswerDetailEntityFactory>("VesselAttributeLookup", true, false, ref _crewAppraisalQuestionAnswerDetails); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewAppraisalQuestionAnswerListLibraryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewAppraisalQuestionAnswerListLibraryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerListLibraryEntity> CrewAppraisalQuestionAnswerListLibraries
		{
			get { return GetOrCreateEntityCollection<CrewAppraisalQuestionAnswerListLibraryEntity, CrewAppraisalQuestionAnswerListLibraryEntityFactory>("VesselAttributeLookup", true, false, ref _crewAppraisalQuestionAnswerListLibraries); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EFormTemplateAttributeDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EFormTemplateAttributeDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EFormTemplateAttributeDetailEntity> EFormTemplateAttributeDetails
		{
			get { return GetOrCreateEntityCollection<EFormTemplateAttributeDetailEntity, EFormTemplateAttributeDetailEntityFactory>("VesselAttributeLookup", true, false, ref _eFormTemplateAttributeDetails); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EFormTemplateAttributeDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EFormTemplateAttributeDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EFormTemplateAttributeDetailEntity> EformTemplateAttributeDetails1
		{
			// Two relations reach EFormTemplateAttributeDetail from this lookup, so the name
			// passed here must be that of the second back-reference field, VesselAttributeLookup1.
			// If it pointed at VesselAttributeLookup, both collections would sync with the same
			// foreign key and their contents would mix.
			get { return GetOrCreateEntityCollection<EFormTemplateAttributeDetailEntity, EFormTemplateAttributeDetailEntityFactory>("VesselAttributeLookup1", true, false, ref _eformTemplateAttributeDetails1); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ElbComponentTestDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElbComponentTestDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbComponentTestDetailEntity> ElbComponentTestDetails
		{
			get { return GetOrCreateEntityCollection<ElbComponentTestDetailEntity, ElbComponentTestDetailEntityFactory>("VesselAttributeLookup", true, false, ref _elbComponentTestDetails); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'InspectionTemplateScaleEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTemplateScaleEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity> InspectionTemplateScales
		{
			get { return GetOrCreateEntityCollection<InspectionTemplateScaleEntity, InspectionTemplateScaleEntityFactory>("VesselAttributeLookup", true, false, ref _inspectionTemplateScales); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'QuestionAnswerListLibraryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(QuestionAnswerListLibraryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionAnswerListLibraryEntity> QuestionAnswerListLibraries
		{
			get { return GetOrCreateEntityCollection<QuestionAnswerListLibraryEntity, QuestionAnswerListLibraryEntityFactory>("VesselAttributeLookup", true, false, ref _questionAnswerListLibraries); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'MarineQuestionAnswerDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MarineQuestionAnswerDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity> MarineQuestionAnswerDetails
		{
			get { return GetOrCreateEntityCollection<MarineQuestionAnswerDetailEntity, MarineQuestionAnswerDetailEntityFactory>("VesselAttributeLookup", true, false, ref _marineQuestionAnswerDetails); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'MarineMaintainerAssociationEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MarineMaintainerAssociationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineMaintainerAssociationEntity> MarineMaintainerAssociations
		{
			get { return GetOrCreateEntityCollection<MarineMaintainerAssociationEntity, MarineMaintainerAssociationEntityFactory>("VesselAttributeLookup", true, false, ref _marineMaintainerAssociations); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'OilGradeTypeEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(OilGradeTypeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OilGradeTypeEntity> OilGradeTypes
		{
			get { return GetOrCreateEntityCollection<OilGradeTypeEntity, OilGradeTypeEntityFactory>("VesselAttributeLookup", true, false, ref _oilGradeTypes); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'HierarchyExplorerMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(HierarchyExplorerMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HierarchyExplorerMappingEntity> HierarchyExplorerMappings
		{
			get { return GetOrCreateEntityCollection<HierarchyExplorerMappingEntity, HierarchyExplorerMappingEntityFactory>("VesselAttributeLookup", true, false, ref _hierarchyExplorerMappings); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PpmHseVesTaskRiskEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PpmHseVesTaskRiskEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmHseVesTaskRiskEntity> PpmHseVesTaskRisks
		{
			get { return GetOrCreateEntityCollection<PpmHseVesTaskRiskEntity, PpmHseVesTaskRiskEntityFactory>("VesselAttributeLookup", true, false, ref _ppmHseVesTaskRisks); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesInventoryExtraInfoEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesInventoryExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity> VesInventoryExtraInfos
		{
			get { return GetOrCreateEntityCollection<VesInventoryExtraInfoEntity, VesInventoryExtraInfoEntityFactory>("VesselAttributeLookup", true, false, ref _vesInventoryExtraInfos); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesParticularAttributeDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesParticularAttributeDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularAttributeDetailEntity> VesParticularAttributeDetails
		{
			get { return GetOrCreateEntityCollection<VesParticularAttributeDetailEntity, VesParticularAttributeDetailEntityFactory>("VesselAttributeLookup", true, false, ref _vesParticularAttributeDetails); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesParticularCatalogueMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesParticularCatalogueMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularCatalogueMappingEntity> VesParticularCatalogueMappings
		{
			get { return GetOrCreateEntityCollection<VesParticularCatalogueMappingEntity, VesParticularCatalogueMappingEntityFactory>("VesselAttributeLookup", true, false, ref _vesParticularCatalogueMappings); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PurchorderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PurchorderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity> Purchorders
		{
			// Purchase orders link through the single VesselAttributeLookup field, so this
			// collection holds every order that uses this lookup value.
			get { return GetOrCreateEntityCollection<PurchorderEntity, PurchorderEntityFactory>("VesselAttributeLookup", true, false, ref _purchorders); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'QuestionnaireLibraryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(QuestionnaireLibraryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionnaireLibraryEntity> QuestionnaireLibraries
		{
			get { return GetOrCreateEntityCollection<QuestionnaireLibraryEntity, QuestionnaireLibraryEntityFactory>("VesselAttributeLookup", true, false, ref _questionnaireLibraries); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'MarineTreeNodeMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MarineTreeNodeMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineTreeNodeMappingEntity> MarineTreeNodeMappings
		{
			get { return GetOrCreateEntityCollection<MarineTreeNodeMappingEntity, MarineTreeNodeMappingEntityFactory>("VesselAttributeLookup", true, false, ref _marineTreeNodeMappings); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'MarineTreeNodeMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MarineTreeNodeMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineTreeNodeMappingEntity> MarineTreeNodeMappings1
		{
			// As with EformTemplateAttributeDetails1, the second relation to MarineTreeNodeMapping
			// is told apart only by the VesselAttributeLookup1 field name. Keep this string in
			// step with that field on the related entity.
			get { return GetOrCreateEntityCollection<MarineTreeNodeMappingEntity, MarineTreeNodeMappingEntityFactory>("VesselAttributeLookup1", true, false, ref _marineTreeNodeMappings1); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'MarineVesselMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MarineVesselMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineVesselMappingEntity> MarineVesselMappings
		{
			get { return GetOrCreateEntityCollection<MarineVesselMappingEntity, MarineVesselMappingEntityFactory>("VesselAttributeLookup", true, false, ref _marineVesselMappings); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'POSPortPlanningActivityEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(POSPortPlanningActivityEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity> PosportPlanningActivitiesModule
		{
			// POSPortPlanningActivity refers to this lookup through two separate fields. This
			// collection follows the Module one, and PosportPlanningActivitiesStaffType follows
			// the StaffType one, so a row may appear in both when the same lookup is used for
			// each.
			get { return GetOrCreateEntityCollection<POSPortPlanningActivityEntity, POSPortPlanningActivityEntityFactory>("VesselAttributeLookupModule", true, false, ref _posportPlanningActivitiesModule); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'POSPortPlanningActivityEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(POSPortPlanningActivityEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity> PosportPlanningActivitiesStaffType
		{
			// This collection is tied to the StaffType back-reference. Swapping the name with the
			// Module collection would put each activity in the other list.
			get { return GetOrCreateEntityCollection<POSPortPlanningActivityEntity, POSPortPlanningActivityEntityFactory>("VesselAttributeLookupStaffType", true, false, ref _posportPlanningActivitiesStaffType); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PosSeaBreakEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PosSeaBreakEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaBreakEntity> PosSeaBreaks
		{
			get { return GetOrCreateEntityCollection<PosSeaBreakEntity, PosSeaBreakEntityFactory>("VesselAttributeLookup", true, false, ref _posSeaBreaks); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'TradeTypeEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(TradeTypeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TradeTypeEntity> TradeTypes
		{
			get { return GetOrCreateEntityCollection<TradeTypeEntity, TradeTypeEntityFactory>("VesselAttributeLookup", true, false, ref _tradeTypes); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesContractPOValueEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesContractPOValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesContractPOValueEntity> VesContractPOValues
		{
			get { return GetOrCreateEntityCollection<VesContractPOValueEntity, VesContractPOValueEntityFactory>("VesselAttributeLookup", true, false, ref _vesContractPOValues); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesContractSuppliersExtraInfoEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesContractSuppliersExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesContractSuppliersExtraInfoEntity> VesContractSuppliersExtraInfos
		{
			get { return GetOrCreateEntityCollection<VesContractSuppliersExtraInfoEntity, VesContractSuppliersExtraInfoEntityFactory>("VesselAttributeLookup", true, false, ref _vesContractSuppliersExtraInfos); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesCrewProfileEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesCrewProfileEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesCrewProfileEntity> VesCrewProfiles
		{
			get { return GetOrCreateEntityCollection<VesCrewProfileEntity, VesCrewProfileEntityFactory>("VesselAttributeLookup", true, false, ref _vesCrewProfiles); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesDryDockIwsdetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesDryDockIwsdetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDryDockIwsdetailEntity> VesDryDockIwsdetails
		{
			get { return GetOrCreateEntityCollection<VesDryDockIwsdetailEntity, VesDryDockIwsdetailEntityFactory>("VesselAttributeLookup", true, false, ref _vesDryDockIwsdetails); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VeshierarchyStructureModuleMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VeshierarchyStructureModuleMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VeshierarchyStructureModuleMappingEntity> VeshierarchyStructureModuleMappings
		{
			get { return GetOrCreateEntityCollection<VeshierarchyStructureModuleMappingEntity, VeshierarchyStructureModuleMappingEntityFactory>("VesselAttributeLookup", true, false, ref _veshierarchyStructureModuleMappings); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VESMaintainerAuditEventLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VESMaintainerAuditEventLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESMaintainerAuditEventLogEntity> VESMaintainerAuditEventLogs
		{
			get { return GetOrCreateEntityCollection<VESMaintainerAuditEventLogEntity, VESMaintainerAuditEventLogEntityFactory>("VesselAttributeLookup", true, false, ref _vESMaintainerAuditEventLogs); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VESModuleAssociationEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VESModuleAssociationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESModuleAssociationEntity> VESModuleAssociations
		{
			get { return GetOrCreateEntityCollection<VESModuleAssociationEntity, VESModuleAssociationEntityFactory>("VesselAttributeLookup", true, false, ref _vESModuleAssociations); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VESModuleTreeNodeMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VESModuleTreeNodeMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESModuleTreeNodeMappingEntity> VesmoduleTreeNodeMappingsCategory
		{
			// VESModuleTreeNodeMapping has Category and MappingSource references to this lookup,
			// each with its own collection. The field name chosen here decides which foreign key
			// new members get.
			get { return GetOrCreateEntityCollection<VESModuleTreeNodeMappingEntity, VESModuleTreeNodeMappingEntityFactory>("VesselAttributeLookupCategory", true, false, ref _vesmoduleTreeNodeMappingsCategory); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VESModuleTreeNodeMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VESModuleTreeNodeMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESModuleTreeNodeMappingEntity> VesmoduleTreeNodeMappingsMappingSource
		{
			// This is the MappingSource side of the two VESModuleTreeNodeMapping relations, held
			// in its own lazily built field.
			get { return GetOrCreateEntityCollection<VESModuleTreeNodeMappingEntity, VESModuleTreeNodeMappingEntityFactory>("VesselAttributeLookupMappingSource", true, false, ref _vesmoduleTreeNodeMappingsMappingSource); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesPcInventoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesPcInventoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPcInventoryEntity> VesPcInventories
		{
			get { return GetOrCreateEntityCollection<VesPcInventoryEntity, VesPcInventoryEntityFactory>("VesselAttributeLookup", true, false, ref _vesPcInventories); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VESRespOfficeServiceHistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VESRespOfficeServiceHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESRespOfficeServiceHistoryEntity> VESRespOfficeServiceHistories
		{
			get { return GetOrCreateEntityCollection<VESRespOfficeServiceHistoryEntity, VESRespOfficeServiceHistoryEntityFactory>("VesselAttributeLookup", true, false, ref _vESRespOfficeServiceHistories); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VESRespOfficeServiceHistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VESRespOfficeServiceHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESRespOfficeServiceHistoryEntity> VesrespOfficeServiceHistoriesEventType
		{
			// Besides VESRespOfficeServiceHistories, this collection follows the EventType
			// reference to the same lookup. The two lists are kept apart only by the field name
			// given here.
			get { return GetOrCreateEntityCollection<VESRespOfficeServiceHistoryEntity, VESRespOfficeServiceHistoryEntityFactory>("VesselAttributeLookupEventType", true, false, ref _vesrespOfficeServiceHistoriesEventType); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesselBunkerEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselBunkerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselBunkerEntity> VesselBunkers
		{
			// This link is built lazily the same way as the other one-to-many collections. Adding
			// an entity here sets its VesselAttributeLookup reference to this record.
			get { return GetOrCreateEntityCollection<VesselBunkerEntity, VesselBunkerEntityFactory>("VesselAttributeLookup", true, false, ref _vesselBunkers); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesselDocumentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselDocumentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselDocumentEntity> VesselDocuments
		{
			// Reading this property does not fetch anything from the database. It stays empty
			// unless a prefetch or an explicit fetch fills it.
			get { return GetOrCreateEntityCollection<VesselDocumentEntity, VesselDocumentEntityFactory>("VesselAttributeLookup", true, false, ref _vesselDocuments); }
		}
	}
}
