using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewMarketingContactType. </summary>
	public class CrewMarketingContactTypeRelations
	{

		/// <summary>Returns all IEntityRelation objects, which build the relations the entity CrewMarketingContactType has with other entities.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only the one-to-many side back to preferences exists for a contact type.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewMarketingContactPreferenceEntityUsingContactTypeId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between CrewMarketingContactTypeEntity and CrewMarketingContactPreferenceEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewMarketingContactType.Id - CrewMarketingContactPreference.ContactTypeId
		/// </summary>
		public virtual IEntityRelation CrewMarketingContactPreferenceEntityUsingContactTypeId
		{
			get
			{
				// The true flag marks the contact type as the primary key side, the reverse of the
				// preference's own m:1 relation.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewMarketingContactPreferences", true);
				// The field pair matches the one in the preference's m:1 relation, so both
				// directions join on the same columns.
				relation.AddEntityFieldPair(CrewMarketingContactTypeFields.Id, CrewMarketingContactPreferenceFields.ContactTypeId);
				// The primary key side flag is true here, the reverse of the m:1 definition.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarketingContactTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarketingContactPreferenceEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype; this entity has no subtypes.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype; this entity has no supertype.</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#region Included Code

		#endregion
	}
	



	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewMarketingContactTypeRelations
	{
        /// <summary>
        /// This single static instance is shared for syncing and is created only once.
        /// </summary>
        internal static readonly IEntityRelation CrewMarketingContactPreferenceEntityUsingContactTypeIdStatic = new CrewMarketingContactTypeRelations().CrewMarketingContactPreferenceEntityUsingContactTypeId;

		/// <summary>CTor</summary>
		static StaticCrewMarketingContactTypeRelations()
		{
		}
	}
}
