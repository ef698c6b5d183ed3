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
	/// <summary>Implements the relations factory for the entity: CRWSeafarerNotification. </summary>
	public class CRWSeafarerNotificationRelations
	{
		/// <summary>CTor</summary>
		public CRWSeafarerNotificationRelations()
		{
		}
		
		/// <summary>Gets all relations of the CRWSeafarerNotificationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Order: the 1:n logs first, then the two m:1 parents, crew and category.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CRWSeafarerNotificationLogEntityUsingSnhId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CRWSeafarerNotificationCategoryEntityUsingSncId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CRWSeafarerNotificationEntity and CRWSeafarerNotificationLogEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWSeafarerNotification.SnhId - CRWSeafarerNotificationLog.SnhId
		/// </summary>
		public virtual IEntityRelation CRWSeafarerNotificationLogEntityUsingSnhId
		{
			get
			{
				// OneToMany named "CRWSeafarerNotificationLogs"; it mirrors the m:1 relation in
				// CRWSeafarerNotificationLogRelations over the same SnhId pair.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWSeafarerNotificationLogs", true);
				// The field pair matches the log side exactly, so both directions join on the same
				// columns.
				relation.AddEntityFieldPair(CRWSeafarerNotificationFields.SnhId, CRWSeafarerNotificationLogFields.SnhId);
				// true marks this notification as the PK side here, unlike the two m:1 getters
				// below.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWSeafarerNotificationEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWSeafarerNotificationLogEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWSeafarerNotificationEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWSeafarerNotification.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// Many notifications can point to one crew member through CrwId, exposed as
				// "CrewPersonalDetail".
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// CrewPersonalDetail.CrwId is the key and the notification's CrwId the foreign
				// key.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CRWSeafarerNotificationFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWSeafarerNotificationEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWSeafarerNotificationEntity and CRWSeafarerNotificationCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWSeafarerNotification.SncId - CRWSeafarerNotificationCategory.SncId
		/// </summary>
		public virtual IEntityRelation CRWSeafarerNotificationCategoryEntityUsingSncId
		{
			get
			{
				// Many notifications share one category through SncId, the reverse of the
				// category's 1:n relation.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CRWSeafarerNotificationCategory", false);
				// Same field pair as the category side, with the key field first.
				relation.AddEntityFieldPair(CRWSeafarerNotificationCategoryFields.SncId, CRWSeafarerNotificationFields.SncId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWSeafarerNotificationCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWSeafarerNotificationEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the relationship between the entity and a subtype of this entity. If there is no subtype relation for the subtypeEntityName,
		/// null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
 			// No cases, so every input returns null.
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
