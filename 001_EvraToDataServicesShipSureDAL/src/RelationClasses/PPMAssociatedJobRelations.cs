namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Class which holds the static definition of all relations the <see cref="PPMAssociatedJobEntity"/> instances can have.</summary>
	public class PPMAssociatedJobRelations
	{
		/// <summary>Returns all available relations the <see cref="PPMAssociatedJobEntity"/> instances can have.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Three m:1 relations; two go to WorkOrder through different columns.
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.WorkOrderEntityUsingPwoId);
			toReturn.Add(this.WorkOrderEntityUsingPwoIdAssociated);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}




		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between <see cref="PPMAssociatedJobEntity"/> and <see cref="WorkOrderEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// PPMAssociatedJob.PwoId - WorkOrder.PwoId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderEntityUsingPwoId
		{
			get
			{
				// "WorkOrder" is the navigator for the PwoId column; the other WorkOrder relation
				// needs a different name.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkOrder", false);
				// WorkOrder.PwoId is the primary key and is listed first.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderFields.PwoId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMAssociatedJobFields.PwoId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMAssociatedJobEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="PPMAssociatedJobEntity"/> and <see cref="WorkOrderEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// PPMAssociatedJob.PwoIdAssociated - WorkOrder.PwoId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderEntityUsingPwoIdAssociated
		{
			get
			{
				// The associated work order uses its own navigator name so the two WorkOrder links
				// on one job stay separate.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkOrderAssociated", false);
				// Same WorkOrder primary key, matched against PwoIdAssociated, so one job row can
				// join two different work orders.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderFields.PwoId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMAssociatedJobFields.PwoIdAssociated);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMAssociatedJobEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="PPMAssociatedJobEntity"/> and <see cref="VesselEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// PPMAssociatedJob.VesId - Vessel.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Navigator "Vessel" on the job; the same name on voyage orders does not clash
				// since it is a different entity.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// The vessel's VesId is paired with the job's VesId, primary key first.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMAssociatedJobFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMAssociatedJobEntity", true);
				return relation;
			}
		}
		#endregion

		#region Custom Relation code
		/// <summary>Returns the possible relation to the sub-type entity with the name passed in (if available)</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Specific relation or null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null; no inheritance in these relations.
			return null;
		}

		/// <summary>Returns the possible relation to the super-type entity of this entity (if available)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMAssociatedJobRelations
	{
		/// <summary>
		/// Separate static instances for both WorkOrder relations, since their field pairs and
		/// names differ.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderEntityUsingPwoIdStatic = new PPMAssociatedJobRelations().WorkOrderEntityUsingPwoId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderEntityUsingPwoIdAssociatedStatic = new PPMAssociatedJobRelations().WorkOrderEntityUsingPwoIdAssociated;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new PPMAssociatedJobRelations().VesselEntityUsingVesId;
	}
}
