namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CompanyRejectionReason. </summary>
	public class CompanyRejectionReasonRelations
	{
		/// <summary>CTor</summary>
		public CompanyRejectionReasonRelations()
		{
		}

		/// <summary>Gets all relations of the CompanyRejectionReasonEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds one fresh instance of each relation, in declaration order, so callers
			// that change a returned relation affect only their own copy.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
			{
				this.ENTPurchOrderEntityUsingEpoBudgetReason,
				this.PurchorderEntityUsingOrdBudgetReason
			};
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyRejectionReasonEntity and ENTPurchOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// CompanyRejectionReason.SNo - ENTPurchOrder.EpoBudgetReason
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingEpoBudgetReason
		{
			get
			{
				// Each get builds a new relation, so two reads never return the same object. The
				// start entity is the primary-key side, which is why the one-to-many type is used
				// here.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPurchOrders", true);
				// Field order is primary key first, then foreign key. Swapping the two would turn
				// the join around so that a purchase order key is matched against SNo.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyRejectionReasonFields.SNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.EpoBudgetReason);
				// The true flag matches the true given to the constructor, marking
				// CompanyRejectionReason as the primary-key side. The foreign-key side below is
				// given false.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyRejectionReasonEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between CompanyRejectionReasonEntity and PurchorderEntity over the 1:n relation they have, using the relation between the fields:
		/// CompanyRejectionReason.SNo - Purchorder.OrdBudgetReason
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingOrdBudgetReason
		{
			get
			{
				// This mirrors the ENTPurchOrder relation but targets the Purchorder table through
				// OrdBudgetReason. Each purchase order type keeps its own budget reason column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Purchorders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyRejectionReasonFields.SNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdBudgetReason);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyRejectionReasonEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the relation between the sub type: entityName and the current entity.</summary>
		/// <param name="subTypeEntityName">the entity name of the subtype</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null means this entity has no subtypes, so no subtype relation can be found for any
			// name.
			return null;
		}

		/// <summary>Returns the IEntityRelation object for the relation between the current entity and the supertype in the hierarchy for TargetPerEntity hierarchies.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null means there is no supertype, so no extra join to a parent table is added.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCompanyRejectionReasonRelations
	{
		/// <summary>
		/// Each static field is built once, when the class is first used, and is then shared by all
		/// syncing code. Nothing here stops a caller from changing it.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingEpoBudgetReasonStatic = new CompanyRejectionReasonRelations().ENTPurchOrderEntityUsingEpoBudgetReason;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingOrdBudgetReasonStatic = new CompanyRejectionReasonRelations().PurchorderEntityUsingOrdBudgetReason;
	}
}
