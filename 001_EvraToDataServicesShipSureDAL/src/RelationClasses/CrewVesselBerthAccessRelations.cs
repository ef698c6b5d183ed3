using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewVesselBerthAccess. </summary>
	public class CrewVesselBerthAccessRelations
	{
		/// <summary>CTor</summary>
		public CrewVesselBerthAccessRelations()
		{
		}

		/// <summary>Gets all relations of the CrewVesselBerthAccessEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Returns a new list holding two m:1 relations, one for the company and one for the
			// vessel list.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.CrewVesselListEntityUsingSvlId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewVesselBerthAccessEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CrewVesselBerthAccess.CmpId - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// The false flag marks CrewVesselBerthAccess as the foreign-key side. "Company" is
				// the navigator field name on this entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company", false);
				// The Company primary key is listed first and the CrewVesselBerthAccess foreign
				// key second. Reversing them would invert the join.
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewVesselBerthAccessFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselBerthAccessEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewVesselBerthAccessEntity and CrewVesselListEntity over the m:1 relation they have, using the relation between the fields: CrewVesselBerthAccess.SvlId - CrewVesselList.SvlId</summary>
		public virtual IEntityRelation CrewVesselListEntityUsingSvlId
		{
			get
			{
				// Links a berth-access row to one CrewVesselList row over SvlId. Many access rows
				// may share one list.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewVesselList", false);
				// SvlId on CrewVesselList is the primary-key side, so it is listed first.
				relation.AddEntityFieldPair(CrewVesselListFields.SvlId, CrewVesselBerthAccessFields.SvlId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselBerthAccessEntity", true);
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
	internal static class StaticCrewVesselBerthAccessRelations
	{
		/// <summary>
		/// These are created once, on first use of this static class, and reused rather than
		/// rebuilt on each read. They must not be altered after creation.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new CrewVesselBerthAccessRelations().CompanyEntityUsingCmpId;
		internal static readonly IEntityRelation CrewVesselListEntityUsingSvlIdStatic = new CrewVesselBerthAccessRelations().CrewVesselListEntityUsingSvlId;

		/// <summary>CTor</summary>
		static StaticCrewVesselBerthAccessRelations()
		{
		}
	}
}
