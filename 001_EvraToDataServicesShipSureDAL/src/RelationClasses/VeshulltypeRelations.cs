///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{	
	/// <summary>Implements the relations factory for the entity: VESHullType. </summary>
	public class VeshulltypeRelations
	{
		/// <summary>CTor</summary>
		public VeshulltypeRelations()
		{
		}

		/// <summary>Gets all relations of the VeshulltypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The hull type has only one relation: the vessels that use it.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselEntityUsingVhtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VeshulltypeEntity and VesselEntity over the 1:n relation they have, using the relation between the fields:
		/// VESHullType.VhtId - Vessel.VhtId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVhtId
		{
			get
			{
				// One-to-many: one hull type owns many vessels. "Vessels" is the collection
				// navigator, and true marks the hull type as the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Vessels", true);
				// VeshulltypeFields.VhtId is the primary key and VesselFields.VhtId is the foreign
				// key on each vessel.
				relation.AddEntityFieldPair(VeshulltypeFields.VhtId, VesselFields.VhtId);

				// The hull type is the primary key side and gets true. The vessel gets false, the
				// reverse of the many-to-one pattern.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VeshulltypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);	

				return relation;
			}
		}

		/// <summary>Gets the InheritanceInfoProvider object with the information for the entity which is subordinate in the inheritance structure of the entity passed. When null is returned, the entity passed should be treated as a leaf 
		/// node in the hierarchy this provider represents.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>InheritanceInfoProvider if there is a relation defined for passed entity which makes passed entity a super type of another entity, or null, in which case the passed entityname should be treated as a leaf node in the 
		/// inheritance hierarchy.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null means a leaf entity, and the argument is not read.
			return null;
		}
		
		/// <summary>Gets the InheritanceInfoProvider object for the entity which represents the super type of this entity, recursively. Will always return 
		/// the InheritanceInfoProvider object of the top-most type in the hierarchy.</summary> 	
		/// <returns>the InheritanceInfoProvider object for the entity which represents the super type of this entity, or null if this entity isn't a subtype of another entity.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{	
			return null;
		}
	}

	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVeshulltypeRelations
	{
		/// <summary>
		/// Built once per AppDomain, and shared by all callers that sync hull types to vessels.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVhtIdStatic = new VeshulltypeRelations().VesselEntityUsingVhtId;

		/// <summary>CTor</summary>
		static StaticVeshulltypeRelations()
		{
		}
	}
}
