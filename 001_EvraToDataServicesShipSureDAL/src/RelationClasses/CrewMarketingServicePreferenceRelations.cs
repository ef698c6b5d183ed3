using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewMarketingServicePreference. </summary>
	public class CrewMarketingServicePreferenceRelations
	{

		/// <summary>Returns all IEntityRelation objects, which build the relations the entity CrewMarketingServicePreference has with other entities.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call returns new relation instances built by the getters below.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewMarketingServiceTypeEntityUsingServiceTypeId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrewId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between CrewMarketingServicePreferenceEntity and CrewMarketingServiceTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewMarketingServiceType.Id - CrewMarketingServicePreference.ServiceTypeId
		/// </summary>
		public virtual IEntityRelation CrewMarketingServiceTypeEntityUsingServiceTypeId
		{
			get
			{
				// The false flag marks the preference side as the foreign key holder in this m:1
				// link.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewMarketingServiceType", false);
				// The service type Id is the primary key and ServiceTypeId the foreign key; the
				// order decides the join direction.
				relation.AddEntityFieldPair(CrewMarketingServiceTypeFields.Id, CrewMarketingServicePreferenceFields.ServiceTypeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarketingServiceTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarketingServicePreferenceEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMarketingServicePreferenceEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalDetail.CRWId - CrewMarketingServicePreference.CrewId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrewId
		{
			get
			{
				// Preferences may share one crew member, which makes this link many-to-one.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				// Joined on CrwId of the personal detail, whose name differs from CrewId on the
				// preference.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewMarketingServicePreferenceFields.CrewId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarketingServicePreferenceEntity", true);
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
	internal static class StaticCrewMarketingServicePreferenceRelations
	{
        /// <summary>
        /// Static copies are built once and shared for syncing; changing them would affect every
        /// user.
        /// </summary>
        internal static readonly IEntityRelation CrewMarketingServiceTypeEntityUsingServiceTypeIdStatic = new CrewMarketingServicePreferenceRelations().CrewMarketingServiceTypeEntityUsingServiceTypeId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrewIdStatic = new CrewMarketingServicePreferenceRelations().CrewPersonalDetailEntityUsingCrewId;

		/// <summary>CTor</summary>
		static StaticCrewMarketingServicePreferenceRelations()
		{
		}
	}
}
