using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;


#pragma warning disable
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewOBCrewChangeLog. </summary>
	public class CrewOBCrewChangeLogRelations
	{
		/// <summary>CTor</summary>
		public CrewOBCrewChangeLogRelations()
		{
		}

		/// <summary>Gets all relations of the CrewOBCrewChangeLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds a single m:1 relation to CrewServiceDetail. Each call returns a new
			// list and a new relation object.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			return toReturn;
		}



#pragma warning disable 1591

		/// <summary>Returns a new IEntityRelation object, between CrewOBCrewChangeLogEntity and CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewOBCrewChangeLog.SetId</summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				// CrewServiceDetail is the PK side, so SetId on this log entity is the FK. The
				// false flag marks this entity as the FK holder, which matches the true passed for
				// it in the FK-side lookup two lines below.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "CrewServiceDetail", false);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewOBCrewChangeLogFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOBCrewChangeLogEntity", true);
				return relation;
			}
		}

#pragma warning restore

		/// <summary>This function will return a related entity if this entity is a subtype in an inheritance hierarchy. If this entity is a subtype, it will return the correct
		/// relation for this entity, otherwise it will return null.</summary>
		/// <param name="subTypeEntityName">entityname of the subtype's entity, can be null if you don't know it, but then the function will try to resolve it.</param>
		/// <returns>IEntityRelation if this entity represents a subtype, otherwise null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity is not part of an inheritance hierarchy, so the method always returns
			// null.
			return null;
		}

		/// <summary>This function will return a related entity if this entity is a subtype in an inheritance hierarchy. If this entity is a subtype, it will return the correct
		/// relation for this entity, otherwise it will return null.</summary>
		/// <returns>IEntityRelation if this entity represents a subtype, otherwise null.</returns>
		/// <remarks>If you know the name of the subtype's entity, call the GetSubTypeRelation(string) function overload, which is faster and uses a direct lookup table instead
		/// of sequential checks.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, because there is no supertype.
			return null;
		}
	}
}
