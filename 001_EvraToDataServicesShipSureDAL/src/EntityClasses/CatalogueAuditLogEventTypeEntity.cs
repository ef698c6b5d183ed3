/*
 * Writes the entity's audit-log collection during binary serialization and supplies the LLBLGen
 * runtime with this entity's relation list and its factory.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CatalogueAuditLogEventType'.<br/><br/></summary>
	public partial class CatalogueAuditLogEventTypeEntity
	{
		#region Class Member Methods

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast optimization mode the collection is not written here, matching the
			// deserialization constructor, which skips reading it in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or the collection of an entity marked for deletion, is
				// written as null.
				info.AddValue("_catalogueAuditLogs", ((_catalogueAuditLogs != null) && (_catalogueAuditLogs.Count > 0) && !this.MarkedForDeletion) ? _catalogueAuditLogs : null);
			}
			base.GetObjectData(info, context);
		}

		/// <inheritdoc />
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CatalogueAuditLogEventTypeRelations().GetAllRelations();
		}

		/// <inheritdoc />
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Takes the factory from EntityFactoryCache2 instead of constructing a new one.
			return EntityFactoryCache2.GetEntityFactory(typeof(CatalogueAuditLogEventTypeEntityFactory));
		}

		#endregion
		#region Custom Entity code

		#endregion
		#region Raw relation methods

		#endregion

		#region Included Code

		#endregion
	}
}
