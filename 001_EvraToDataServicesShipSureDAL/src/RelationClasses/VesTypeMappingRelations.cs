using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Factory class to produce the IEntityRelation objects for the entity VesTypeMappingEntity.</summary>
	public class VesTypeMappingRelations
	{
		/// <summary>CTor</summary>
		public VesTypeMappingRelations()
		{
		
		}

		/// <summary>Gets a list of all the relations.</summary>
		/// <returns>List of IEntityRelations</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The mapping's only relation is to its vessel type.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(VestypeEntityUsingVtyId);
			return toReturn;
		}

#pragma warning disable 1591 // Disable missing documentation. These methods are generated and will produce no value as there will be no documentation added.
		/// <summary>
		/// Many-to-one: each mapping points to one Vestype through VtyId. The mapping is the FK
		/// side.
		/// </summary>
		public virtual IEntityRelation VestypeEntityUsingVtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vestype", false);
				// Both sides use a field named VtyId, with the Vestype key listed first.
				relation.AddEntityFieldPair(VestypeFields.VtyId, VesTypeMappingFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesTypeMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the InheritanceRelation object for the inheritance relation between the entity this relations object is for (or a subtype of that entity) and the entity passed using the name of the entity</summary>
		/// <param name="subTypeEntityName">Entityname of the subtype entity to build the inheritance relation to</param>
		/// <returns>The InheritanceRelation object for the relation requested</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so this always returns null.
			return null;
		}

		/// <summary>Gets the InheritanceRelation object for the inheritance relation between the entity this relations object is for (as a subtype) and its supertype</summary>
		/// <returns>The InheritanceRelation object for the relation to the supertype, so from subtype to supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always returns null.
			return null;
		}

		#region Included Code

		#endregion
	}
}
