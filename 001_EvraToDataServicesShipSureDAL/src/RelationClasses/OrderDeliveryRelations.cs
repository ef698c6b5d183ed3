using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {

	/// <summary>Implements the relation factory for the entity: OrderDelivery. </summary>
	public class OrderDeliveryRelations {
	
		/// <summary>CTor</summary>
		public OrderDeliveryRelations()
		{
		}

		/// <summary>Gets all relations of the OrderDeliveryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The first three entries are 1:n relations where OrderDelivery is the PK side; the
			// last three are m:1 where it is the FK side.
			toReturn.Add(this.OrderFreightHeaderEntityUsingOfhFrom);
			toReturn.Add(this.OrderLineEntityUsingOdvId);
			toReturn.Add(this.PurchorderEntityUsingOdvId);
			toReturn.Add(this.ComptypeEntityUsingCmtId);
			toReturn.Add(this.DeliveryAddressEntityUsingDeaId);
			toReturn.Add(this.TransportModeEntityUsingTmdId);
			return toReturn;		
		}

		/// <summary>Gets the relation object which represents the PK / FK relation between EntityType 'OrderDelivery' and 'OrderFreightHeader' in the direction of: [PK side] To [FK side]. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderFreightHeaderEntityUsingOfhFrom
		{
			get
			{
				// The third argument true marks a collection navigator, so "OrderFreightHeaders"
				// holds many headers for one delivery.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderFreightHeaders", true);
				// Freight headers refer back to a delivery through OfhFrom, not a column named
				// OdvId, so the pair is OdvId to OfhFrom.
				relation.AddEntityFieldPair(HelperClasses.OrderDeliveryFields.OdvId, HelperClasses.OrderFreightHeaderFields.OfhFrom);
				// On 1:n relations the flags are reversed compared with m:1: the PK side gets true
				// and the FK side gets false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDeliveryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderFreightHeaderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets the relation object which represents the PK / FK relation between EntityType 'OrderDelivery' and 'OrderLine' in the direction of: [PK side] To [FK side]. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderLineEntityUsingOdvId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderLines", true);
				// Each order line carries the OdvId of the delivery it belongs to; one delivery
				// can own many lines.
				relation.AddEntityFieldPair(HelperClasses.OrderDeliveryFields.OdvId, HelperClasses.OrderLineFields.OdvId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDeliveryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets the relation object which represents the PK / FK relation between EntityType 'OrderDelivery' and 'Purchorder' in the direction of: [PK side] To [FK side]. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingOdvId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Purchorders", true);
				// Orders also carry OdvId, so one delivery can be shared by several orders while
				// each order points to one delivery.
				relation.AddEntityFieldPair(HelperClasses.OrderDeliveryFields.OdvId, HelperClasses.PurchorderFields.OdvId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDeliveryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the relation object which represents the PK / FK relation between EntityType 'Comptype' and 'OrderDelivery' in the direction of: [FK side] To [PK side]. Represents an m:1 relation of [OrderDeliverys has Comptype] </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ComptypeEntityUsingCmtId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Comptype", false);
				// Comptype lookup by CmtId; the delivery is the many side of this link.
				relation.AddEntityFieldPair(HelperClasses.ComptypeFields.CmtId, HelperClasses.OrderDeliveryFields.CmtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComptypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDeliveryEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation object which represents the PK / FK relation between EntityType 'DeliveryAddress' and 'OrderDelivery' in the direction of: [FK side] To [PK side]. Represents an m:1 relation of [OrderDeliverys has DeliveryAddress] </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DeliveryAddressEntityUsingDeaId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DeliveryAddress", false);
				// Each delivery points to one delivery address by DeaId; the same address can
				// serve many deliveries.
				relation.AddEntityFieldPair(HelperClasses.DeliveryAddressFields.DeaId, HelperClasses.OrderDeliveryFields.DeaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeliveryAddressEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDeliveryEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation object which represents the PK / FK relation between EntityType 'TransportMode' and 'OrderDelivery' in the direction of: [FK side] To [PK side]. Represents an m:1 relation of [OrderDeliverys has TransportMode] </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransportModeEntityUsingTmdId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "TransportMode", false);
				// Each delivery points to one transport mode by TmdId.
				relation.AddEntityFieldPair(HelperClasses.TransportModeFields.TmdId, HelperClasses.OrderDeliveryFields.TmdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TransportModeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDeliveryEntity", true);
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
	internal static class StaticOrderDeliveryRelations
	{
		/// <summary>
		/// One cached instance per relation property; keep this list in step with the properties
		/// above when one is added or renamed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderFreightHeaderEntityUsingOfhFromStatic = new OrderDeliveryRelations().OrderFreightHeaderEntityUsingOfhFrom;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderLineEntityUsingOdvIdStatic = new OrderDeliveryRelations().OrderLineEntityUsingOdvId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingOdvIdStatic = new OrderDeliveryRelations().PurchorderEntityUsingOdvId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ComptypeEntityUsingCmtIdStatic = new OrderDeliveryRelations().ComptypeEntityUsingCmtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DeliveryAddressEntityUsingDeaIdStatic = new OrderDeliveryRelations().DeliveryAddressEntityUsingDeaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransportModeEntityUsingTmdIdStatic = new OrderDeliveryRelations().TransportModeEntityUsingTmdId;
	}
}
