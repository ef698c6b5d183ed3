using System.Collections.Generic;
using System.Data.Common;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PPMVesDepartment. </summary>
	public class PpmVesDepartmentRelations
	{
		/// <summary>CTor</summary>
		public PpmVesDepartmentRelations()
		{
		}

		/// <summary>Gets all relations of the PpmVesDepartmentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The only relation is the m:1 link to CrewRank, so the list always holds exactly one
			// freshly built entry.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PpmVesDepartmentEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMVesDepartment.RnkId - CrewRank.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// This is a many-to-one relation. Many departments can point at one crew rank
				// through RnkId, and the department side holds the foreign key, hence false.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				// The order is primary-key field first, then the foreign key.
				// PpmVesDepartment.RnkId must match CrewRank.RnkId for the join.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, PpmVesDepartmentFields.RnkId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity");
				// The true argument marks this department entity as the side being read, the same
				// pattern used for the foreign-key side in the other relation classes.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmVesDepartmentEntity", true);
				return relation;
			}
		}

		/// <summary>Gets an instance of an IEntityRelation object which represents a relation between a subtype of PpmVesDepartmentEntity and another entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>null or relation according to subTypeEntityName </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so null is returned whatever name is passed.
			return null;
		}
		
		/// <summary>Gets an instance of an IEntityRelation which represents the relationship between this type (or it's subtypes) and it's supertype.</summary>		
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is always null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmVesDepartmentRelations
	{
		/// <summary>
		/// Built once from a new instance and shared afterwards. Altering this object would affect
		/// every later use of the department–rank relation.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new PpmVesDepartmentRelations().CrewRankEntityUsingRnkId;

		/// <summary>CTor</summary>
		static StaticPpmVesDepartmentRelations()
		{
		}
	}
}
