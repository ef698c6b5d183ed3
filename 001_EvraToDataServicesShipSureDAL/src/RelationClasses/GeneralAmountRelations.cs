namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GeneralAmount. </summary>
	public class GeneralAmountRelations
	{
		/// <summary>CTor</summary>
		public GeneralAmountRelations()
		{
		}

		/// <summary>Gets all relations of the GeneralAmountEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The return value is never null.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// An amount row refers to both an order line and an order, each through its own
			// foreign key.
			toReturn.Add(this.SupOrderLineEntityUsingSolId);
			toReturn.Add(this.SupplierOrderEntityUsingRspId);
			return toReturn;
		}
		

		/// <summary>Returns the IEntityRelation object for the n:1 related SupOrderLine using SupOrderLine.SolId - GeneralAmount.SolId .</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupOrderLineEntityUsingSolId
		{
			get	
			{ 
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SupOrderLine", false);
				// The join is on SolId; the order line's primary key comes first in the pair.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SupOrderLineFields.SolId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralAmountFields.SolId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupOrderLineEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralAmountEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the n:1 related SupplierOrder using SupplierOrder.RspId - GeneralAmount.RspId .</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierOrderEntityUsingRspId
		{
			get	
			{ 
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SupplierOrder", false);
				// The join is on RspId between the supplier order and this amount row.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SupplierOrderFields.RspId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralAmountFields.RspId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierOrderEntity", false);
				// The true flag marks GeneralAmount as the holder of the RspId foreign key.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralAmountEntity", true);
				return relation;
			}
		}
		#region Custom GeneralAmountRelations code

		/// <summary>Returns always null as GeneralAmountEntity is not a subtype of another entity type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy exists for this entity, so callers always get null back.
			return null;
		}

		/// <summary>Returns always null as GeneralAmountEntity is not a subtype of another entity type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticGeneralAmountRelations
	{
		/// <summary>
		/// Built once and shared by every caller; must not be changed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupOrderLineEntityUsingSolIdStatic = new GeneralAmountRelations().SupOrderLineEntityUsingSolId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierOrderEntityUsingRspIdStatic = new GeneralAmountRelations().SupplierOrderEntityUsingRspId;

		/// <summary>CTor</summary>
		static StaticGeneralAmountRelations()
		{
		}
	}
}
