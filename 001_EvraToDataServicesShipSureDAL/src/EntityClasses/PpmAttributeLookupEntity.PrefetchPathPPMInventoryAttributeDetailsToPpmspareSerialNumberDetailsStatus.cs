using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PpmAttributeLookup'.
	/// </summary>
	public partial class PpmAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPPMInventoryAttributeDetails {
			// Each getter builds a new element on every call, so a caller can add sub-paths, a
			// sort or a filter to the returned element without changing what any other caller
			// gets. Keep the getters returning fresh instances rather than caching one shared
			// element, or edits made by one query would leak into the next.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMInventoryAttributeDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMInventoryAttributeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PPMInventoryAttributeDetails")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PPMInventoryAttributeDetailEntity, 0, null, null, null, null, "PPMInventoryAttributeDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPpmInventoryLocations {
			// GetRelationsForField must find a relation under exactly this field name, and only
			// the first entry is used. If the name is misspelt or the relation is renamed, no
			// entry is returned and indexing with [0] fails when the property is read, not when
			// the code compiles.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmInventoryLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmInventoryLocationEntityFactory))), (IEntityRelation)GetRelationsForField("PpmInventoryLocations")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PpmInventoryLocationEntity, 0, null, null, null, null, "PpmInventoryLocations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPpmInventoryLocationTypes {
			// The 0 sets no limit on the number of related rows, so every location type linked to
			// a lookup value is loaded. The four nulls leave sorting, filtering and filter
			// relations unset, so rows come back in database order unless a caller adds a sorter
			// to the returned element.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmInventoryLocationTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmInventoryLocationTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmInventoryLocationTypes")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PpmInventoryLocationTypeEntity, 0, null, null, null, null, "PpmInventoryLocationTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPpmjobs {
			// The string passed as the property name must equal the name of the collection
			// property on this entity that receives the fetched rows. If the two differ, the rows
			// are fetched but not placed where callers read them.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmjobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmjobEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmjobs")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PpmjobEntity, 0, null, null, null, null, "Ppmjobs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPpmjobs_ {
			// This path and PrefetchPathPpmjobs both load PpmjobEntity rows, but through different
			// relations. Only the field name "Ppmjobs_" tells them apart, so the trailing
			// underscore must stay exactly as written in both the relation lookup and the property
			// name. Loading both paths in one fetch fills two separate collections, and a job
			// linked through both relations appears in each.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmjobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmjobEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmjobs_")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PpmjobEntity, 0, null, null, null, null, "Ppmjobs_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPpmlandingFormBasketsReason {
			// Four paths (Reason, Source, Status, Uisource) all target PPMLandingFormBasketEntity
			// from this lookup, each through its own relation. The suffix picks the relation, so a
			// basket row is loaded into the collection matching the relation whose foreign key
			// points at this lookup value. The same basket can appear in several of these
			// collections.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormBasketEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormBasketEntityFactory))), (IEntityRelation)GetRelationsForField("PpmlandingFormBasketsReason")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PPMLandingFormBasketEntity, 0, null, null, null, null, "PpmlandingFormBasketsReason", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPpmlandingFormBasketsSource {
			// The parent type must stay PpmAttributeLookupEntity and the target type must match
			// the entity type in the collection created here. A mismatch makes the framework pair
			// the fetched rows with the wrong parents or reject the path.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormBasketEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormBasketEntityFactory))), (IEntityRelation)GetRelationsForField("PpmlandingFormBasketsSource")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PPMLandingFormBasketEntity, 0, null, null, null, null, "PpmlandingFormBasketsSource", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPpmlandingFormBasketsStatus {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormBasketEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormBasketEntityFactory))), (IEntityRelation)GetRelationsForField("PpmlandingFormBasketsStatus")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PPMLandingFormBasketEntity, 0, null, null, null, null, "PpmlandingFormBasketsStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPpmlandingFormBasketsUisource {
			// The collection is created with the factory from EntityFactoryCache2, so fetched rows
			// are materialised as PPMLandingFormBasketEntity instances of the expected type.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormBasketEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormBasketEntityFactory))), (IEntityRelation)GetRelationsForField("PpmlandingFormBasketsUisource")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PPMLandingFormBasketEntity, 0, null, null, null, null, "PpmlandingFormBasketsUisource", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPPMLandingFormDetails {
			// PPMLandingFormDetails and PpmlandingFormDetails1 load the same entity type through
			// two relations. The difference in casing and the "1" suffix are the field names as
			// they stand, and must not be normalised.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PPMLandingFormDetails")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PPMLandingFormDetailEntity, 0, null, null, null, null, "PPMLandingFormDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPpmlandingFormDetails1 {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PpmlandingFormDetails1")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PPMLandingFormDetailEntity, 0, null, null, null, null, "PpmlandingFormDetails1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPPMLandingFormItems {
			// PPMLandingFormItems, PpmlandingFormItems1 and PpmlandingFormItems2 are three
			// separate relations to PPMLandingFormItemEntity. Each fills its own collection, so an
			// item may be loaded more than once if several of these paths are fetched together.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormItemEntityFactory))), (IEntityRelation)GetRelationsForField("PPMLandingFormItems")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PPMLandingFormItemEntity, 0, null, null, null, null, "PPMLandingFormItems", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPpmlandingFormItems1 {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormItemEntityFactory))), (IEntityRelation)GetRelationsForField("PpmlandingFormItems1")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PPMLandingFormItemEntity, 0, null, null, null, null, "PpmlandingFormItems1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPpmlandingFormItems2 {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormItemEntityFactory))), (IEntityRelation)GetRelationsForField("PpmlandingFormItems2")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PPMLandingFormItemEntity, 0, null, null, null, null, "PpmlandingFormItems2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPPMLandingFormItemHistories {
			// Like the items, the item histories have two relations to this lookup, and each path
			// fills only the collection named by its own field.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormItemHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("PPMLandingFormItemHistories")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PPMLandingFormItemHistoryEntity, 0, null, null, null, null, "PPMLandingFormItemHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPpmlandingFormItemHistories1 {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormItemHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("PpmlandingFormItemHistories1")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PPMLandingFormItemHistoryEntity, 0, null, null, null, null, "PpmlandingFormItemHistories1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPPMRiskAssessments {
			// OneToMany means each child row holds a key pointing at one lookup value, while one
			// lookup value may be referenced by many rows. A lookup value with no referencing rows
			// gets an empty collection rather than null.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRiskAssessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMRiskAssessmentEntityFactory))), (IEntityRelation)GetRelationsForField("PPMRiskAssessments")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PPMRiskAssessmentEntity, 0, null, null, null, null, "PPMRiskAssessments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPPMRiskHazards {
			// Risk hazards reference this lookup directly, not through risk assessments, so this
			// path can be fetched on its own without PrefetchPathPPMRiskAssessments.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRiskHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMRiskHazardEntityFactory))), (IEntityRelation)GetRelationsForField("PPMRiskHazards")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PPMRiskHazardEntity, 0, null, null, null, null, "PPMRiskHazards", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPPMRoundJobHistories {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRoundJobHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMRoundJobHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("PPMRoundJobHistories")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PPMRoundJobHistoryEntity, 0, null, null, null, null, "PPMRoundJobHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPPMRoundJobParameters {
			// Round job parameters and round job histories are separate relations, so each needs
			// its own path to be loaded.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRoundJobParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMRoundJobParameterEntityFactory))), (IEntityRelation)GetRelationsForField("PPMRoundJobParameters")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PPMRoundJobParameterEntity, 0, null, null, null, null, "PPMRoundJobParameters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPpmScheduleTaskDocuments {
			// Both schedule task paths begin at the lookup value. To reach a schedule task's own
			// relations, add a sub-path to the element returned here.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmScheduleTaskDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("PpmScheduleTaskDocuments")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PpmScheduleTaskDocumentEntity, 0, null, null, null, null, "PpmScheduleTaskDocuments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPpmscheduleTaskExtraInfos {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmscheduleTaskExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmscheduleTaskExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("PpmscheduleTaskExtraInfos")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PpmscheduleTaskExtraInfoEntity, 0, null, null, null, null, "PpmscheduleTaskExtraInfos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPpmspareSerialNumberDetailsSource {
			// Source and Status are two relations from serial number details to this lookup, and
			// each uses its own foreign key. Fetching one path does not populate the other's
			// collection.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMSpareSerialNumberDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PpmspareSerialNumberDetailsSource")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PPMSpareSerialNumberDetailEntity, 0, null, null, null, null, "PpmspareSerialNumberDetailsSource", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path to use for a certain graph, related to a relation.</summary>
		/// <returns>
		/// IPrefetchPathElement object for the object graph related to the relation.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPpmspareSerialNumberDetailsStatus {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMSpareSerialNumberDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PpmspareSerialNumberDetailsStatus")[0], (int)EntityType.PpmAttributeLookupEntity, (int)EntityType.PPMSpareSerialNumberDetailEntity, 0, null, null, null, null, "PpmspareSerialNumberDetailsStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
	}
}
