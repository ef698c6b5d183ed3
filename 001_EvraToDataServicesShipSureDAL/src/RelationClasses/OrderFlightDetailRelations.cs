using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {

	/// <summary>Implements the relation factory for the entity: OrderFlightDetail. </summary>
	public class OrderFlightDetailRelations {
	
		/// <summary>CTor</summary>
		public OrderFlightDetailRelations()
		{
		}

		/// <summary>Gets all relations of the OrderFlightDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// A flight detail has only its link to the freight detail it belongs to.
			toReturn.Add(this.OrderFreightDetailEntityUsingOtdId);
			return toReturn;		
		}

		/// <summary>Gets the relation object which represents the PK / FK relation between EntityType 'OrderFreightDetail' and 'OrderFlightDetail' in the direction of: [FK side] To [PK side]. Represents an m:1 relation of [OrderFlightDetails has OrderFreightDetail] </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderFreightDetailEntityUsingOtdId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OrderFreightDetail", false);
				// Joined on OtdId alone; many flight details can point to the same freight detail.
				relation.AddEntityFieldPair(HelperClasses.OrderFreightDetailFields.OtdId, HelperClasses.OrderFlightDetailFields.OtdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderFreightDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderFlightDetailEntity", true);
				return relation;
			}
		}

	
		/// <summary>Returns the relation object purely for inheritance (subtype). Has to be implemented in the subclass.</summary>
		/// <param name="subTypeEntityName">the name of the subtype entity to get the relation object for</param>
		/// <returns>subtype relation object if this entity has a subtype relation (is a super-type) with the requested subtype, otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns the relation object purely for inheritance (supertype). Has to be implemented in the subclass.</summary>
		/// <returns>supertype relation object if this entity has a supertype rleation (is a sub-type), otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticOrderFlightDetailRelations
	{
		/// <summary>
		/// Cached once at type initialisation and reused for syncing, instead of building a new
		/// relation per call.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderFreightDetailEntityUsingOtdIdStatic = new OrderFlightDetailRelations().OrderFreightDetailEntityUsingOtdId;
	}
}
