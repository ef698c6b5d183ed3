using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SupOrderLine. </summary>
	public class SupOrderLineRelations
	{
		/// <summary>CTor</summary>
		public SupOrderLineRelations()
		{
		}
		
		/// <summary>Gets all relations of the SupOrderLineEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// GeneralAmount is the only relation here where the order line holds the primary key;
			// the other three point from its own foreign keys to other entities.
			toReturn.Add(this.GeneralAmountEntityUsingSolId);
			toReturn.Add(this.MeasurementunitEntityUsingMunId);
			toReturn.Add(this.OrderLineEntityUsingRodId);
			toReturn.Add(this.SupplierOrderEntityUsingRspId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SupOrderLineEntity and GeneralAmountEntity over the 1:N relation they have, using the relation between the fields:
		/// SupOrderLine.SolId - GeneralAmount.SolId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralAmountEntityUsingSolId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "GeneralAmounts", true);
				relation.AddEntityFieldPair(HelperClasses.SupOrderLineFields.SolId, HelperClasses.GeneralAmountFields.SolId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupOrderLineEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralAmountEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SupOrderLineEntity and MeasurementunitEntity over the 1:1 relation they have, using the relation between the fields:
		/// SupOrderLine.MunId - Measurementunit.MunId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MeasurementunitEntityUsingMunId
		{
			get
			{
				// The false flag puts the order line on the foreign key side, and the measurement
				// unit's MunId is the primary key field listed first.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Measurementunit", false);
				relation.AddEntityFieldPair(HelperClasses.MeasurementunitFields.MunId, HelperClasses.SupOrderLineFields.MunId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MeasurementunitEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupOrderLineEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SupOrderLineEntity and OrderLineEntity over the 1:1 relation they have, using the relation between the fields:
		/// SupOrderLine.RodId - OrderLine.RodId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderLineEntityUsingRodId
		{
			get
			{
				// Although declared one to one, this relation keeps the order line on the foreign
				// key side, with the OrderLine RodId listed first below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "OrderLine", false);
				relation.AddEntityFieldPair(HelperClasses.OrderLineFields.RodId, HelperClasses.SupOrderLineFields.RodId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupOrderLineEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SupOrderLineEntity and SupplierOrderEntity over the 1:1 relation they have, using the relation between the fields:
		/// SupOrderLine.RspId - SupplierOrder.RspId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierOrderEntityUsingRspId
		{
			get
			{
				// The navigator name "SupOrder" does not follow the entity name, so code that
				// looks up this navigator by name must use "SupOrder".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "SupOrder", false);
				// SupplierOrder.RspId is the primary key side and the order line's RspId is the
				// foreign key side.
				relation.AddEntityFieldPair(HelperClasses.SupplierOrderFields.RspId, HelperClasses.SupOrderLineFields.RspId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupOrderLineEntity", true);

				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype; this entity has no subtypes.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype; this entity has no supertype.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticSupOrderLineRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralAmountEntityUsingSolIdStatic = new SupOrderLineRelations().GeneralAmountEntityUsingSolId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MeasurementunitEntityUsingMunIdStatic = new SupOrderLineRelations().MeasurementunitEntityUsingMunId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderLineEntityUsingRodIdStatic = new SupOrderLineRelations().OrderLineEntityUsingRodId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierOrderEntityUsingRspIdStatic = new SupOrderLineRelations().SupplierOrderEntityUsingRspId;

		/// <summary>CTor</summary>
		static StaticSupOrderLineRelations()
		{
		}
	}
}
