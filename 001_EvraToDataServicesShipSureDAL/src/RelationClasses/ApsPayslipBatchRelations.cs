using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApsPayslipBatch. </summary>
	public class ApsPayslipBatchRelations
	{
		/// <summary>Returns all defined relations in this factory.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order here is the order the ORM sees the relations in; the two n:1 relations to
			// other entities follow the 1:n relation to the activity logs.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApsPayslipActivityLogEntityUsingApbIdBatch);
			toReturn.Add(this.ApsVesselGroupEntityUsingAvgId);
			toReturn.Add(this.ApsListItemEntityUsingAliIdBatchStatus);
			return toReturn;
		}

#region Class Property Declarations
		/// <summary>Returns the relation object which relates the ApsPayslipBatch Entity to the ApsPayslipActivityLog Entity using a 1:n relation.</summary>
		public virtual IEntityRelation ApsPayslipActivityLogEntityUsingApbIdBatch
		{
			get
			{
				// A 1:n relation named "ApsPayslipActivityLogs". The true flag marks this entity
				// as the PK side, so each batch can own many activity logs.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ApsPayslipActivityLogs", true);
				// The pair is PK field first, then FK field: ApbId on the batch matches ApbIdBatch
				// on each log row.
				toReturn.AddEntityFieldPair(ApsPayslipBatchFields.ApbId, ApsPayslipActivityLogFields.ApbIdBatch);
				// The PK side takes inheritance info with true and the FK side with false, which
				// matches the true flag passed to the constructor.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsPayslipBatchEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsPayslipActivityLogEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which relates the ApsPayslipBatch Entity to the ApsVesselGroup Entity using a n:1 relation.</summary>
		public virtual IEntityRelation ApsVesselGroupEntityUsingAvgId
		{
			get
			{
				// False marks this entity as the FK side, so the vessel group is the single PK
				// end. "ApsVesselGroup" is the name of the field that holds it.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "ApsVesselGroup", false);
				// Even on the n:1 side, the PK field comes first: AvgId on the vessel group
				// matches AvgId on the batch.
				toReturn.AddEntityFieldPair(ApsVesselGroupFields.AvgId, ApsPayslipBatchFields.AvgId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselGroupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsPayslipBatchEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which relates the ApsPayslipBatch Entity to the ApsListItem Entity using a n:1 relation.</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdBatchStatus
		{
			get
			{
				// The batch status is stored as a list item, joined on AliIdBatchStatus.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "ApsListItem", false);
				toReturn.AddEntityFieldPair(ApsListItemFields.AliId, ApsPayslipBatchFields.AliIdBatchStatus);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsPayslipBatchEntity", true);
				return toReturn;
			}
		}
#endregion

		/// <summary>Returns the relation to the given subtype entity; this entity has none.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype entity; this entity has none.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsPayslipBatchRelations
	{
		/// <summary>
		/// Each static field is read once from a new factory, so syncing reuses the same relation
		/// object instead of building one on every call.
		/// </summary>
		internal static readonly IEntityRelation ApsPayslipActivityLogEntityUsingApbIdBatchStatic = new ApsPayslipBatchRelations().ApsPayslipActivityLogEntityUsingApbIdBatch;
		internal static readonly IEntityRelation ApsVesselGroupEntityUsingAvgIdStatic = new ApsPayslipBatchRelations().ApsVesselGroupEntityUsingAvgId;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdBatchStatusStatic = new ApsPayslipBatchRelations().ApsListItemEntityUsingAliIdBatchStatus;
	}
}
