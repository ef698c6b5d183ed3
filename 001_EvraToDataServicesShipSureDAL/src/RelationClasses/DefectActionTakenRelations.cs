using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DefectActionTaken. </summary>
	public class DefectActionTakenRelations
	{
		/// <summary>CTor</summary>
		public DefectActionTakenRelations()
		{
		}

		/// <summary>Gets all relations of the DefectActionTakenEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.DefectWorkOrderEntityUsingDwoId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between DefectActionTakenEntity and DefectWorkOrderEntity over the 1:1 relation they have, using the relation between the fields:
		/// DefectActionTaken.DwoId - DefectWorkOrder.DwoId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectWorkOrderEntityUsingDwoId
		{
			get
			{
				// The one-to-one relation's name, "DefectWorkOrder", is the single-entity
				// navigator rather than a collection. The third argument is false, unlike the
				// one-to-many relations, because DefectActionTaken holds the foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "DefectWorkOrder", false);
				// DefectWorkOrder.DwoId comes first because it is the primary-key side, and
				// DefectActionTaken.DwoId references it. The first entity named in the property is
				// therefore on the foreign-key side.
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, DefectActionTakenFields.DwoId);
				// The booleans are reversed compared with the declaring entity: false for the
				// primary-key side DefectWorkOrder, and true for DefectActionTaken on the
				// foreign-key side. They must match the field order on the line above.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectActionTakenEntity", true);
				return relation;
			}
		}

		#region Included Code

		#endregion

		/// <summary>Gets the relation object which represents the sub type hierarchy relation between this type and the passed in subTypeEntityName.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>An IEntityRelation implementing the correct relation between these two types, or null if not existent</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no inheritance hierarchy, so null is always returned.
			return null;
		}


		/// <summary>Gets the relation object which represents the super type hierarchy relation for this type.</summary>
		/// <returns>An IEntityRelation implementing the correct relation between this types and its super type, or null if not existent</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
