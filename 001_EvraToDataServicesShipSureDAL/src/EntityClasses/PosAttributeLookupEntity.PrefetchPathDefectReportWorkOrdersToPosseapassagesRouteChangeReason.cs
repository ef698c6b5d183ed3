///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.10
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PosAttributeLookup'.<br/><br/></summary>
	public partial class PosAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>Initializes a new instance of the <see cref="PosAttributeLookupEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PosAttributeLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// This hook runs before Fields and Validator are assigned. Any partial-class code
			// attached to it must not read fields or validate, because neither is in place yet.
			// Moving this call below the assignments would change what such code sees.
			OnInitializing();
			// A null fields argument makes the entity build its own field set through
			// CreateFields. A non-null argument is used as passed. Callers that hand in a field
			// set therefore decide the entity's starting field values and state.
			Fields=fields ?? CreateFields();
			// The validator is stored exactly as given, including null. Fields are assigned first,
			// so a validator set here finds a field set already attached to the entity.
			Validator=validator;
			// Member setup runs only after Fields and Validator are assigned, so it can rely on
			// both. Calling it earlier would expose it to an entity that has no fields yet.
			InitClassMembers();
			// This hook runs last, so partial-class code attached to it sees the entity with its
			// fields, validator and members all set up. Keep it as the final step so that
			// guarantee holds.
			OnInitialized();
		}





		/// <summary>The custom properties for this entity type.</summary>
		public static new Dictionary<string, string> CustomProperties { get { return _customProperties;}	}


		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectReportWorkOrder' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrders { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectReportWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, 0, null, null, null, null, "DefectReportWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrder' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrders { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OilGradeType' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathOilGradeTypes { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OilGradeTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OilGradeTypeEntityFactory))), (IEntityRelation)GetRelationsForField("OilGradeTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, 0, null, null, null, null, "OilGradeTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'NoonComment' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathNoonComments { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.NoonCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.NoonCommentEntityFactory))), (IEntityRelation)GetRelationsForField("NoonComments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NoonCommentEntity, 0, null, null, null, null, "NoonComments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'NoonCommentCategoryReasons' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathNoonCommentCategoryReasons { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.NoonCommentCategoryReasonsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.NoonCommentCategoryReasonsEntityFactory))), (IEntityRelation)GetRelationsForField("NoonCommentCategoryReasons")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NoonCommentCategoryReasonsEntity, 0, null, null, null, null, "NoonCommentCategoryReasons", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosauditLog' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPosauditLogs { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("PosauditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAuditLogEntity, 0, null, null, null, null, "PosauditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosBunker' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPosBunkers { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosBunkerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosBunkerEntityFactory))), (IEntityRelation)GetRelationsForField("PosBunkers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosBunkerEntity, 0, null, null, null, null, "PosBunkers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosCharterHistory' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPosCharterHistories { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosCharterHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosCharterHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("PosCharterHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosCharterHistoryEntity, 0, null, null, null, null, "PosCharterHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Poslist' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPoslists { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PoslistEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PoslistEntityFactory))), (IEntityRelation)GetRelationsForField("Poslists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PoslistEntity, 0, null, null, null, null, "Poslists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Poslist' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPoslistsSource { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PoslistEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PoslistEntityFactory))), (IEntityRelation)GetRelationsForField("PoslistsSource")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PoslistEntity, 0, null, null, null, null, "PoslistsSource", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Posportevent' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPosportevents { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosporteventEntityFactory))), (IEntityRelation)GetRelationsForField("Posportevents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, 0, null, null, null, null, "Posportevents", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Posportevent' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPosportevents_ { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosporteventEntityFactory))), (IEntityRelation)GetRelationsForField("Posportevents_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, 0, null, null, null, null, "Posportevents_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Posportevent' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPosporteventsEventVerificationStatus { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosporteventEntityFactory))), (IEntityRelation)GetRelationsForField("PosporteventsEventVerificationStatus")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, 0, null, null, null, null, "PosporteventsEventVerificationStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosPortEventAttributeData' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPosPortEventAttributeDatas { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosPortEventAttributeDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosPortEventAttributeDataEntityFactory))), (IEntityRelation)GetRelationsForField("PosPortEventAttributeDatas")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosPortEventAttributeDataEntity, 0, null, null, null, null, "PosPortEventAttributeDatas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosPortEventAttributeData' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPosPortEventAttributeDatas1 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosPortEventAttributeDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosPortEventAttributeDataEntityFactory))), (IEntityRelation)GetRelationsForField("PosPortEventAttributeDatas1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosPortEventAttributeDataEntity, 0, null, null, null, null, "PosPortEventAttributeDatas1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosPortEventAttributeMapping' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPosPortEventAttributeMappings { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosPortEventAttributeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosPortEventAttributeMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PosPortEventAttributeMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosPortEventAttributeMappingEntity, 0, null, null, null, null, "PosPortEventAttributeMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosPortEventAttributeMapping' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPosPortEventAttributeMappings1 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosPortEventAttributeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosPortEventAttributeMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PosPortEventAttributeMappings1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosPortEventAttributeMappingEntity, 0, null, null, null, null, "PosPortEventAttributeMappings1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSPortPlanningActivity' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPosportPlanningActivitiesCategory { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSPortPlanningActivityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSPortPlanningActivityEntityFactory))), (IEntityRelation)GetRelationsForField("PosportPlanningActivitiesCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSPortPlanningActivityEntity, 0, null, null, null, null, "PosportPlanningActivitiesCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSPortPlanningActivity' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPosportPlanningActivitiesStatus { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSPortPlanningActivityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSPortPlanningActivityEntityFactory))), (IEntityRelation)GetRelationsForField("PosportPlanningActivitiesStatus")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSPortPlanningActivityEntity, 0, null, null, null, null, "PosportPlanningActivitiesStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosSeaBreak' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPosSeaBreaks { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosSeaBreakEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosSeaBreakEntityFactory))), (IEntityRelation)GetRelationsForField("PosSeaBreaks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosSeaBreakEntity, 0, null, null, null, null, "PosSeaBreaks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosSeaBreak' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPosSeaBreaks_ { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosSeaBreakEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosSeaBreakEntityFactory))), (IEntityRelation)GetRelationsForField("PosSeaBreaks_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosSeaBreakEntity, 0, null, null, null, null, "PosSeaBreaks_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Posseapassage' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPosseapassages { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosseapassageEntityFactory))), (IEntityRelation)GetRelationsForField("Posseapassages")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, 0, null, null, null, null, "Posseapassages", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Posseapassage' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPosseapassagesRouteChangeReason { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosseapassageEntityFactory))), (IEntityRelation)GetRelationsForField("PosseapassagesRouteChangeReason")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, 0, null, null, null, null, "PosseapassagesRouteChangeReason", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}
	}
}
