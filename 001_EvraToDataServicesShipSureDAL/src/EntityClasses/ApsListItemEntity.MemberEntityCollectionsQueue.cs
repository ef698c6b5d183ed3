/*
 * Lets LLBLGen's queue-based processing carry the 41 related entity collections of an
 * ApsListItemEntity out of the entity and back into it, and reports whether any of them is set.
 * AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue are a matched pair.
 * The first enqueues the base class's collections, then these fields in a fixed order; the second
 * dequeues them in that same order and casts each back to its typed collection. Because a queue is
 * first-in first-out, the two lists must stay identical in order and length.
 * HasPopulatedMemberEntityCollections checks the same fields, then falls back to the base class.
 */
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsListItem'.<br/><br/></summary>
	public partial class ApsListItemEntity : CommonEntityBase
	{
		/// <summary>Adds the member entity collections of this entity to the collectionsQueue, so they will be processed by the FetchQueue framework method.</summary>
		/// <param name="collectionsQueue">Queue with entity collections to fetch</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class's collections go in first, and GetFromMemberEntityCollectionsQueue
			// also calls its base first, so both sides deal with the base entries before reaching
			// this type's fields. Moving the base call after the fields on only one side would
			// misalign every dequeue.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Fields are enqueued as they stand, null ones included, since Queue<T> accepts null
			// references; a null comes back out as null in the matching dequeue. This is the first
			// of this type's 41 entries, directly after whatever the base enqueued.
			collectionsQueue.Enqueue(_apsContributions);
			collectionsQueue.Enqueue(_apsContributionItems);
			collectionsQueue.Enqueue(_apsContributionItems1);
			collectionsQueue.Enqueue(_apsContributionItems2);
			collectionsQueue.Enqueue(_apsContributionItems3);
			collectionsQueue.Enqueue(_apsContributionItems4);
			collectionsQueue.Enqueue(_apsContributionItems5);
			collectionsQueue.Enqueue(_apsContributionItems6);
			collectionsQueue.Enqueue(_apsContributionItems7);
			collectionsQueue.Enqueue(_apsContributionItems8);
			collectionsQueue.Enqueue(_apsContributionLookups);
			collectionsQueue.Enqueue(_apsContributionLookups1);
			collectionsQueue.Enqueue(_apsContributionLookups2);
			collectionsQueue.Enqueue(_apsContributionLookups3);
			collectionsQueue.Enqueue(_apsCrewAllotments);
			collectionsQueue.Enqueue(_apsCrewAllotments1);
			collectionsQueue.Enqueue(_apsCrewAllotments2);
			collectionsQueue.Enqueue(_apsCrewAllotments3);
			collectionsQueue.Enqueue(_apsCrewAllotments4);
			collectionsQueue.Enqueue(_apsCrewAllotments5);
			collectionsQueue.Enqueue(_apsCrewArMappedAllotments);
			collectionsQueue.Enqueue(_apsEmailTemplates);
			collectionsQueue.Enqueue(_apsExportFileMappings);
			collectionsQueue.Enqueue(_apsExportFileMappings1);
			collectionsQueue.Enqueue(_apsExportFileMappings2);
			collectionsQueue.Enqueue(_apsExportFileTemplates);
			collectionsQueue.Enqueue(_apsExportFileTemplates1);
			collectionsQueue.Enqueue(_apsExportFileTemplates2);
			collectionsQueue.Enqueue(_apsExportFileTemplates3);
			collectionsQueue.Enqueue(_apsFundRequestVessels);
			collectionsQueue.Enqueue(_apsLists);
			collectionsQueue.Enqueue(_apsPayslipActivityLogs);
			collectionsQueue.Enqueue(_apsPayslipActivityLogs1);
			collectionsQueue.Enqueue(_apsPayslipBatches);
			collectionsQueue.Enqueue(_apsReportAttributes);
			collectionsQueue.Enqueue(_apsReportDataSources);
			collectionsQueue.Enqueue(_apsReportDataSources1);
			collectionsQueue.Enqueue(_apsVesselBankFiles);
			collectionsQueue.Enqueue(_apsVesselPeriods);
			collectionsQueue.Enqueue(_crewRankCategories);
			// This is the last of the 41 entries. Any new collection field must be enqueued here
			// and dequeued at the same position in GetFromMemberEntityCollectionsQueue; otherwise
			// every later field receives a neighbour's collection.
			collectionsQueue.Enqueue(_cRWOBAccountDetails);
		}
		/// <summary>Takes the member entity collections of this entity from the collectionsQueue, in the order in which they were added.</summary>
		/// <param name="collectionsQueue">Queue with the entity collections of this entity instance.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// This must run before the field dequeues, so the base takes back exactly the entries
			// it put at the front of the queue.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each Dequeue returns the next entry in insertion order, so position alone decides
			// which field gets which collection; with the base entries already taken,
			// _apsContributions comes first. The cast turns a null entry into null and throws
			// InvalidCastException if the entry holds a different collection type. An order
			// mismatch between the two methods can therefore surface here as an exception, or pass
			// silently when neighbouring fields share a type.
			_apsContributions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionEntity>)collectionsQueue.Dequeue();
			// The nine ApsContributionItems fields share one collection type, so swapping two of
			// them on one side would pass every cast and silently exchange their contents. Only
			// their matching order keeps them apart; the same holds for the numbered Lookups,
			// CrewAllotments, ExportFile and other groups below.
			_apsContributionItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>)collectionsQueue.Dequeue();
			_apsContributionItems1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>)collectionsQueue.Dequeue();
			_apsContributionItems2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>)collectionsQueue.Dequeue();
			_apsContributionItems3 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>)collectionsQueue.Dequeue();
			_apsContributionItems4 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>)collectionsQueue.Dequeue();
			_apsContributionItems5 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>)collectionsQueue.Dequeue();
			_apsContributionItems6 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>)collectionsQueue.Dequeue();
			_apsContributionItems7 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>)collectionsQueue.Dequeue();
			_apsContributionItems8 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>)collectionsQueue.Dequeue();
			_apsContributionLookups = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionLookupEntity>)collectionsQueue.Dequeue();
			_apsContributionLookups1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionLookupEntity>)collectionsQueue.Dequeue();
			_apsContributionLookups2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionLookupEntity>)collectionsQueue.Dequeue();
			_apsContributionLookups3 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionLookupEntity>)collectionsQueue.Dequeue();
			_apsCrewAllotments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>)collectionsQueue.Dequeue();
			_apsCrewAllotments1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>)collectionsQueue.Dequeue();
			_apsCrewAllotments2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>)collectionsQueue.Dequeue();
			_apsCrewAllotments3 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>)collectionsQueue.Dequeue();
			_apsCrewAllotments4 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>)collectionsQueue.Dequeue();
			_apsCrewAllotments5 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>)collectionsQueue.Dequeue();
			_apsCrewArMappedAllotments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewArMappedAllotmentEntity>)collectionsQueue.Dequeue();
			_apsEmailTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsEmailTemplateEntity>)collectionsQueue.Dequeue();
			_apsExportFileMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileMappingEntity>)collectionsQueue.Dequeue();
			_apsExportFileMappings1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileMappingEntity>)collectionsQueue.Dequeue();
			_apsExportFileMappings2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileMappingEntity>)collectionsQueue.Dequeue();
			_apsExportFileTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileTemplateEntity>)collectionsQueue.Dequeue();
			_apsExportFileTemplates1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileTemplateEntity>)collectionsQueue.Dequeue();
			_apsExportFileTemplates2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileTemplateEntity>)collectionsQueue.Dequeue();
			_apsExportFileTemplates3 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileTemplateEntity>)collectionsQueue.Dequeue();
			_apsFundRequestVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestVesselEntity>)collectionsQueue.Dequeue();
			_apsLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsListEntity>)collectionsQueue.Dequeue();
			_apsPayslipActivityLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsPayslipActivityLogEntity>)collectionsQueue.Dequeue();
			_apsPayslipActivityLogs1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsPayslipActivityLogEntity>)collectionsQueue.Dequeue();
			_apsPayslipBatches = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsPayslipBatchEntity>)collectionsQueue.Dequeue();
			_apsReportAttributes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsReportAttributeEntity>)collectionsQueue.Dequeue();
			_apsReportDataSources = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsReportDataSourceEntity>)collectionsQueue.Dequeue();
			_apsReportDataSources1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsReportDataSourceEntity>)collectionsQueue.Dequeue();
			_apsVesselBankFiles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselBankFileEntity>)collectionsQueue.Dequeue();
			_apsVesselPeriods = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselPeriodEntity>)collectionsQueue.Dequeue();
			_crewRankCategories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankCategoryEntity>)collectionsQueue.Dequeue();
			// This dequeues the 41st entry of this type. If the other method enqueued fewer
			// entries, the queue runs dry and Dequeue throws InvalidOperationException; if it
			// enqueued more, the extras stay in the queue for whatever reads it next.
			_cRWOBAccountDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Returns true if any of the member entity collections of this entity instance is populated.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A field counts as populated when it is non-null, regardless of how many entities it
			// holds, so an empty collection that has been created makes this method return true.
			bool result = false;
			// The non-short-circuit |= evaluates every comparison even after one is true. The
			// checks have no side effects, so the outcome equals a chain of ||.
			result |= (_apsContributions!=null);
			result |= (_apsContributionItems!=null);
			result |= (_apsContributionItems1!=null);
			result |= (_apsContributionItems2!=null);
			result |= (_apsContributionItems3!=null);
			result |= (_apsContributionItems4!=null);
			result |= (_apsContributionItems5!=null);
			result |= (_apsContributionItems6!=null);
			result |= (_apsContributionItems7!=null);
			result |= (_apsContributionItems8!=null);
			result |= (_apsContributionLookups!=null);
			result |= (_apsContributionLookups1!=null);
			result |= (_apsContributionLookups2!=null);
			result |= (_apsContributionLookups3!=null);
			result |= (_apsCrewAllotments!=null);
			result |= (_apsCrewAllotments1!=null);
			result |= (_apsCrewAllotments2!=null);
			result |= (_apsCrewAllotments3!=null);
			result |= (_apsCrewAllotments4!=null);
			result |= (_apsCrewAllotments5!=null);
			result |= (_apsCrewArMappedAllotments!=null);
			result |= (_apsEmailTemplates!=null);
			result |= (_apsExportFileMappings!=null);
			result |= (_apsExportFileMappings1!=null);
			result |= (_apsExportFileMappings2!=null);
			result |= (_apsExportFileTemplates!=null);
			result |= (_apsExportFileTemplates1!=null);
			result |= (_apsExportFileTemplates2!=null);
			result |= (_apsExportFileTemplates3!=null);
			result |= (_apsFundRequestVessels!=null);
			result |= (_apsLists!=null);
			result |= (_apsPayslipActivityLogs!=null);
			result |= (_apsPayslipActivityLogs1!=null);
			result |= (_apsPayslipBatches!=null);
			result |= (_apsReportAttributes!=null);
			result |= (_apsReportDataSources!=null);
			result |= (_apsReportDataSources1!=null);
			result |= (_apsVesselBankFiles!=null);
			result |= (_apsVesselPeriods!=null);
			result |= (_crewRankCategories!=null);
			result |= (_cRWOBAccountDetails!=null);
			// The base check is consulted only when none of this type's 41 fields is set, because
			// || stops once result is true. For example, with only _apsLists assigned, result
			// turns true at that check and base.HasPopulatedMemberEntityCollections is never
			// called; with all 41 fields null, the answer comes entirely from the base.
			return result || base.HasPopulatedMemberEntityCollections();
		}
	}
}
