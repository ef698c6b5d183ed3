/*
 * Part of an LLBLGen Pro adapter entity for list items, covering how its related-entity
 * collections are created, listed, initialised and prefetched. CreateMemberEntityCollectionsQueue
 * reads one required flag per relation from a queue and enqueues either a new collection or null
 * in a fixed order, and GetRelatedData returns the same relations keyed by field name, in the same
 * order. SetupCustomPropertyHashtables fills the static type-level and per-field custom property
 * dictionaries that CustomProperties exposes. InitClassEmpty runs the hooks, fields, validator and
 * member setup of a new instance in a set sequence, and the static PrefetchPath properties each
 * build a fresh one-to-many prefetch element for one relation.
 */
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsListItem'.<br/><br/></summary>
	[Serializable]
	public partial class ApsListItemEntity : CommonEntityBase
	{
		/// <summary>Creates the member entity collections of this entity and places them in the queue specified.</summary>
		/// <param name="collectionsQueue">The queue to place the collections in.</param>
		/// <param name="requiredQueue">The queue with information if a collection is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// The base implementation runs before any of this entity's own entries, so anything it
			// takes from or adds to the shared queues comes ahead of the 41 relation slots below.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each statement dequeues exactly one flag and enqueues exactly one entry, so the two
			// queues move in lockstep and a slot's position alone identifies its relation. When
			// requiredQueue holds fewer flags than the statements consume, Queue.Dequeue throws
			// InvalidOperationException. A false flag enqueues null rather than skipping the slot,
			// so later positions stay aligned and readers of collectionsQueue must accept nulls.
			// This first slot, flag index 0, is for ApsContributions.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsContributionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionEntityFactory))) : null);
			// Nine consecutive slots, flag indexes 1 to 9, hold ApsContributionItem collections.
			// They line up with ApsContributionItems through ApsContributionItems8 in
			// GetRelatedData, so index 1 is ApsContributionItems and index 9 is
			// ApsContributionItems8. The element type alone cannot tell them apart, so reordering
			// these lines silently swaps relations.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsContributionItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsContributionItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsContributionItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsContributionItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsContributionItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsContributionItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsContributionItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsContributionItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsContributionItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemEntityFactory))) : null);
			// Four ApsContributionLookup slots, flag indexes 10 to 13, match
			// ApsContributionLookups through ApsContributionLookups3 in that order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsContributionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionLookupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsContributionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionLookupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsContributionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionLookupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsContributionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionLookupEntityFactory))) : null);
			// Six ApsCrewAllotment slots, flag indexes 14 to 19, match ApsCrewAllotments through
			// ApsCrewAllotments5.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsCrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsCrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsCrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsCrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsCrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsCrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))) : null);
			// Flag index 20 is ApsCrewArMappedAllotments and index 21 on the next line is
			// ApsEmailTemplates, each a single relation of its type.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsCrewArMappedAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewArMappedAllotmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsEmailTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsEmailTemplateEntityFactory))) : null);
			// Three ApsExportFileMapping slots, flag indexes 22 to 24, match
			// ApsExportFileMappings, ApsExportFileMappings1 and ApsExportFileMappings2.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsExportFileMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsExportFileMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsExportFileMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileMappingEntityFactory))) : null);
			// Four ApsExportFileTemplate slots, flag indexes 25 to 28, match
			// ApsExportFileTemplates through ApsExportFileTemplates3.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsExportFileTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsExportFileTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsExportFileTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsExportFileTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsFundRequestVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsFundRequestVesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsListEntityFactory))) : null);
			// The two ApsPayslipActivityLog slots, flag indexes 31 and 32, map to
			// ApsPayslipActivityLogs and ApsPayslipActivityLogs1 in that order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsPayslipActivityLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsPayslipActivityLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsPayslipActivityLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsPayslipActivityLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsPayslipBatchEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsPayslipBatchEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsReportAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsReportAttributeEntityFactory))) : null);
			// The two ApsReportDataSource slots, flag indexes 35 and 36, map to
			// ApsReportDataSources and ApsReportDataSources1.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsReportDataSourceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsReportDataSourceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsReportDataSourceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsReportDataSourceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsVesselBankFileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsVesselBankFileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsVesselPeriodEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsVesselPeriodEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewRankCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankCategoryEntityFactory))) : null);
			// Last slot, flag index 40, making 41 flags consumed here after the base call. A new
			// relation must be added at the same position here and in GetRelatedData so the two
			// sequences keep matching.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWOBAccountDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAccountDetailEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in a Dictionary, where the Key is the fieldname used to fetch the data. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// A new dictionary is built on every call, so callers can change it without touching
			// the entity. Values are the backing fields exactly as they are, which can be null for
			// a relation whose collection was never created. Dictionary.Add throws
			// ArgumentException on a repeated key, so every relation name must be unique. The 41
			// entries follow the same order as the slots in CreateMemberEntityCollectionsQueue.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsContributions", _apsContributions);
			toReturn.Add("ApsContributionItems", _apsContributionItems);
			// Numbered keys such as ApsContributionItems1 are separate relations to the same
			// entity type, each stored in its own field.
			toReturn.Add("ApsContributionItems1", _apsContributionItems1);
			toReturn.Add("ApsContributionItems2", _apsContributionItems2);
			toReturn.Add("ApsContributionItems3", _apsContributionItems3);
			toReturn.Add("ApsContributionItems4", _apsContributionItems4);
			toReturn.Add("ApsContributionItems5", _apsContributionItems5);
			toReturn.Add("ApsContributionItems6", _apsContributionItems6);
			toReturn.Add("ApsContributionItems7", _apsContributionItems7);
			toReturn.Add("ApsContributionItems8", _apsContributionItems8);
			toReturn.Add("ApsContributionLookups", _apsContributionLookups);
			toReturn.Add("ApsContributionLookups1", _apsContributionLookups1);
			toReturn.Add("ApsContributionLookups2", _apsContributionLookups2);
			toReturn.Add("ApsContributionLookups3", _apsContributionLookups3);
			toReturn.Add("ApsCrewAllotments", _apsCrewAllotments);
			toReturn.Add("ApsCrewAllotments1", _apsCrewAllotments1);
			toReturn.Add("ApsCrewAllotments2", _apsCrewAllotments2);
			toReturn.Add("ApsCrewAllotments3", _apsCrewAllotments3);
			toReturn.Add("ApsCrewAllotments4", _apsCrewAllotments4);
			toReturn.Add("ApsCrewAllotments5", _apsCrewAllotments5);
			toReturn.Add("ApsCrewArMappedAllotments", _apsCrewArMappedAllotments);
			toReturn.Add("ApsEmailTemplates", _apsEmailTemplates);
			toReturn.Add("ApsExportFileMappings", _apsExportFileMappings);
			toReturn.Add("ApsExportFileMappings1", _apsExportFileMappings1);
			toReturn.Add("ApsExportFileMappings2", _apsExportFileMappings2);
			toReturn.Add("ApsExportFileTemplates", _apsExportFileTemplates);
			toReturn.Add("ApsExportFileTemplates1", _apsExportFileTemplates1);
			toReturn.Add("ApsExportFileTemplates2", _apsExportFileTemplates2);
			toReturn.Add("ApsExportFileTemplates3", _apsExportFileTemplates3);
			toReturn.Add("ApsFundRequestVessels", _apsFundRequestVessels);
			toReturn.Add("ApsLists", _apsLists);
			toReturn.Add("ApsPayslipActivityLogs", _apsPayslipActivityLogs);
			toReturn.Add("ApsPayslipActivityLogs1", _apsPayslipActivityLogs1);
			toReturn.Add("ApsPayslipBatches", _apsPayslipBatches);
			toReturn.Add("ApsReportAttributes", _apsReportAttributes);
			toReturn.Add("ApsReportDataSources", _apsReportDataSources);
			toReturn.Add("ApsReportDataSources1", _apsReportDataSources1);
			toReturn.Add("ApsVesselBankFiles", _apsVesselBankFiles);
			toReturn.Add("ApsVesselPeriods", _apsVesselPeriods);
			toReturn.Add("CrewRankCategories", _crewRankCategories);
			// The key keeps the upper-case CRWOB spelling while the field is _cRWOBAccountDetails,
			// so a lookup must use the key exactly as written here.
			toReturn.Add("CRWOBAccountDetails", _cRWOBAccountDetails);
			return toReturn;
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;}}
		
		/// <summary> The Relations object holding all relations of this entity with other entity classes.</summary>
		public static ApsListItemRelations Relations { get  { return new ApsListItemRelations(); } }

		#region Class Property Declarations

		/// <summary>Initializes class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so code in
			// OnInitClassMembersComplete can rely on values that injection has already set.
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both static dictionaries are replaced outright, so any earlier contents are
			// discarded. The type-level dictionary stays empty, and each of the 14 fields gets an
			// empty dictionary of its own.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			// fieldHashtable is given a new instance before each Add, so no two fields share a
			// dictionary and adding a property to one field never shows up on another.
			fieldHashtable = new Dictionary<string, string>();
			// Keys are the entity's field names, and because Dictionary.Add throws on a repeated
			// name, each field may appear only once.
			_fieldsCustomProperties.Add("AliActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliItemCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliItemName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliItemValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliNote", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliPriority", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlsIdListName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// Rowguid is the last of the 14 field entries, after the Ali and Als fields.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes an empty instance of this entity class.</summary>
		/// <param name="validator">Validator to use to validate fields.</param>
		/// <param name="fields">Fields object.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before any state is set, and OnInitialized runs only after the
			// fields, validator and members are all in place.
			OnInitializing();
			// When no fields object is passed, CreateFields supplies a fresh one. Fields are
			// assigned before InitClassMembers, so the member setup and its hooks already see a
			// populated field set.
			this.Fields = fields ?? CreateFields();
			// The validator is stored exactly as passed, including null, with no fallback like the
			// one used for the fields.
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsContribution' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsContributions { get { return new PrefetchPathElement2(new EntityCollection<ApsContributionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionEntity, 0, null, null, null, null, "ApsContributions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsContributionItem' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsContributionItems { get { return new PrefetchPathElement2(new EntityCollection<ApsContributionItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributionItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, 0, null, null, null, null, "ApsContributionItems", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsContributionItem' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsContributionItems1 { get { return new PrefetchPathElement2(new EntityCollection<ApsContributionItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributionItems1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, 0, null, null, null, null, "ApsContributionItems1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		#endregion
		
	}
}
