using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderServiceComponentMapping. </summary>
	public class OrderServiceComponentMappingRelations
	{
		/// <summary>CTor</summary>
		public OrderServiceComponentMappingRelations()
		{
		}

		/// <summary>Gets all relations of the OrderServiceComponentMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.VesInventoryEntityUsingVivIdService);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			toReturn.Add(this.VesparticularEntityUsingPtrIdPurchOrder);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between OrderServiceComponentMappingEntity and VesInventoryEntity over the m:1 relation they have, using the relation between the fields: OrderServiceComponentMapping.VivIdService - VesInventory.VivId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingVivIdService
		{
			get
			{
				// The mapping's VivIdService field is joined to VesInventory.VivId, so the field
				// names differ on the two sides.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesInventory", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryFields.VivId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderServiceComponentMappingFields.VivIdService);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderServiceComponentMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderServiceComponentMappingEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields: OrderServiceComponentMapping.PtrId - Vesparticular.PtrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				// Two relations point to Vesparticular from this entity. This one uses PtrId; the
				// one below uses PtrIdPurchOrder.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderServiceComponentMappingFields.PtrId);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderServiceComponentMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderServiceComponentMappingEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields: OrderServiceComponentMapping.PtrIdPurchOrder - Vesparticular.PtrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrIdPurchOrder
		{
			get
			{
				// The "1" suffix keeps this name apart from the PtrId relation, because both join
				// Vesparticular.PtrId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderServiceComponentMappingFields.PtrIdPurchOrder);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderServiceComponentMappingEntity", true);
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
}
