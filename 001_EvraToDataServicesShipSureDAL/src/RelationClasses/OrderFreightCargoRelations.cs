using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {

	/// <summary>Implements the relation factory for the entity: OrderFreightCargo. </summary>
	public class OrderFreightCargoRelations {
	
		/// <summary>CTor</summary>
		public OrderFreightCargoRelations()
		{
		}

		/// <summary>Gets all relations of the OrderFreightCargoEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The cargo entity's only relation is to its freight header.
			toReturn.Add(this.OrderFreightHeaderEntityUsingOfhId);
			return toReturn;		
		}

		/// <summary>Gets the relation object which represents the PK / FK relation between EntityType 'OrderFreightHeader' and 'OrderFreightCargo' in the direction of: [FK side] To [PK side]. Represents an m:1 relation of [OrderFreightCargoes has OrderFreightHeader] </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderFreightHeaderEntityUsingOfhId
		{
			get
			{
				// False marks a single-entity navigator: each cargo row has one header.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OrderFreightHeader", false);
				// Cargo rows join to their header on OfhId alone; one header can have many cargo
				// rows.
				relation.AddEntityFieldPair(HelperClasses.OrderFreightHeaderFields.OfhId, HelperClasses.OrderFreightCargoFields.OfhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderFreightHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderFreightCargoEntity", true);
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
	internal static class StaticOrderFreightCargoRelations
	{
		/// <summary>
		/// Cached once at type initialisation and reused internally for syncing cargo to its
		/// header.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderFreightHeaderEntityUsingOfhIdStatic = new OrderFreightCargoRelations().OrderFreightHeaderEntityUsingOfhId;
	}
}
