namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>
	/// Implements the relations factory for the entity: VesInventory. </summary>
	public class VesInventoryRelations
	{
		/// <summary>
		/// Gets all relations of the VesInventoryEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may add to or remove from it without
			// affecting this factory or other callers. Each entry is also a fresh relation object,
			// because every property below builds a new instance inside its getter.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The 1:n relations, where VesInventory is the primary key side, come first. The m:1
			// and 1:1 relations follow, where VesInventory holds the foreign key. Nothing in this
			// method depends on that order, but keeping the grouping makes the list easy to check
			// against the properties.
			toReturn.Add(this.HotelDefectSparePartEntityUsingVivId);
			toReturn.Add(this.PpmAlternativePartNumberEntityUsingVivId);
			toReturn.Add(this.PPMInventoryAttributeDetailEntityUsingVivId);
			toReturn.Add(this.PPMInventoryBarcodeEntityUsingVivId);
			toReturn.Add(this.PpmInventoryLocationEntityUsingVivId);
			toReturn.Add(this.PpmPartPictureEntityUsingVivId);
			toReturn.Add(this.PPMSpareSerialNumberDetailEntityUsingVivId);
			toReturn.Add(this.PPMWorkOrderBlockedInventoryDetailEntityUsingVivId);
			toReturn.Add(this.TaskSparePartEntityUsingVivId);
			toReturn.Add(this.VesInventoryValueEntityUsingVivId);
			toReturn.Add(this.VesselPurchaseBasketEntityUsingVivId);
			toReturn.Add(this.WorkOrderHistoryPartsUsedEntityUsingVivId);
			toReturn.Add(this.OrderLineEntityUsingVivId);
			// This is the only child relation that joins on a column other than VivId. The foreign
			// key on the other side is VivIdService.
			toReturn.Add(this.OrderServiceComponentMappingEntityUsingVivIdService);
			toReturn.Add(this.VesInventoryValueHistoryEntityUsingVivId);
			toReturn.Add(this.VesInventoryEquipEntityUsingVivId);
			toReturn.Add(this.VesInventoryExtraInfoEntityUsingVivId);
			// Three relations point at Measurementunit from three different VesInventory columns
			// (MunId, MunIdVolume and MunIdWeight). Each is told apart by its field pair and its
			// relation name, so removing one drops only that join path.
			toReturn.Add(this.MeasurementunitEntityUsingMunId);
			toReturn.Add(this.MeasurementunitEntityUsingMunIdVolume);
			toReturn.Add(this.MeasurementunitEntityUsingMunIdWeight);
			toReturn.Add(this.CatalogItemEntityUsingCidId);
			toReturn.Add(this.PartEntityUsingParId);
			toReturn.Add(this.DangerousGoodsLookupEntityUsingDglId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdShelfLifeDuration);
			toReturn.Add(this.PpmmakerEntityUsingCmpId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and HotelDefectSparePartEntity over the 1:n relation they have, using the relation between the fields:
		/// VesInventory.VivId - HotelDefectSparePart.VivId
		/// </summary>
		public virtual IEntityRelation HotelDefectSparePartEntityUsingVivId
		{
			get
			{
				// The name passed to EntityRelation is the navigator name on VesInventoryEntity,
				// here "HotelDefectSpareParts". The true flag says the start entity, VesInventory,
				// is the primary key side. The 1:n getters below all follow this pattern.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "HotelDefectSpareParts", true);
				// Field pairs are given primary key field first and foreign key field second.
				// Swapping them reverses the join direction.
				toReturn.AddEntityFieldPair(VesInventoryFields.VivId, HotelDefectSparePartFields.VivId);
				// The boolean passed to GetInheritanceInfo is true only for VesInventoryEntity in
				// every relation of this class. The other entity always gets false. The same
				// pairing is repeated in each getter.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectSparePartEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and PpmAlternativePartNumberEntity over the 1:n relation they have, using the relation between the fields:
		/// VesInventory.VivId - PpmAlternativePartNumber.VivId
		/// </summary>
		public virtual IEntityRelation PpmAlternativePartNumberEntityUsingVivId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PpmAlternativePartNumbers", true);
				toReturn.AddEntityFieldPair(VesInventoryFields.VivId, PpmAlternativePartNumberFields.VivId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAlternativePartNumberEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and PPMInventoryAttributeDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// VesInventory.VivId - PPMInventoryAttributeDetail.VivId
		/// </summary>
		public virtual IEntityRelation PPMInventoryAttributeDetailEntityUsingVivId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PPMInventoryAttributeDetails", true);
				toReturn.AddEntityFieldPair(VesInventoryFields.VivId, PPMInventoryAttributeDetailFields.VivId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMInventoryAttributeDetailEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and PPMInventoryBarcodeEntity over the 1:n relation they have, using the relation between the fields:
		/// VesInventory.VivId - PPMInventoryBarcode.VivId
		/// </summary>
		public virtual IEntityRelation PPMInventoryBarcodeEntityUsingVivId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PPMInventoryBarcodes", true);
				toReturn.AddEntityFieldPair(VesInventoryFields.VivId, PPMInventoryBarcodeFields.VivId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMInventoryBarcodeEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and PpmInventoryLocationEntity over the 1:n relation they have, using the relation between the fields:
		/// VesInventory.VivId - PpmInventoryLocation.VivId
		/// </summary>
		public virtual IEntityRelation PpmInventoryLocationEntityUsingVivId
		{
			get
			{
				// The navigator name "PpmInventoryLocation" is singular even though this is a 1:n
				// relation. It must match the name used on the entity, so it cannot be pluralised
				// on its own here.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PpmInventoryLocation", true);
				toReturn.AddEntityFieldPair(VesInventoryFields.VivId, PpmInventoryLocationFields.VivId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and PpmPartPictureEntity over the 1:n relation they have, using the relation between the fields:
		/// VesInventory.VivId - PpmPartPicture.VivId
		/// </summary>
		public virtual IEntityRelation PpmPartPictureEntityUsingVivId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PpmPartPictures", true);
				toReturn.AddEntityFieldPair(VesInventoryFields.VivId, PpmPartPictureFields.VivId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmPartPictureEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and PPMSpareSerialNumberDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// VesInventory.VivId - PPMSpareSerialNumberDetail.VivId
		/// </summary>
		public virtual IEntityRelation PPMSpareSerialNumberDetailEntityUsingVivId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PPMSpareSerialNumberDetails", true);
				toReturn.AddEntityFieldPair(VesInventoryFields.VivId, PPMSpareSerialNumberDetailFields.VivId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMSpareSerialNumberDetailEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and PPMWorkOrderBlockedInventoryDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// VesInventory.VivId - PPMWorkOrderBlockedInventoryDetail.VivId
		/// </summary>
		public virtual IEntityRelation PPMWorkOrderBlockedInventoryDetailEntityUsingVivId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PPMWorkOrderBlockedInventoryDetails", true);
				toReturn.AddEntityFieldPair(VesInventoryFields.VivId, PPMWorkOrderBlockedInventoryDetailFields.VivId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderBlockedInventoryDetailEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and TaskSparePartEntity over the 1:n relation they have, using the relation between the fields:
		/// VesInventory.VivId - TaskSparePart.VivId
		/// </summary>
		public virtual IEntityRelation TaskSparePartEntityUsingVivId
		{
			get
			{
				// "TaskSparePart" is also a singular name on a 1:n relation. It must be kept in
				// step with the entity's navigator.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "TaskSparePart", true);
				toReturn.AddEntityFieldPair(VesInventoryFields.VivId, TaskSparePartFields.VivId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TaskSparePartEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and VesInventoryValueEntity over the 1:n relation they have, using the relation between the fields:
		/// VesInventory.VivId - VesInventoryValue.VivId
		/// </summary>
		public virtual IEntityRelation VesInventoryValueEntityUsingVivId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "VesInventoryValues", true);
				toReturn.AddEntityFieldPair(VesInventoryFields.VivId, VesInventoryValueFields.VivId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryValueEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and VesselPurchaseBasketEntity over the 1:n relation they have, using the relation between the fields:
		/// VesInventory.VivId - VesselPurchaseBasket.VivId
		/// </summary>
		public virtual IEntityRelation VesselPurchaseBasketEntityUsingVivId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "VesselPurchaseBaskets", true);
				toReturn.AddEntityFieldPair(VesInventoryFields.VivId, VesselPurchaseBasketFields.VivId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPurchaseBasketEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and WorkOrderHistoryPartsUsedEntity over the 1:n relation they have, using the relation between the fields:
		/// VesInventory.VivId - WorkOrderHistoryPartsUsed.VivId
		/// </summary>
		public virtual IEntityRelation WorkOrderHistoryPartsUsedEntityUsingVivId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "WorkOrderHistoryPartsUseds", true);
				toReturn.AddEntityFieldPair(VesInventoryFields.VivId, WorkOrderHistoryPartsUsedFields.VivId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryPartsUsedEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and OrderLineEntity over the 1:n relation they have, using the relation between the fields:
		/// VesInventory.VivId - OrderLine.VivId
		/// </summary>
		public virtual IEntityRelation OrderLineEntityUsingVivId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "OrderLines", true);
				toReturn.AddEntityFieldPair(VesInventoryFields.VivId, OrderLineFields.VivId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and OrderServiceComponentMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// VesInventory.VivId - OrderServiceComponentMapping.VivIdService
		/// </summary>
		public virtual IEntityRelation OrderServiceComponentMappingEntityUsingVivIdService
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "OrderServiceComponentMappings", true);
				// VesInventory.VivId is matched to OrderServiceComponentMapping.VivIdService
				// rather than to a column named VivId.
				toReturn.AddEntityFieldPair(VesInventoryFields.VivId, OrderServiceComponentMappingFields.VivIdService);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderServiceComponentMappingEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and VesInventoryValueHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// VesInventory.VivId - VesInventoryValueHistory.VivId
		/// </summary>
		public virtual IEntityRelation VesInventoryValueHistoryEntityUsingVivId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "VesInventoryValueHistories", true);
				toReturn.AddEntityFieldPair(VesInventoryFields.VivId, VesInventoryValueHistoryFields.VivId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryValueHistoryEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and VesInventoryEquipEntity over the 1:n relation they have, using the relation between the fields:
		/// VesInventory.VivId - VesInventoryEquip.VivId
		/// </summary>
		public virtual IEntityRelation VesInventoryEquipEntityUsingVivId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "VesInventoryEquips", true);
				toReturn.AddEntityFieldPair(VesInventoryFields.VivId, VesInventoryEquipFields.VivId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEquipEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and VesInventoryExtraInfoEntity over the 1:1 relation they have, using the relation between the fields:
		/// VesInventory.VivId - VesInventoryExtraInfo.VivId
		/// </summary>
		public virtual IEntityRelation VesInventoryExtraInfoEntityUsingVivId
		{
			get
			{
				// This relation is typed OneToOne but is built the same way as the 1:n relations
				// above: the flag is true, VesInventory's field comes first, and VesInventory gets
				// the true inheritance flag. Both sides join on VivId.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToOne, "VesInventoryExtraInfo", true);
				toReturn.AddEntityFieldPair(VesInventoryFields.VivId, VesInventoryExtraInfoFields.VivId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryExtraInfoEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and MeasurementunitEntity over the m:1 relation they have, using the relation between the fields:
		/// Measurementunit.MunId - VesInventory.MunId
		/// </summary>
		public virtual IEntityRelation MeasurementunitEntityUsingMunId
		{
			get
			{
				// From here on, VesInventory is the foreign key side, so the flag is false. The
				// navigator name "MeasurementunitUnit" separates this relation from the Volume and
				// Weight relations that follow.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "MeasurementunitUnit", false);
				// The Measurementunit key comes first because that entity is the primary key side.
				// The second field is VesInventory's own MunId column.
				toReturn.AddEntityFieldPair(MeasurementunitFields.MunId, VesInventoryFields.MunId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MeasurementunitEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and MeasurementunitEntity over the m:1 relation they have, using the relation between the fields:
		/// Measurementunit.MunId - VesInventory.MunIdVolume
		/// </summary>
		public virtual IEntityRelation MeasurementunitEntityUsingMunIdVolume
		{
			get
			{
				// The navigator name "MeasurementunitVolume" must stay distinct from the other two
				// Measurementunit relations, because all three join the same target entity.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "MeasurementunitVolume", false);
				// This pair joins through the MunIdVolume column instead of MunId.
				toReturn.AddEntityFieldPair(MeasurementunitFields.MunId, VesInventoryFields.MunIdVolume);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MeasurementunitEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and MeasurementunitEntity over the m:1 relation they have, using the relation between the fields:
		/// Measurementunit.MunId - VesInventory.MunIdWeight
		/// </summary>
		public virtual IEntityRelation MeasurementunitEntityUsingMunIdWeight
		{
			get
			{
				// The navigator name "MeasurementunitWeight" is the third of the three names on
				// the same target entity.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "MeasurementunitWeight", false);
				// This pair joins through the MunIdWeight column.
				toReturn.AddEntityFieldPair(MeasurementunitFields.MunId, VesInventoryFields.MunIdWeight);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MeasurementunitEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and CatalogItemEntity over the 1:1 relation they have, using the relation between the fields:
		/// CatalogItem.CidId - VesInventory.CidId
		/// </summary>
		public virtual IEntityRelation CatalogItemEntityUsingCidId
		{
			get
			{
				// The 1:1 relations from here to the end all use VesInventory as the foreign key
				// side, so the flag is false. The lookup's key field comes first in each field
				// pair.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToOne, "CatalogItem", false);
				toReturn.AddEntityFieldPair(CatalogItemFields.CidId, VesInventoryFields.CidId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogItemEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and PartEntity over the 1:1 relation they have, using the relation between the fields:
		/// Part.ParId - VesInventory.ParId
		/// </summary>
		public virtual IEntityRelation PartEntityUsingParId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToOne, "Part", false);
				toReturn.AddEntityFieldPair(PartFields.ParId, VesInventoryFields.ParId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PartEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and DangerousGoodsLookupEntity over the 1:1 relation they have, using the relation between the fields:
		/// DangerousGoodsLookup.DglId - VesInventory.DglId
		/// </summary>
		public virtual IEntityRelation DangerousGoodsLookupEntityUsingDglId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToOne, "DangerousGoodsLookup", false);
				toReturn.AddEntityFieldPair(DangerousGoodsLookupFields.DglId, VesInventoryFields.DglId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DangerousGoodsLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and PpmAttributeLookupEntity over the 1:1 relation they have, using the relation between the fields:
		/// PpmAttributeLookup.MlaId - VesInventory.MlaIdShelfLifeDuration
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdShelfLifeDuration
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToOne, "PpmAttributeLookup", false);
				// The foreign key column MlaIdShelfLifeDuration does not share its name with the
				// key it points to, MlaId.
				toReturn.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesInventoryFields.MlaIdShelfLifeDuration);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and PpmmakerEntity over the 1:1 relation they have, using the relation between the fields:
		/// Ppmmaker.CmpId - VesInventory.CmpId
		/// </summary>
		public virtual IEntityRelation PpmmakerEntityUsingCmpId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToOne, "Ppmmaker", false);
				// The maker relation joins on CmpId on both sides, even though the target entity
				// is Ppmmaker.
				toReturn.AddEntityFieldPair(PpmmakerFields.CmpId, VesInventoryFields.CmpId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesInventoryEntity and VesselEntity over the 1:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - VesInventory.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The vessel is reached through VesInventory.VesId. This is the last relation
				// added by GetAllRelations.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToOne, "Vessel", false);
				toReturn.AddEntityFieldPair(VesselFields.VesId, VesInventoryFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", true);
				return toReturn;
			}
		}





		/// <summary>
		/// Gets the IEntityRelation instance which represents the relation between this type and the subtype with the name specified, if any. Otherwise returns null.
		/// </summary>
		/// <param name="subTypeEntityName">name of the subtype entity</param>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
{
	// VesInventory has no subtypes, so there is no subtype relation to return for any name.
	return null;
}

		/// <summary>
		/// Gets the IEntityRelation instance which represents the relation between this type and it's supertype, if any. Otherwise returns null.
		/// </summary>
		/// <returns>super type relation instance or null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// VesInventory has no supertype either, so this always returns null.
			return null;
		}
	}
}
