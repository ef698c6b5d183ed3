using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: WkrRankDefaultHour. </summary>
	public class WkrRankDefaultHourRelations
	{
		/// <summary>CTor</summary>
		public WkrRankDefaultHourRelations()
		{
		}
		
		/// <summary>Returns all IEntityRelation objects, for all relationships found in this factory, including relationships found in subtypes, if any.</summary>
		/// <returns>A list of all the relations as IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds every relation this entity has, in the order added; each entry is a
			// fresh instance, so callers may alter them without touching the shared static copies.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between WkrRankDefaultHourEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// WkrRankDefaultHour.RnkId - CrewRank.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// The many-to-one side holds the foreign key, so the third argument is false: this
				// entity does not own the primary key of the pair.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				// The primary-key field goes first and the foreign-key field second; swapping them
				// would reverse the join direction.
				toReturn.AddEntityFieldPair(CrewRankFields.RnkId, WkrRankDefaultHourFields.RnkId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				// The true flag marks this entity as the foreign-key side, matching the false
				// given for CrewRankEntity above.
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WkrRankDefaultHourEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WkrRankDefaultHourEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// WkrRankDefaultHour.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// Vessel.VesId is the primary-key side and WkrRankDefaultHour.VesId the foreign
				// key, in that order.
				toReturn.AddEntityFieldPair(VesselFields.VesId, WkrRankDefaultHourFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WkrRankDefaultHourEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object to use for traversing the sub type related to this factory, to the parent type, which is 'up'. For example PKPerson->Addressee, which
		/// traverses from the subType Addressee to the parent InheritanceTestsObjectFamily.PKPerson
		/// </summary>
		/// <returns>The relation object to use, or null if not available</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so there is never a relation to return for any name.
			return null;
		}

		/// <summary>Returns the relation object used to traverse from the supertype parent (if any) of this entity, down to this entity.</summary>
		/// <returns>The relation object to use, or null if not available</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so null is always returned.
			return null;
		}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticWkrRankDefaultHourRelations
	{
		/// <summary>
		/// Each static field builds its relation once, when the class is first used, and the same
		/// instance is then shared by every caller.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new WkrRankDefaultHourRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new WkrRankDefaultHourRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticWkrRankDefaultHourRelations()
		{
		}
	}
}
