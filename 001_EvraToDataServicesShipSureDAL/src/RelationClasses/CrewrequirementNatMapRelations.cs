using System.Collections.Generic;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CrewrequirementNatMap. 
	/// </summary>
	public partial class CrewrequirementNatMapRelations
	{
		/// <summary>CTor</summary>
		public CrewrequirementNatMapRelations()
		{
		}

		/// <summary>Gets all relations of the CrewrequirementNatMapEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This map entity pairs a requirement with a nationality, so both m:1 relations are
			// needed to reach either side.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewRequirementEntityUsingReqId);
			toReturn.Add(this.NationalityEntityUsingNatId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewrequirementNatMapEntity and CrewRequirementEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewrequirementNatMap.ReqId - CrewRequirement.ReqId
		/// </summary>
		public virtual IEntityRelation CrewRequirementEntityUsingReqId
		{
			get
			{
				// The navigator name "CrewRequirement" must match the property name on the entity
				// for fetches that use this relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRequirement", false);
				// The field name's casing differs from the class name: CrewRequirementFields on
				// the PK side and CrewrequirementNatMapFields on the FK side. Both are used as
				// written.
				relation.AddEntityFieldPair(CrewRequirementFields.ReqId, CrewrequirementNatMapFields.ReqId);
		
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewrequirementNatMapEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewrequirementNatMapEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewrequirementNatMap.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation NationalityEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Nationality", false);
				// The key comes from NationalityFields.NatId, and the map row holds NatId as its
				// foreign key.
				relation.AddEntityFieldPair(NationalityFields.NatId, CrewrequirementNatMapFields.NatId);
		
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewrequirementNatMapEntity", true);

				return relation;
			}
		}

		/// <summary>Not used for this entity; always returns null.</summary>
		/// <param name="subTypeEntityName">Name of the subtype</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Not used for this entity; always returns null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewrequirementNatMapRelations
	{
		/// <summary>
		/// These are shared singletons for syncing; they must not be altered after initialisation.
		/// </summary>
		internal static readonly IEntityRelation CrewRequirementEntityUsingReqIdStatic =  new CrewrequirementNatMapRelations().CrewRequirementEntityUsingReqId;
		internal static readonly IEntityRelation NationalityEntityUsingNatIdStatic =  new CrewrequirementNatMapRelations().NationalityEntityUsingNatId;

	}
}
