using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewVesselBerthNatMap. </summary>
	public class CrewVesselBerthNatMapRelations
	{
		/// <summary>CTor</summary>
		public CrewVesselBerthNatMapRelations()
		{
		}

		/// <summary>Gets all relations of the CrewVesselBerthNatMapEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Returns a new list with both m:1 relations. CrewVesselBerthNatMap sits between a
			// vessel list and a nationality.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewVesselListEntityUsingSvlId);
			toReturn.Add(this.NationalityEntityUsingNatId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewVesselBerthNatMapEntity and CrewVesselListEntity over the m:1 relation they have, using the relation between the fields: CrewVesselBerthNatMap.SvlId - CrewVesselList.SvlId</summary>
		public virtual IEntityRelation CrewVesselListEntityUsingSvlId
		{
			get
			{
				// The false flag puts this entity on the foreign-key side. "CrewVesselList" names
				// the navigator field here.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewVesselList", false);
				// The primary-key field is CrewVesselList.SvlId and the foreign-key field is
				// CrewVesselBerthNatMap.SvlId, in that order.
				relation.AddEntityFieldPair(CrewVesselListFields.SvlId, CrewVesselBerthNatMapFields.SvlId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselBerthNatMapEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewVesselBerthNatMapEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields: CrewVesselBerthNatMap.NatId - Nationality.NatId</summary>
		public virtual IEntityRelation NationalityEntityUsingNatId
		{
			get
			{
				// Many map rows may point at the same Nationality, the "one" end of this relation.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Nationality", false);
				// Joins on NatId, with the Nationality key first and the map row's foreign key
				// second.
				relation.AddEntityFieldPair(NationalityFields.NatId, CrewVesselBerthNatMapFields.NatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselBerthNatMapEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the relation object used to fetch subtypes of this entity type.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity we want the relation object for.</param>
		/// <returns>Relation object if a sub type is defined for this entity object and the name is valid, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype is defined, so this returns null for any name.
			return null;
		}

		/// <summary>Gets the relation object used to fetch supertype of this entity type.</summary>
		/// <returns>Relation object if a super type is defined for this entity object and the name is valid, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype is defined, so this always returns null.
			return null;
		}
	}
			
	/// <summary> Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewVesselBerthNatMapRelations
	{
		/// <summary>
		/// Shared single instances, created on first use of the static class. Mutating them would
		/// affect every caller.
		/// </summary>
		internal static readonly IEntityRelation CrewVesselListEntityUsingSvlIdStatic = new CrewVesselBerthNatMapRelations().CrewVesselListEntityUsingSvlId;
		internal static readonly IEntityRelation NationalityEntityUsingNatIdStatic = new CrewVesselBerthNatMapRelations().NationalityEntityUsingNatId;

		/// <summary>CTor</summary>
		static StaticCrewVesselBerthNatMapRelations()
		{
		}
	}
}
