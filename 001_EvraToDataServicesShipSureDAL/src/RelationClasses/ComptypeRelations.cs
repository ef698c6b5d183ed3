using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Comptype. </summary>
	public class ComptypeRelations
	{
		public ComptypeRelations()
		{
		}

		/// <summary>Returns all related entities via 1:n relations to this entity</summary>		
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This is the parent side of the Comptype relations: all five are one-to-many, from
			// Comptype to the children that hold CmtId.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CompservEntityUsingCmtId);
			toReturn.Add(this.CompServStagingEntityUsingCmtId);
			toReturn.Add(this.VettingCategoryServiceEntityUsingCmtId);
			toReturn.Add(this.EntOrderDeliveryEntityUsingCmtId);
			toReturn.Add(this.OrderDeliveryEntityUsingCmtId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ComptypeEntity and CompservEntity over the 1:n relation they have, using the relation between the fields: Comptype.CmtId - Compserv.CmtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompservEntityUsingCmtId
		{
			get
			{
				// OneToMany with the "Compservs" navigator; true marks this side as holding a
				// collection of Compserv entities.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Compservs", true);
				// Comptype.CmtId is the primary key side and Compserv.CmtId the foreign key side,
				// the same pair as in CompservRelations, but with the direction reversed.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ComptypeFields.CmtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompservFields.CmtId);
				// Here the Comptype lookup passes true and the child passes false, the opposite of
				// the flags used in the child's many-to-one relation.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComptypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompservEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ComptypeEntity and CompServStagingEntity over the 1:n relation they have, using the relation between the fields: Comptype.CmtId - CompServStaging.CmtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompServStagingEntityUsingCmtId
		{
			get
			{
				// "CompServStagings" is the collection navigator; the same pair is used by
				// CompServStagingRelations.ComptypeEntityUsingCmtId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CompServStagings", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ComptypeFields.CmtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompServStagingFields.CmtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComptypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompServStagingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ComptypeEntity and VettingCategoryServiceEntity over the 1:n relation they have, using the relation between the fields: Comptype.CmtId - VettingCategoryService.CmtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VettingCategoryServiceEntityUsingCmtId
		{
			get
			{
				// VettingCategoryService is a child of Comptype over CmtId, exposed as the
				// "VettingCategoryServices" collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VettingCategoryServices", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ComptypeFields.CmtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VettingCategoryServiceFields.CmtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComptypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingCategoryServiceEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ComptypeEntity and EntOrderDeliveryEntity over the 1:n relation they have, using the relation between the fields: Comptype.CmtId - EntOrderDelivery.CmtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntOrderDeliveryEntityUsingCmtId
		{
			get
			{
				// EntOrderDelivery and OrderDelivery are separate child entities, and each gets
				// its own collection navigator.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntOrderDeliveries", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ComptypeFields.CmtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntOrderDeliveryFields.CmtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComptypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntOrderDeliveryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ComptypeEntity and OrderDeliveryEntity over the 1:n relation they have, using the relation between the fields: Comptype.CmtId - OrderDelivery.CmtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderDeliveryEntityUsingCmtId
		{
			get
			{
				// OrderDelivery rows that refer to this Comptype through CmtId are reached through
				// the "OrderDeliveries" collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderDeliveries", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ComptypeFields.CmtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderDeliveryFields.CmtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComptypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDeliveryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ComptypeEntity and an entity of the passed type name, which is a subtype of this entity. The subtype has to be in an inheritance hierarchy and have this entity as the root of the hierarchy. Will return null if the passed sub type is unknown.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>IEntityRelation instance</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no subtype relation, so null is returned for any name.
			return null;
		}

		/// <summary>Returns ALWAYS null, because Comptype entity is the root of an inheritance hierarchy.</summary>
		/// <returns>null, because Comptype entity is the root of an inheritance hierarchy.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticComptypeRelations
	{
		/// <summary>
		/// One shared instance per child relation, reused during sync; changing a getter above
		/// changes these only after type initialization runs again.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompservEntityUsingCmtIdStatic = new ComptypeRelations().CompservEntityUsingCmtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompServStagingEntityUsingCmtIdStatic = new ComptypeRelations().CompServStagingEntityUsingCmtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VettingCategoryServiceEntityUsingCmtIdStatic = new ComptypeRelations().VettingCategoryServiceEntityUsingCmtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntOrderDeliveryEntityUsingCmtIdStatic = new ComptypeRelations().EntOrderDeliveryEntityUsingCmtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderDeliveryEntityUsingCmtIdStatic = new ComptypeRelations().OrderDeliveryEntityUsingCmtId;

		/// <summary>CTor</summary>
		static StaticComptypeRelations()
		{
		}
	}
}
