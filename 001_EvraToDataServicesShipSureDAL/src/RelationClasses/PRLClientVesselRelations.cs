using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLClientVessel. </summary>
	public class PRLClientVesselRelations
	{

		/// <summary>CTor</summary>
		public PRLClientVesselRelations()
		{
		}

		/// <summary>Gets all relations of the PRLClientVesselEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, and each property getter creates a new relation
			// object, so callers may change the result without affecting later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The order in which relations are added is the order callers get them back in. Keep
			// it stable if any caller reads the list by position.
			toReturn.Add(this.PRLClientEntityUsingCliId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PRLClientVesselEntity and PRLClientEntity over the m:1 relation they have, using the relation between the fields: PRLClient.CliId - PRLClientVessel.CliId</summary>
		public virtual IEntityRelation PRLClientEntityUsingCliId
		{
			get
			{
				// The third argument is false on this many-to-one side. "PRLClient" must match the
				// name of the navigator property on the vessel entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PRLClient", false);
				// The primary-key field comes first and the foreign-key field second. Swapping
				// them reverses the direction of the join.
				relation.AddEntityFieldPair(PRLClientFields.CliId, PRLClientVesselFields.CliId);
				// The primary-key side is looked up with false and the foreign-key side with true,
				// matching the pattern used in every other many-to-one relation in these
				// factories.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientVesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PRLClientVesselEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - PRLClientVessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// "Vessel" is the navigator name on the vessel-mapping entity. Renaming it without
				// renaming the navigator breaks the lookup of the related field.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, PRLClientVesselFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientVesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation with the subtype with the specified name. If there is none, will return null.</summary>
		/// <param name="subTypeEntityName">The subtype entity name.</param>
		/// <returns>Null if not applicable.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype or supertype relations exist, so every name passed in returns null,
			// including null and empty names.
			return null;
		}

		/// <summary>Returns the related super type relationship. If there is none, will return null.</summary>
		/// <returns>Null if not applicable (so type is not a subtype).</returns>
		/// <remarks>Only applicable if this entity is a sub type.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
