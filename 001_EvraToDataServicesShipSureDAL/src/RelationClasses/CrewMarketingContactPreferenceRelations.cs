using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewMarketingContactPreference. </summary>
	public class CrewMarketingContactPreferenceRelations
	{

		/// <summary>Returns all IEntityRelation objects, which build the relations the entity CrewMarketingContactPreference has with other entities.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each getter below builds a fresh relation object, so this list holds new instances
			// on every call and callers may alter them without touching other queries.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewMarketingContactTypeEntityUsingContactTypeId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrewId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between CrewMarketingContactPreferenceEntity and CrewMarketingContactTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewMarketingContactType.Id - CrewMarketingContactPreference.ContactTypeId
		/// </summary>
		public virtual IEntityRelation CrewMarketingContactTypeEntityUsingContactTypeId
		{
			get
			{
				// The name "CrewMarketingContactType" is the navigator on the preference side; the
				// false flag marks that this side does not hold the primary key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewMarketingContactType", false);
				// The primary key field goes first and the foreign key second; swapping them would
				// reverse the join direction.
				relation.AddEntityFieldPair(CrewMarketingContactTypeFields.Id, CrewMarketingContactPreferenceFields.ContactTypeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarketingContactTypeEntity", false);
				// The foreign key side is this entity, hence true here and false for the primary
				// key side above.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarketingContactPreferenceEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMarketingContactPreferenceEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalDetail.CRWId - CrewMarketingContactPreference.CrewId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrewId
		{
			get
			{
				// A preference points at one crew member, so many preferences may share a single
				// CrewPersonalDetail row.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The join runs on CrwId of the personal detail, not on a field named Id, so the
				// two key names differ.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewMarketingContactPreferenceFields.CrewId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarketingContactPreferenceEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype; this entity has no subtypes.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance hierarchy here, so any subtype name yields null.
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
	internal static class StaticCrewMarketingContactPreferenceRelations
	{
        /// <summary>
        /// These static instances are built once, on first use of the class, and are shared for
        /// syncing; a caller must not alter them.
        /// </summary>
        internal static readonly IEntityRelation CrewMarketingContactTypeEntityUsingContactTypeIdStatic = new CrewMarketingContactPreferenceRelations().CrewMarketingContactTypeEntityUsingContactTypeId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrewIdStatic = new CrewMarketingContactPreferenceRelations().CrewPersonalDetailEntityUsingCrewId;

		/// <summary>CTor</summary>
		static StaticCrewMarketingContactPreferenceRelations()
		{
		}
	}
}
