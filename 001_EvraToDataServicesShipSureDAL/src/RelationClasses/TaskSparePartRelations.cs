using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TaskSparePart. </summary>
	public class TaskSparePartRelations
	{
		/// <summary>CTor</summary>
		public TaskSparePartRelations()
		{
		}

		/// <summary>Gets all relations of the TaskSparePartEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Every relation here is many-to-one, so a spare part row refers to at most one
			// lookup, one task and one inventory row.
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdSourceType);
			toReturn.Add(this.ScheduleTaskEntityUsingPstId);
			toReturn.Add(this.VesInventoryEntityUsingVivId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between TaskSparePartEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: TaskSparePart.MlaIdSourceType - PpmAttributeLookup.MlaId</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdSourceType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// MlaIdSourceType on the spare part links to MlaId on the lookup; the names
				// differ, so match on these two fields, not on names.
				relation.AddEntityFieldPair<EntityField2>(PpmAttributeLookupFields.MlaId, TaskSparePartFields.MlaIdSourceType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TaskSparePartEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TaskSparePartEntity and ScheduleTaskEntity over the m:1 relation they have, using the relation between the fields: TaskSparePart.PstId - ScheduleTask.PstId</summary>
		public virtual IEntityRelation ScheduleTaskEntityUsingPstId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ScheduleTask", false);
				// A spare part with no PstId value has no schedule task to join, so an inner join
				// on this relation drops it.
				relation.AddEntityFieldPair<EntityField2>(ScheduleTaskFields.PstId, TaskSparePartFields.PstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TaskSparePartEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TaskSparePartEntity and VesInventoryEntity over the m:1 relation they have, using the relation between the fields: TaskSparePart.VivId - VesInventory.VivId</summary>
		public virtual IEntityRelation VesInventoryEntityUsingVivId
		{
			get
			{
				// The name "VesInventories" is plural, but this is m:1 and yields a single
				// inventory entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesInventories", false);
				relation.AddEntityFieldPair<EntityField2>(VesInventoryFields.VivId, TaskSparePartFields.VivId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TaskSparePartEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
	
	/// <summary>Static type instances of all the IEntityRelation implementations in this namespace. Assists in using the Relations without the need to instantiate.</summary>
	internal static class StaticTaskSparePartRelations
	{
		/// <summary>
		/// These shared instances come from one new TaskSparePartRelations each, and callers must
		/// not change them.
		/// </summary>
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdSourceTypeStatic = new TaskSparePartRelations().PpmAttributeLookupEntityUsingMlaIdSourceType;
		internal static readonly IEntityRelation ScheduleTaskEntityUsingPstIdStatic = new TaskSparePartRelations().ScheduleTaskEntityUsingPstId;
		internal static readonly IEntityRelation VesInventoryEntityUsingVivIdStatic = new TaskSparePartRelations().VesInventoryEntityUsingVivId;

		/// <summary>CTor</summary>
		static StaticTaskSparePartRelations()
		{
		}
	}
}
