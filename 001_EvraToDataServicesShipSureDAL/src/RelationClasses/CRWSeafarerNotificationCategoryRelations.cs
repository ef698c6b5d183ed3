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
	/// <summary>Implements the relations factory for the entity: CRWSeafarerNotificationCategory. </summary>
	public class CRWSeafarerNotificationCategoryRelations
	{
		/// <summary>CTor</summary>
		public CRWSeafarerNotificationCategoryRelations()
		{
		}
		
		/// <summary>Gets all relations of the CRWSeafarerNotificationCategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only the 1:n link to notifications is listed for a category.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CRWSeafarerNotificationEntityUsingSncId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CRWSeafarerNotificationCategoryEntity and CRWSeafarerNotificationEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWSeafarerNotificationCategory.SncId - CRWSeafarerNotification.SncId
		/// </summary>
		public virtual IEntityRelation CRWSeafarerNotificationEntityUsingSncId
		{
			get
			{
				// OneToMany named "CRWSeafarerNotifications": one category owns many
				// notifications, and true marks the category as the key side.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWSeafarerNotifications", true);
				// The category's SncId is the key and each notification's SncId the foreign key.
				relation.AddEntityFieldPair(CRWSeafarerNotificationCategoryFields.SncId, CRWSeafarerNotificationFields.SncId);
				// Flags are the mirror of the m:1 getter in CRWSeafarerNotificationRelations that
				// joins the same two tables.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWSeafarerNotificationCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWSeafarerNotificationEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the relationship between the entity and a subtype of this entity. If there is no subtype relation for the subtypeEntityName,
		/// null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
 			// No cases, so all inputs return null.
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
			// Always null, as there is no supertype.
			return null;
		}
	}
}
