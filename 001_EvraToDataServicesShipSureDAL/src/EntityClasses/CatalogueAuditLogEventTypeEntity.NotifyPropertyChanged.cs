using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CatalogueAuditLogEventType'.
	/// </summary>
	public partial class CatalogueAuditLogEventTypeEntity
	{
		#region Exposed Queues

		/// <summary>Adds the entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The null field is enqueued as is, so queue positions stay aligned with the dequeue
			// in GetFromMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(_catalogueAuditLogs);
		}
		
		/// <summary>Gets the entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Must dequeue in the same order as the enqueue above, after the base class takes its
			// own entries.
			_catalogueAuditLogs = (EntityCollection<CatalogueAuditLogEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts as populated once the collection exists, even when it is empty.
			toReturn |= _catalogueAuditLogs != null;
			return (toReturn || base.HasPopulatedMemberEntityCollections());
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required status flag queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection; the base call must take its flags first so this
			// class reads the right one.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CatalogueAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogueAuditLogEntityFactory))) : null);
		}

		/// <summary>Performs the serialization preparations for member entity collections.</summary>
		/// <returns>A Dictionary of serialization preparations where the entity collections reside, for this instance.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The key is the member name, not the field name, so it matches
			// MemberNames.CatalogueAuditLogs.
			toReturn.Add("CatalogueAuditLogs", _catalogueAuditLogs);
			return toReturn;
		}
		#endregion

		#region Included code

		#endregion
	}
}
