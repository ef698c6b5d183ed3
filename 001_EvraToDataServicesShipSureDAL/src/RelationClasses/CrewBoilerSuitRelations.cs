using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CrewBoilerSuit. </summary>
	public class CrewBoilerSuitRelations
	{
		/// <summary>
		/// CTor
		/// </summary>
		public CrewBoilerSuitRelations()
		{
		}
		
		/// <summary>
		/// Gets all relations of the CrewBoilerSuitEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The only relation is to crew members, so the list always holds exactly one entry.
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwBoilerSuit);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between CrewBoilerSuitEntity and CrewPersonalDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewBoilerSuit.Id - CrewPersonalDetail.CrwBoilerSuit
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwBoilerSuit
		{
			get
			{
				// One boiler suit row can be referenced by many crew members, so the collection
				// name is plural and true marks this side as the PK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalDetails" , true);
				// CrwBoilerSuit on the crew member holds a boiler suit Id; a null value links that
				// crew member to no suit.
				relation.AddEntityFieldPair(CrewBoilerSuitFields.Id, CrewPersonalDetailFields.CrwBoilerSuit);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewBoilerSuitEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation to use for the exposed relation to the specified subType with name 'subTypeEntityName'. Also returns the correct relation for TargetPerEntity fields.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the IEntityRelation to use for the exposed relation to the supertype (if present). </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewBoilerSuitRelations
	{
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwBoilerSuitStatic = new CrewBoilerSuitRelations().CrewPersonalDetailEntityUsingCrwBoilerSuit;

		/// <summary>CTor</summary>
		static StaticCrewBoilerSuitRelations()
		{
		}
	}
}
