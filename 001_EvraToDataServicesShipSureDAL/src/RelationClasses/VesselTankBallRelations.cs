using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselTankBall. </summary>
	public class VesselTankBallRelations
	{
		/// <summary>CTor</summary>
		public VesselTankBallRelations()
		{
		}

		/// <summary>Gets all relations of the VesselTankBallEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The return value is never null.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds one entry for each relation property below, in the same order as the
			// static fields.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselTankCargoTypeEntityUsingVctId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between VesselTankBallEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTankBall.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The third argument is false because the key sits on the Vessel side; "Vessel" is
				// the navigator name on VesselTankBall.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// Vessel.VesId is the primary key and goes first; VesselTankBall.VesId is the
				// foreign key.
				relation.AddEntityFieldPair(VesselFields.VesId, VesselTankBallFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				// VesselTankBall holds the foreign key, so its inheritance info is looked up with
				// true.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankBallEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselTankBallEntity and VesselTankCargoTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTankBall.VctId - VesselTankCargoType.VctId
		/// </summary>
		public virtual IEntityRelation VesselTankCargoTypeEntityUsingVctId
		{
			get
			{
				// This uses the same many-to-one shape as the Vessel relation, keyed on VctId
				// against VesselTankCargoType.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselTankCargoType", false);
				relation.AddEntityFieldPair(VesselTankCargoTypeFields.VctId, VesselTankBallFields.VctId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankBallEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns the relation with subtype entity specified by the argument. Used by prefetch path logic.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to produce the relation for</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so this always returns null whatever name is passed.
			return null;
		}
		
		/// <summary>Returns the relation with the supertype. Used by prefetch path logic. </summary>
		/// <returns>null, if this entity doesn't have a supertype, the relation object with the supertype otherwise.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}		
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselTankBallRelations
	{
		/// <summary>
		/// Each static field creates its own factory instance and keeps the relation it returns for
		/// reuse while syncing.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesselTankBallRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselTankCargoTypeEntityUsingVctIdStatic = new VesselTankBallRelations().VesselTankCargoTypeEntityUsingVctId;

		/// <summary>CTor</summary>
		static StaticVesselTankBallRelations()
		{
		}
	}
}
