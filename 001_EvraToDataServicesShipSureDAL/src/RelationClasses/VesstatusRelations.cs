using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Factory class to produce the IEntityRelation objects for the entity VesstatusEntity.</summary>
	public class VesstatusRelations
	{
		/// <summary>CTor</summary>
		public VesstatusRelations()
		{
		
		}

		/// <summary>Gets a list of all the relations.</summary>
		/// <returns>List of IEntityRelations</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The status has one relation: to the vessels that carry it.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(VesselEntityUsingVssId);
			return toReturn;
		}

#pragma warning disable 1591 // Disable missing documentation. These methods are generated and will produce no value as there will be no documentation added.
		/// <summary>
		/// One-to-many: a single status row is referred to by many vessels through VssId. The
		/// status is the PK side, so its flag is true.
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVssId
		{
			get
			{
				// The navigator is named "Vessel" even though it is on the "many" side. Code that
				// uses it has to go by this name as it stands.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Vessel", true);
				relation.AddEntityFieldPair(VesstatusFields.VssId, VesselFields.VssId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesstatusEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the InheritanceRelation object for the inheritance relation between the entity this relations object is for (or a subtype of that entity) and the entity passed using the name of the entity</summary>
		/// <param name="subTypeEntityName">Entityname of the subtype entity to build the inheritance relation to</param>
		/// <returns>The InheritanceRelation object for the relation requested</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The entity has no subtypes, so this returns null.
			return null;
		}

		/// <summary>Gets the InheritanceRelation object for the inheritance relation between the entity this relations object is for (as a subtype) and its supertype</summary>
		/// <returns>The InheritanceRelation object for the relation to the supertype, so from subtype to supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// The entity has no supertype, so this returns null.
			return null;
		}

		#region Included Code

		#endregion
	}
}
