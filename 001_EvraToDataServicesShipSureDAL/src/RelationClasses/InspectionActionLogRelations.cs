namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InspectionActionLog. </summary>
	public class InspectionActionLogRelations
	{
		/// <summary>CTor</summary>
		public InspectionActionLogRelations()
		{
		}
		
		/// <summary>Gets all relations of the InspectionActionLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if not applicable.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The only relation here is the many-to-one relation to DefectWorkOrder, so many log
			// entries can point at one work order.
			toReturn.Add(this.DefectWorkOrderEntityUsingDwoId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between InspectionActionLogEntity and DefectWorkOrderEntity over the m:1 relation they have, using the relation between the fields: DefectWorkOrder.DwoId - InspectionActionLog.DwoId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectWorkOrderEntityUsingDwoId
		{
			get
			{
				// The false flag marks this entity as the foreign key side. The singular navigator
				// "DefectWorkOrder" reflects the single parent row.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DefectWorkOrder", false);
				// DefectWorkOrder.DwoId is the primary key and comes first in the pair.
				// InspectionActionLog.DwoId is the foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderFields.DwoId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionActionLogFields.DwoId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				// This entity is the foreign key side, so its inheritance lookup passes true and
				// the work order lookup above passes false.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionActionLogEntity", true);
				
				return relation;
			}
		}

		/// <summary>Returns the 1:1 relation between InspectionActionLogEntity and the specified sub type entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity at the end of the relation</param>
		/// <returns>Null, as this entity has no sub types.</returns>
		#pragma warning disable 1591
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns the relation to the super type of this entity, if this entity is in a type hierarchy</summary>
		/// <returns>Null, as this entity has no super type.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#pragma warning restore 1591
		
		#region Included Code

		#endregion
	}

	#region Included Code

	#endregion
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInspectionActionLogRelations
	{
		/// <summary>
		/// This is built once when the class is first used, and shared for syncing work between log
		/// entries and work orders.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectWorkOrderEntityUsingDwoIdStatic = new InspectionActionLogRelations().DefectWorkOrderEntityUsingDwoId;

		/// <summary>CTor</summary>
		static StaticInspectionActionLogRelations()
		{
		}
	}
}
