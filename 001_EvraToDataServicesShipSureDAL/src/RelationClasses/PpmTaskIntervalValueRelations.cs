using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmTaskIntervalValue. </summary>
	public class PpmTaskIntervalValueRelations
	{
		/// <summary>Returns a new IEntityRelation object, between PpmTaskIntervalValueEntity and PpmJobIntervalTypeEntity over the m:1 relation they have, using the relation between the fields: PpmTaskIntervalValue.PjiId - PpmJobIntervalType.PjiId</summary>
		public virtual IEntityRelation PpmJobIntervalTypeEntityUsingPjiId
		{
			// Both relations in this class are m:1 from PpmTaskIntervalValue. It holds the foreign
			// keys PjiId and PstId, which link an interval type to a scheduled task.
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmJobIntervalType", false);
				// The primary-key field, from PpmJobIntervalType, comes first. Swapping the pair
				// would reverse the join.
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, PpmTaskIntervalValueFields.PjiId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmTaskIntervalValueEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmTaskIntervalValueEntity and ScheduleTaskEntity over the m:1 relation they have, using the relation between the fields: PpmTaskIntervalValue.PstId - ScheduleTask.PstId</summary>
		public virtual IEntityRelation ScheduleTaskEntityUsingPstId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ScheduleTask", false);
				// The ScheduleTask primary key is listed first and this entity's PstId second, as
				// in all the other m:1 relations.
				relation.AddEntityFieldPair(ScheduleTaskFields.PstId, PpmTaskIntervalValueFields.PstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmTaskIntervalValueEntity", true);
				return relation;
			}
		}




		/// <summary>CTor</summary>
		public PpmTaskIntervalValueRelations()
		{
		}

		/// <summary>Gets all relations of the PpmTaskIntervalValueEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This holds one entry per getter. It gets a new instance each time it is called.
			return new List<IEntityRelation>()
			{
				PpmJobIntervalTypeEntityUsingPjiId, ScheduleTaskEntityUsingPstId
			};
		}

		/// <summary>Stub method to return the relation to the subtype with the given name. This entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Stub method to return the relation to the supertype. This entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
