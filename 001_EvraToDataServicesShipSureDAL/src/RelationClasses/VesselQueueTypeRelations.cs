using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselQueueType. </summary>
	public class VesselQueueTypeRelations
	{
		/// <summary>CTor</summary>
		public VesselQueueTypeRelations()
		{
		}
	
		/// <summary>Gets all relations of the VesselQueueTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for the entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list each call. It holds the one-to-many relation to queue rows.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselQueueEntityUsingQueueTypeId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselQueueTypeEntity and VesselQueueEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselQueueType.QueueTypeId - VesselQueue.QueueTypeId
		/// </summary>
		public virtual IEntityRelation VesselQueueEntityUsingQueueTypeId
		{
			get
			{
				// One-to-many: one queue type has many VesselQueue rows. The mapped name is
				// plural, and the third argument is true here, whereas every many-to-one relation
				// in these files passes false.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselQueues", true);
				// The order is the same as in the many-to-one reverse: PK field first, FK field
				// second. The direction comes from RelationType, not from the argument order.
				relation.AddEntityFieldPair(VesselQueueTypeFields.QueueTypeId, VesselQueueFields.QueueTypeId);
				// Here the PK side gets true because VesselQueueTypeEntity is the owning entity.
				// This is the opposite of the many-to-one relations, where the FK side gets true.
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselQueueTypeEntity", true);
 				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselQueueEntity", false);
				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object which is a subtype relation between the current entity and the passed subtype entity. If no subtype relation exists, null is returned.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so this always returns null.
			return null;
		}
	
		/// <summary>Returns an IEntityRelation object which is the supertype relation of the current entity.  If no supertype relation exists, null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this always returns null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselQueueTypeRelations
	{
		/// <summary>
		/// The shared one-to-many instance. Its field pair must match StaticVesselQueueRelations'
		/// relation so that both sides of the pair join on the same columns.
		/// </summary>
		internal static readonly IEntityRelation VesselQueueEntityUsingQueueTypeIdStatic = new VesselQueueTypeRelations().VesselQueueEntityUsingQueueTypeId;

		/// <summary>CTor</summary>
		static StaticVesselQueueTypeRelations()
		{
		}
	}
}
