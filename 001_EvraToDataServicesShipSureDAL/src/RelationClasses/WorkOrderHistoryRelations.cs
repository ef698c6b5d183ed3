/*
 * Describes to the LLBLGen Pro ORM every key link that joins WorkOrderHistory rows to other
 * entities and to itself, as IEntityRelation objects. Each property getter builds a new
 * EntityRelation on every read. It sets the relation type and navigator name, pairs a primary-key
 * field with a foreign-key field, and attaches inheritance info for both ends from
 * InheritanceInfoProviderSingleton. GetAllRelations reads all 26 relation properties in turn, so
 * it returns fresh objects on each call and, because the properties are virtual, picks up any
 * subclass overrides. The class keeps no state of its own, and the two inheritance hooks at the
 * end return null.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: WorkOrderHistory. </summary>
	public class WorkOrderHistoryRelations
	{
		/// <summary>CTor</summary>
		public WorkOrderHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the WorkOrderHistoryEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is created on each call, and every entry is a newly built relation, so
			// callers may change the list or its relations without affecting later calls.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The first 18 entries are the relations where WorkOrderHistory's PwhId is the key: 17
			// one-to-many and the one-to-one log. The last 8, from CurrencyEntityUsingCurId on,
			// are many-to-one lookups where WorkOrderHistory holds the foreign key.
			toReturn.Add(this.DefectWorkOrderRelatedJobEntityUsingPwhId);
			toReturn.Add(this.EnvmanOzonrecordEntityUsingPwhId);
			toReturn.Add(this.JsaComponentDetailEntityUsingPwhId);
			toReturn.Add(this.PPMRescheduleLinkedWorkOrderEntityUsingPwhId);
			toReturn.Add(this.PPMRoundJobHistoryEntityUsingPwhId);
			toReturn.Add(this.PpmWorkOrderHistoryCbmValueEntityUsingPwhId);
			toReturn.Add(this.PpmWorkOrderHistoryDocumentEntityUsingPwhId);
			toReturn.Add(this.PpmworkOrderHistoryExtraInfoEntityUsingPwhId);
			toReturn.Add(this.PpmworkOrderHistoryParameterMappingEntityUsingPwhId);
			toReturn.Add(this.PpmWorkOrderHistoryRankEntityUsingPwhId);
			toReturn.Add(this.PpmWorkOrderHistorySymptomEntityUsingPwhId);
			toReturn.Add(this.PpmWorkOrderRescheduledEntityUsingPwhId);
			// PpmWorkOrderRescheduled appears twice because it refers to WorkOrderHistory through
			// two separate columns, PwhId and PwhIdParentWorkOrder. The two entries are distinct
			// relations with distinct navigator names.
			toReturn.Add(this.PpmWorkOrderRescheduledEntityUsingPwhIdParentWorkOrder);
			// WorkOrder is also listed twice. Here a WorkOrder row points at a history row through
			// its PwhId, while WorkOrderEntityUsingPwoId further down covers a history row
			// pointing at its WorkOrder through PwoId.
			toReturn.Add(this.WorkOrderEntityUsingPwhId);
			// This is a self-reference seen from the referenced row: it yields the history rows
			// whose WocompletedWithPwhId names this row.
			// WorkOrderHistoryEntityUsingPwhIdWocompletedWithPwhId, added last, covers the
			// opposite direction on the same columns.
			toReturn.Add(this.WorkOrderHistoryEntityUsingWocompletedWithPwhId);
			toReturn.Add(this.WorkOrderHistoryPartsUsedEntityUsingPwhId);
			toReturn.Add(this.PpmworkOrderHistoryCbmdetailEntityUsingPwhId);
			toReturn.Add(this.PpmWorkOrderHistoryLogEntityUsingPwhId);
			// From here on, WorkOrderHistory is the foreign-key side and each relation resolves to
			// at most one related row.
			toReturn.Add(this.CurrencyEntityUsingCurId);
			toReturn.Add(this.JsaJobDetailEntityUsingJjdId);
			toReturn.Add(this.OilGradeTypeEntityUsingGrdId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdIndicationType);
			toReturn.Add(this.PpmCbmTaskEntityUsingCbtId);
			toReturn.Add(this.PpmJobStatusEntityUsingPjsIdJobStatus);
			toReturn.Add(this.WorkOrderEntityUsingPwoId);
			toReturn.Add(this.WorkOrderHistoryEntityUsingPwhIdWocompletedWithPwhId);
			// A relation property that is not added above is left out of this list, even though it
			// can still be read directly.
			return toReturn;
		}

		/// <summary>Returns the relation object which maps the 1:n relation between the entities: WorkOrderHistory and DefectWorkOrderRelatedJob. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectWorkOrderRelatedJobEntityUsingPwhId
		{
			// Every relation property in this class creates a new EntityRelation when read, so two
			// reads of the same property give two separate objects with equal content.
			get
			{
				// The final argument is true here and in every relation where WorkOrderHistory
				// supplies the key, and false in the many-to-one relations where WorkOrderHistory
				// holds the foreign key. The string is the navigator name for the related
				// collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectWorkOrderRelatedJobs", true);
				// The primary-key field comes first and the foreign-key field second. A history
				// row with PwhId 42 is related to every DefectWorkOrderRelatedJob row whose PwhId
				// is 42.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderRelatedJobFields.PwhId);

				// In every getter, the second argument is true for the WorkOrderHistory end and
				// false for the other end. In the two self-relations this flag is the only thing
				// that tells the two WorkOrderHistory ends apart.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				// The provider is fetched again rather than kept in a local, so each getter makes
				// two GetInstance calls and two name lookups.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderRelatedJobEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the 1:n relation between the entities: WorkOrderHistory and EnvmanOzonrecord. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanOzonrecordEntityUsingPwhId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanOzonrecords", true);
				// This follows the same pattern as the relation above, with EnvmanOzonrecord as
				// the foreign-key side: every EnvmanOzonrecord row whose PwhId equals a history
				// row's PwhId, say 42, belongs to that row's EnvmanOzonrecords.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanOzonrecordFields.PwhId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanOzonrecordEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the 1:n relation between the entities: WorkOrderHistory and JsaComponentDetail. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaComponentDetailEntityUsingPwhId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaComponentDetails", true);
				// JsaComponentDetail rows join on their own PwhId column. As a one-to-many link,
				// one history row may match none, one or many of them.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaComponentDetailFields.PwhId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaComponentDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the 1:n relation between the entities: WorkOrderHistory and PPMRescheduleLinkedWorkOrder. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRescheduleLinkedWorkOrderEntityUsingPwhId
		{
			get
			{
				// PPMRescheduleLinkedWorkOrder rows whose PwhId is 42 are grouped under history
				// row 42. Only the entity, field class and navigator name differ from the getters
				// around it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMRescheduleLinkedWorkOrders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMRescheduleLinkedWorkOrderFields.PwhId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRescheduleLinkedWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the 1:n relation between the entities: WorkOrderHistory and PPMRoundJobHistory. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRoundJobHistoryEntityUsingPwhId
		{
			get
			{
				// The navigator name is the plural PPMRoundJobHistories, and the join still uses
				// PwhId on both tables.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMRoundJobHistories", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMRoundJobHistoryFields.PwhId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the 1:n relation between the entities: WorkOrderHistory and PpmWorkOrderHistoryCbmValue. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmWorkOrderHistoryCbmValueEntityUsingPwhId
		{
			get
			{
				// PpmWorkOrderHistoryCbmValue rows hang off a history row through equal PwhId
				// values. The true start flag keeps WorkOrderHistory on the key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmWorkOrderHistoryCbmValues", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmWorkOrderHistoryCbmValueFields.PwhId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderHistoryCbmValueEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the 1:n relation between the entities: WorkOrderHistory and PpmWorkOrderHistoryDocument. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmWorkOrderHistoryDocumentEntityUsingPwhId
		{
			get
			{
				// PpmWorkOrderHistoryDocument rows with PwhId 42 form the
				// PpmWorkOrderHistoryDocuments of history row 42.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmWorkOrderHistoryDocuments", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmWorkOrderHistoryDocumentFields.PwhId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderHistoryDocumentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the 1:n relation between the entities: WorkOrderHistory and PpmworkOrderHistoryExtraInfo. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmworkOrderHistoryExtraInfoEntityUsingPwhId
		{
			get
			{
				// The ExtraInfo entity joins on PwhId like its neighbours. Its class names use the
				// lowercase-w spelling Ppmwork, which the field class and inheritance name below
				// repeat.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmworkOrderHistoryExtraInfos", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmworkOrderHistoryExtraInfoFields.PwhId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryExtraInfoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the 1:n relation between the entities: WorkOrderHistory and PpmworkOrderHistoryParameterMapping. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmworkOrderHistoryParameterMappingEntityUsingPwhId
		{
			get
			{
				// PpmworkOrderHistoryParameterMapping rows are collected per history row by
				// matching PwhId values, with WorkOrderHistory flagged as the key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmworkOrderHistoryParameterMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmworkOrderHistoryParameterMappingFields.PwhId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryParameterMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the 1:n relation between the entities: WorkOrderHistory and PpmWorkOrderHistoryRank. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmWorkOrderHistoryRankEntityUsingPwhId
		{
			get
			{
				// This is one-to-many although the navigator name is singular. The name text does
				// not change the relation type, which comes from the first argument.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmWorkOrderHistoryRank", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmWorkOrderHistoryRankFields.PwhId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderHistoryRankEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the 1:n relation between the entities: WorkOrderHistory and PpmWorkOrderHistorySymptom. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmWorkOrderHistorySymptomEntityUsingPwhId
		{
			get
			{
				// PpmWorkOrderHistorySymptom rows whose PwhId equals the history row's PwhId make
				// up the PpmWorkOrderHistorySymptoms collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmWorkOrderHistorySymptoms", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmWorkOrderHistorySymptomFields.PwhId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderHistorySymptomEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the 1:n relation between the entities: WorkOrderHistory and PpmWorkOrderRescheduled. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmWorkOrderRescheduledEntityUsingPwhId
		{
			get
			{
				// This is the first of the two links to PpmWorkOrderRescheduled, joined on that
				// entity's own PwhId column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmWorkOrderRescheduleds", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmWorkOrderRescheduledFields.PwhId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the 1:n relation between the entities: WorkOrderHistory and PpmWorkOrderRescheduled. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmWorkOrderRescheduledEntityUsingPwhIdParentWorkOrder
		{
			get
			{
				// The navigator name differs from PpmWorkOrderRescheduleds above because both
				// relations start from WorkOrderHistory and reach the same entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmWorkOrderRescheduledsParentWorkOrder", true);
				// The key is paired with PwhIdParentWorkOrder. A rescheduled row with
				// PwhIdParentWorkOrder 42 belongs to history row 42 here, whatever its own PwhId
				// holds.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmWorkOrderRescheduledFields.PwhIdParentWorkOrder);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the 1:n relation between the entities: WorkOrderHistory and WorkOrder. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderEntityUsingPwhId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkOrders", true);
				// A WorkOrder row whose PwhId is 42 is among the WorkOrders of history row 42.
				// This runs opposite to WorkOrderEntityUsingPwoId, which uses the separate PwoId
				// column pair.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderFields.PwhId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the 1:n relation between the entities: WorkOrderHistory and WorkOrderHistory. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderHistoryEntityUsingWocompletedWithPwhId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkOrderHistories", true);
				// Both fields belong to WorkOrderHistory. A row with PwhId 10 collects every row
				// whose WocompletedWithPwhId is 10, for example rows 11 and 12 if both hold 10.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.WocompletedWithPwhId);

				// Both ends name WorkOrderHistoryEntity, so the flags carry the direction: the key
				// end is true here, the reverse of
				// WorkOrderHistoryEntityUsingPwhIdWocompletedWithPwhId.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the 1:n relation between the entities: WorkOrderHistory and WorkOrderHistoryPartsUsed. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderHistoryPartsUsedEntityUsingPwhId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkOrderHistoryPartsUsed", true);
				// WorkOrderHistoryPartsUsed rows with a matching PwhId are gathered under the
				// singular navigator name WorkOrderHistoryPartsUsed, still as a one-to-many link.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryPartsUsedFields.PwhId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryPartsUsedEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the 1:n relation between the entities: WorkOrderHistory and PpmworkOrderHistoryCbmdetail. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmworkOrderHistoryCbmdetailEntityUsingPwhId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmworkOrderHistoryCbmdetails", true);
				// PpmworkOrderHistoryCbmdetail rows join on PwhId, so a history row with PwhId 42
				// owns every detail row holding 42.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmworkOrderHistoryCbmdetailFields.PwhId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryCbmdetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the 1:1 relation between the entities: WorkOrderHistory and PpmWorkOrderHistoryLog. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmWorkOrderHistoryLogEntityUsingPwhId
		{
			get
			{
				// With OneToOne and PwhId on both sides, a history row pairs with at most one
				// PpmWorkOrderHistoryLog row, for example history 42 with log 42, so the navigator
				// name is singular.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PpmWorkOrderHistoryLog", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmWorkOrderHistoryLogFields.PwhId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderHistoryLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the n:1 relation between the entities: Currency and WorkOrderHistory. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				// This is ManyToOne with a false start flag: WorkOrderHistory holds CurId, so each
				// history row resolves to at most one Currency while one currency may serve many
				// rows.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
				// The primary-key field still comes first, so here CurrencyFields.CurId leads and
				// WorkOrderHistory's CurId follows, the reverse of the one-to-many getters.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyFields.CurId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.CurId);

				// The flags are swapped relative to the one-to-many getters: false for the
				// Currency end and true for the WorkOrderHistory end.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the n:1 relation between the entities: JsaJobDetail and WorkOrderHistory. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaJobDetailEntityUsingJjdId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "JsaJobDetail", false);
				// A history row with JjdId 5 resolves to the single JsaJobDetail row whose JjdId
				// is 5.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaJobDetailFields.JjdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.JjdId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the n:1 relation between the entities: OilGradeType and WorkOrderHistory. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OilGradeTypeEntityUsingGrdId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OilGradeType", false);
				// WorkOrderHistory's GrdId refers to OilGradeType's GrdId. A history row holding 3
				// points to oil grade 3, and many history rows may share that grade.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OilGradeTypeFields.GrdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.GrdId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object which maps the n:1 relation between the entities: PpmAttributeLookup and WorkOrderHistory. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdIndicationType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The column names differ on the two sides: WorkOrderHistory's MlaIdIndicationType
				// refers to PpmAttributeLookup's MlaId, so a row with MlaIdIndicationType 3
				// resolves to lookup row 3.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.MlaIdIndicationType);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the n:1 relation between the entities: PpmCbmTask and WorkOrderHistory. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmTaskEntityUsingCbtId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmCbmTask", false);
				// WorkOrderHistory's CbtId refers to the PpmCbmTask key CbtId, making each history
				// row point to at most one task.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskFields.CbtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.CbtId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns the relation object which maps the n:1 relation between the entities: PpmJobStatus and WorkOrderHistory. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobStatusEntityUsingPjsIdJobStatus
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobStatu", false);
				// WorkOrderHistory's PjsIdJobStatus refers to PpmJobStatus's PjsId. A history row
				// with PjsIdJobStatus 2 resolves to job status 2, under the navigator name
				// PpmJobStatu.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobStatusFields.PjsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PjsIdJobStatus);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object which maps the n:1 relation between the entities: WorkOrder and WorkOrderHistory. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderEntityUsingPwoId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkOrder", false);
				// A history row with PwoId 8 points to work order 8. Together with
				// WorkOrderEntityUsingPwhId, the two tables reference each other through separate
				// column pairs.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderFields.PwoId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwoId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object which maps the n:1 relation between the entities: WorkOrderHistory and WorkOrderHistory. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderHistoryEntityUsingPwhIdWocompletedWithPwhId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkOrderHistory", false);
				// This uses the same field pair as
				// WorkOrderHistoryEntityUsingWocompletedWithPwhId, but it is ManyToOne with a
				// false start flag and is read from the referencing row. A row whose
				// WocompletedWithPwhId is 10 resolves to the one row with PwhId 10.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.WocompletedWithPwhId);

				// The key end is flagged false and the foreign-key end true, mirroring the
				// one-to-many self-relation so the two directions stay distinct.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the relation between the specified entity and a subtype of that entity. This entity has no subtypes, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The argument is not examined, so any name, including null, gives null. Callers must
			// handle a null relation unless a subclass overrides this virtual method.
			return null;
		}

		/// <summary>
		/// Gets the relation between the specified entity and its supertype. This entity has no supertype, so null is returned.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This returns null without condition. Because the method is virtual, a subclass can
			// override it to supply a supertype relation.
			return null;
		}
	}
}
