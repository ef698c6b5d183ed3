using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselQueue. </summary>
	public class VesselQueueRelations
	{
		/// <summary>CTor</summary>
		public VesselQueueRelations()
		{
		}

		/// <summary>Gets all relations of the VesselQueueEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for the entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list each call. It contains only the relation to the queue's type.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselQueueTypeEntityUsingQueueTypeId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselQueueEntity and VesselQueueTypeEntity over the n:1 relation they have, using the relation between the fields:
		/// VesselQueue.QueueTypeId - VesselQueueType.QueueTypeId
		/// </summary>
		public virtual IEntityRelation VesselQueueTypeEntityUsingQueueTypeId
		{
			get
			{
				// This is the many-to-one side of the pair defined in VesselQueueTypeRelations.
				// There the same field pair is declared one-to-many with mapped name
				// "VesselQueues". The two must stay consistent.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselQueueType", false);
				// VesselQueueType.QueueTypeId is the PK side and is passed first, as in the
				// reverse relation.
				relation.AddEntityFieldPair(VesselQueueTypeFields.QueueTypeId, VesselQueueFields.QueueTypeId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselQueueTypeEntity", false);
				// true marks VesselQueueEntity, the owning entity of these relations, which here
				// is the FK side.
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselQueueEntity", true);
				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object which is a subtype relation between the current entity and the passed subtype entity. If no subtype relation exists, null is returned.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because there are no subtypes.
			return null;
		}

		/// <summary>Returns an IEntityRelation object which is the supertype relation of the current entity.  If no supertype relation exists, null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because there is no supertype.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselQueueRelations
	{
		/// <summary>
		/// The single shared instance of the queue-to-type relation, created once at type
		/// initialisation.
		/// </summary>
		internal static readonly IEntityRelation VesselQueueTypeEntityUsingQueueTypeIdStatic = new VesselQueueRelations().VesselQueueTypeEntityUsingQueueTypeId;

		/// <summary>CTor</summary>
		static StaticVesselQueueRelations()
		{
		}
	}
}
