using System.Collections.Generic;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWSeafarerNotificationLog. </summary>
	public class CRWSeafarerNotificationLogRelations
	{
		/// <summary>CTor</summary>
		public CRWSeafarerNotificationLogRelations()
		{
		}
		
		/// <summary>Gets all relations of the CRWSeafarerNotificationLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The log entity links only upward, to its parent notification.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CRWSeafarerNotificationEntityUsingSnhId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CRWSeafarerNotificationLogEntity and CRWSeafarerNotificationEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWSeafarerNotificationLog.SnhId - CRWSeafarerNotification.SnhId
		/// </summary>
		public virtual IEntityRelation CRWSeafarerNotificationEntityUsingSnhId
		{
			get
			{
				// Many log rows belong to one notification, exposed through the field
				// "CRWSeafarerNotification".
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CRWSeafarerNotification", false);
				// Notification.SnhId is the key and Log.SnhId the foreign key; keep this order in
				// line with the 1:n getter on the notification side.
				relation.AddEntityFieldPair(CRWSeafarerNotificationFields.SnhId, CRWSeafarerNotificationLogFields.SnhId);
				// false for the PK side and true for the FK side, as in the other m:1 getters.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWSeafarerNotificationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWSeafarerNotificationLogEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the relationship between the entity and a subtype of this entity. If there is no subtype relation for the subtypeEntityName,
		/// null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
 			// Every name returns null, since no subtypes are defined.
 			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the relationship which this entity has with its supertype. If the entity doesn't have a supertype
		/// relationship, this method will return null.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null.
			return null;
		}
	}
}
