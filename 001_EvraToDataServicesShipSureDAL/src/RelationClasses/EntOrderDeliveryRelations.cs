using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EntOrderDelivery. </summary>
	public class EntOrderDeliveryRelations
	{
		/// <summary>CTor</summary>
		public EntOrderDeliveryRelations()
		{
		}

		/// <summary>Gets all relations of the EntOrderDeliveryEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The purchase order appears twice: once as a 1:n over EodId, and once as an m:1 over
			// CoyId and EpoOrderNo. The two are separate paths and are not interchangeable.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
				{ ENTPurchOrderEntityUsingEodId, ComptypeEntityUsingCmtId, DeliveryAddressEntityUsingDeaId, ENTPurchOrderEntityUsingCoyIdEpoOrderNo, TransportModeEntityUsingTmdId };
		}

		/// <summary>Returns a new IEntityRelation object, between EntOrderDeliveryEntity and ENTPurchOrderEntity over the 1:n relation they have, using the relation between the fields: EntOrderDelivery.EodId - ENTPurchOrder.EodId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingEodId
		{
			get	
			{
				// Here the delivery is the PK side: many purchase orders can carry the same EodId,
				// reached through the "ENTPurchOrders" collection.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPurchOrders", true);

				// EodId on the delivery is the key and EodId on the purchase order the reference,
				// the opposite direction from the composite relation below.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntOrderDeliveryFields.EodId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.EodId);
				// True for the delivery because, in this relation only, it owns the primary key.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntOrderDeliveryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);
									
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntOrderDeliveryEntity and ComptypeEntity over the m:1 relation they have, using the relation between the fields: EntOrderDelivery.CmtId - Comptype.CmtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ComptypeEntityUsingCmtId
		{
			get	
			{
				// Each delivery refers to at most one component type through CmtId.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Comptype", false);

				// The component type's CmtId is the PK side, listed before the delivery's field.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ComptypeFields.CmtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntOrderDeliveryFields.CmtId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComptypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntOrderDeliveryEntity", true);
									
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntOrderDeliveryEntity and DeliveryAddressEntity over the m:1 relation they have, using the relation between the fields: EntOrderDelivery.DeaId - DeliveryAddress.DeaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DeliveryAddressEntityUsingDeaId
		{
			get	
			{
				// Each delivery refers to at most one delivery address through DeaId.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DeliveryAddress", false);

				// The address's DeaId is the key, so it is given first.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DeliveryAddressFields.DeaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntOrderDeliveryFields.DeaId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeliveryAddressEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntOrderDeliveryEntity", true);
									
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntOrderDeliveryEntity and ENTPurchOrderEntity over the m:1 relation they have, using the relation between the fields: EntOrderDelivery.CoyId, EntOrderDelivery.EpoOrderNo - ENTPurchOrder.CoyId, ENTPurchOrder.EpoOrderNo</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingCoyIdEpoOrderNo
		{
			get	
			{
				// This m:1 uses the "ENTPurchOrder" singular property name, which is distinct from
				// the "ENTPurchOrders" collection of the EodId relation and must stay so.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTPurchOrder", false);

				// The composite order key needs both the CoyId pair and the EpoOrderNo pair;
				// dropping either broadens the join to unrelated orders.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntOrderDeliveryFields.CoyId);
				// Second half of the composite key; add it together with CoyId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.EpoOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntOrderDeliveryFields.EpoOrderNo);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);
				// The delivery is the FK side here, hence true, the reverse of the EodId relation
				// above.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntOrderDeliveryEntity", true);
									
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntOrderDeliveryEntity and TransportModeEntity over the m:1 relation they have, using the relation between the fields: EntOrderDelivery.TmdId - TransportMode.TmdId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransportModeEntityUsingTmdId
		{
			get	
			{
				// Each delivery has at most one transport mode, linked by TmdId.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "TransportMode", false);

				// The transport mode's TmdId is the PK side and comes first in the pair.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.TransportModeFields.TmdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntOrderDeliveryFields.TmdId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TransportModeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntOrderDeliveryEntity", true);
									
				return relation;
			}
		}
		/// <summary>the subtype relation if elementName is the name of the subtype entity. If null is returned, the relation isn't a subtype relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so the method always returns null.
			return null;
		}
		/// <summary>The super type relation IEntityRelation or null if this isn't a sub type</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() 
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEntOrderDeliveryRelations
	{
		/// <summary>
		/// Each static field builds its relation once on first use of this class; both purchase
		/// order relations are kept separately because they join on different keys.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingEodIdStatic = new EntOrderDeliveryRelations().ENTPurchOrderEntityUsingEodId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ComptypeEntityUsingCmtIdStatic = new EntOrderDeliveryRelations().ComptypeEntityUsingCmtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DeliveryAddressEntityUsingDeaIdStatic = new EntOrderDeliveryRelations().DeliveryAddressEntityUsingDeaId;
		/// <summary>
		/// This is the composite-key path to the purchase order, distinct from the EodId instance
		/// above.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic = new EntOrderDeliveryRelations().ENTPurchOrderEntityUsingCoyIdEpoOrderNo;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransportModeEntityUsingTmdIdStatic = new EntOrderDeliveryRelations().TransportModeEntityUsingTmdId;

		/// <summary>CTor</summary>
		static StaticEntOrderDeliveryRelations()
		{
		}
	}
}
