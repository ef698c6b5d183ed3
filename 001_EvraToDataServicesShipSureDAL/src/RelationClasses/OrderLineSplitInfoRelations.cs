using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderLineSplitInfo. </summary>
	public class OrderLineSplitInfoRelations
	{
		/// <summary>CTor</summary>
		public OrderLineSplitInfoRelations()
		{
		}

		/// <summary>Gets all relations of the OrderLineSplitInfoEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.OrderLineEntityUsingRodId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between OrderLineSplitInfoEntity and OrderLineEntity over the 1:1 relation they have, using the relation between the fields: OrderLineSplitInfo.RodId - OrderLine.RodId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderLineEntityUsingRodId
		{
			get
			{
				// This mirrors OrderLineRelations.OrderLineSplitInfoEntityUsingRodId from the
				// other side. OrderLine stays the primary key side, so the RodId pair keeps the
				// same order.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "OrderLine", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.RodId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineSplitInfoFields.RodId);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineSplitInfoEntity", true);
				return relation;
			}
		}				
		#endregion

		/// <summary>Retrieves the related entity of a super type, using a relation of a subtype in the hierarchy.</summary>
		/// <param name="subTypeEntityName">Name of the entity, is tested case insensitively.</param>
		/// <returns>null if the passed in name is unknown, otherwise a valid IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so every name, including null, returns null.
			return null;
		}

		/// <summary>Retrieves the related entity of a super type, using a relation of a subtype in the hierarchy.</summary>
		/// <returns>null if the passed in name is unknown, otherwise a valid IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticOrderLineSplitInfoRelations
	{
		/// <summary>
		/// This relation is shared by syncing code, so it must not be changed in place.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderLineEntityUsingRodIdStatic = new OrderLineSplitInfoRelations().OrderLineEntityUsingRodId;

		/// <summary>CTor</summary>
		static StaticOrderLineSplitInfoRelations()
		{
		}
	}
}
