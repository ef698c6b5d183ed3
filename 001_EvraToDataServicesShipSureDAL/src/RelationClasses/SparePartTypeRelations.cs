using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SparePartType. </summary>
	public class SparePartTypeRelations
	{
		/// <summary>CTor</summary>
		public SparePartTypeRelations()
		{
		}
		
		/// <summary>Gets all relations of the SparePartTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds fresh relation objects through the property getters, so callers can
			// change the returned list or its relations without affecting other callers.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CatalogSupplierEntityUsingSptId);
			toReturn.Add(this.EntCatalogSupplierEntityUsingSptId);
			toReturn.Add(this.OrderTypeSparePartMappingEntityUsingSptId);
			// The two PURCHSmartSplitApplicableVessel relations point at the same entity through
			// different foreign key fields, so both must stay in the list for either link to be
			// followed.
			toReturn.Add(this.PURCHSmartSplitApplicableVesselEntityUsingSptIdConsumablePref);
			toReturn.Add(this.PURCHSmartSplitApplicableVesselEntityUsingSptIdSparePartPref);
			toReturn.Add(this.SupplierOrderEntityUsingSptId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SparePartTypeEntity and CatalogSupplierEntity over the 1:N relation they have, using the relation between the fields:
		/// SparePartType.SptId - CatalogSupplier.SptId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogSupplierEntityUsingSptId
		{
			get
			{
				// The third argument, true, marks this side as the primary key side; the string is
				// the navigator name the related collection is reached by.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogSuppliers", true);
				// The primary key field goes first and the foreign key field second, and this
				// order must match the primary key side flag given above.
				relation.AddEntityFieldPair(HelperClasses.SparePartTypeFields.SptId, HelperClasses.CatalogSupplierFields.SptId);

				// The true flag here and false below mark which entity sits on the primary key
				// side; swapping them would mismatch the field pair order.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SparePartTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupplierEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SparePartTypeEntity and EntCatalogSupplierEntity over the 1:N relation they have, using the relation between the fields:
		/// SparePartType.SptId - EntCatalogSupplier.SptId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogSupplierEntityUsingSptId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntcatalogSuppliers", true);
				relation.AddEntityFieldPair(HelperClasses.SparePartTypeFields.SptId, HelperClasses.EntCatalogSupplierFields.SptId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SparePartTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogSupplierEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SparePartTypeEntity and OrderTypeSparePartMappingEntity over the 1:N relation they have, using the relation between the fields:
		/// SparePartType.SptId - OrderTypeSparePartMapping.SptId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderTypeSparePartMappingEntityUsingSptId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderTypeSparePartMappings", true);
				relation.AddEntityFieldPair(HelperClasses.SparePartTypeFields.SptId, HelperClasses.OrderTypeSparePartMappingFields.SptId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SparePartTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderTypeSparePartMappingEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SparePartTypeEntity and PURCHSmartSplitApplicableVesselEntity over the 1:N relation they have, using the relation between the fields:
		/// SparePartType.SptId - PURCHSmartSplitApplicableVessel.SptIdConsumablePref
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHSmartSplitApplicableVesselEntityUsingSptIdConsumablePref
		{
			get
			{
				// The navigator name must differ from the one used for the SptIdSparePartPref
				// relation, since both target the same entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PURCHSmartSplitApplicableVessels", true);
				relation.AddEntityFieldPair(HelperClasses.SparePartTypeFields.SptId, HelperClasses.PURCHSmartSplitApplicableVesselFields.SptIdConsumablePref);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SparePartTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHSmartSplitApplicableVesselEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SparePartTypeEntity and PURCHSmartSplitApplicableVesselEntity over the 1:N relation they have, using the relation between the fields:
		/// SparePartType.SptId - PURCHSmartSplitApplicableVessel.SptIdSparePartPref
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHSmartSplitApplicableVesselEntityUsingSptIdSparePartPref
		{
			get
			{
				// The trailing underscore keeps this navigator name distinct from
				// "PURCHSmartSplitApplicableVessels" for the same target entity, so renaming one
				// to match the other would clash.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PurchsmartSplitApplicableVessels_", true);
				relation.AddEntityFieldPair(HelperClasses.SparePartTypeFields.SptId, HelperClasses.PURCHSmartSplitApplicableVesselFields.SptIdSparePartPref);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SparePartTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHSmartSplitApplicableVesselEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SparePartTypeEntity and SupplierOrderEntity over the 1:N relation they have, using the relation between the fields:
		/// SparePartType.SptId - SupplierOrder.SptId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierOrderEntityUsingSptId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SupplierOrders", true);
				relation.AddEntityFieldPair(HelperClasses.SparePartTypeFields.SptId, HelperClasses.SupplierOrderFields.SptId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SparePartTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierOrderEntity", false);

				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype; this entity has no subtypes.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for any name, because this entity takes part in no inheritance
			// hierarchy.
			return null;
		}

		/// <summary>Returns the relation to the supertype; this entity has no supertype.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticSparePartTypeRelations
	{
		/// <summary>
		/// Each static field is built once, when the class is first used, and is then shared by
		/// every caller, so these instances should not be changed after creation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogSupplierEntityUsingSptIdStatic = new SparePartTypeRelations().CatalogSupplierEntityUsingSptId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogSupplierEntityUsingSptIdStatic = new SparePartTypeRelations().EntCatalogSupplierEntityUsingSptId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderTypeSparePartMappingEntityUsingSptIdStatic = new SparePartTypeRelations().OrderTypeSparePartMappingEntityUsingSptId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHSmartSplitApplicableVesselEntityUsingSptIdConsumablePrefStatic = new SparePartTypeRelations().PURCHSmartSplitApplicableVesselEntityUsingSptIdConsumablePref;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHSmartSplitApplicableVesselEntityUsingSptIdSparePartPrefStatic = new SparePartTypeRelations().PURCHSmartSplitApplicableVesselEntityUsingSptIdSparePartPref;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierOrderEntityUsingSptIdStatic = new SparePartTypeRelations().SupplierOrderEntityUsingSptId;

		/// <summary>CTor</summary>
		static StaticSparePartTypeRelations()
		{
		}
	}
}
