using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewMarketingServiceType. </summary>
	public class CrewMarketingServiceTypeRelations
	{

		/// <summary>Returns all IEntityRelation objects, which build the relations the entity CrewMarketingServiceType has with other entities.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// A service type has only the one reverse link to its preferences.
			toReturn.Add(this.CrewMarketingServicePreferenceEntityUsingServiceTypeId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between CrewMarketingServiceTypeEntity and CrewMarketingServicePreferenceEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewMarketingServiceType.Id - CrewMarketingServicePreference.ServiceTypeId
		/// </summary>
		public virtual IEntityRelation CrewMarketingServicePreferenceEntityUsingServiceTypeId
		{
			get
			{
				// The true flag puts the primary key on the service type side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewMarketingServicePreferences", true);
				// The columns match the m:1 relation on the preference, so both sides join alike.
				relation.AddEntityFieldPair(CrewMarketingServiceTypeFields.Id, CrewMarketingServicePreferenceFields.ServiceTypeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarketingServiceTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarketingServicePreferenceEntity", false);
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
	internal static class StaticCrewMarketingServiceTypeRelations
	{
        /// <summary>
        /// Built once and shared for syncing.
        /// </summary>
        internal static readonly IEntityRelation CrewMarketingServicePreferenceEntityUsingServiceTypeIdStatic = new CrewMarketingServiceTypeRelations().CrewMarketingServicePreferenceEntityUsingServiceTypeId;

		/// <summary>CTor</summary>
		static StaticCrewMarketingServiceTypeRelations()
		{
		}
	}
}
