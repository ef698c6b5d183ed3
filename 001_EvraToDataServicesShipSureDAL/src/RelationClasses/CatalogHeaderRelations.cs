namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CatalogHeader. </summary>
	public class CatalogHeaderRelations
	{
		/// <summary>CTor</summary>
		public CatalogHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the CatalogHeaderEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Seven one-to-many links come first, all keyed on CatId, then two many-to-one links
			// to a category and a maker.
			toReturn.Add(this.CatalogAuditLogEntityUsingCatId);
			toReturn.Add(this.CatalogEquipmentEntityUsingCatId);
			toReturn.Add(this.CatalogItemEntityUsingCatId);
			toReturn.Add(this.CatalogSectionEntityUsingCatId);
			toReturn.Add(this.CatalogSupplierEntityUsingCatId);
			toReturn.Add(this.CatalogueSystemAreaEntityUsingCatId);
			toReturn.Add(this.CatalogVesselEntityUsingCatId);
			toReturn.Add(this.PurchorderEntityUsingCatId);
			// From here the header is the foreign key side, so these links lead to a single parent
			// record, not a collection.
			toReturn.Add(this.PTOMCategoryEntityUsingCatPtomcategoryId);
			toReturn.Add(this.PpmmakerEntityUsingCatMaker);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogHeaderEntity and CatalogAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// CatalogHeader.CatId - CatalogAuditLog.CatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogAuditLogEntityUsingCatId
		{
			get
			{
				// "CatalogAuditLogs" is the same collection name used on the event type side, so
				// each log row belongs to both an event type and a header.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogAuditLogs", true);
				// The header's CatId is the primary key, matched to CatId on every dependent table
				// below.
				relation.AddEntityFieldPair(HelperClasses.CatalogHeaderFields.CatId, HelperClasses.CatalogAuditLogFields.CatId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogHeaderEntity and CatalogEquipmentEntity over the 1:n relation they have, using the relation between the fields:
		/// CatalogHeader.CatId - CatalogEquipment.CatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogEquipmentEntityUsingCatId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogEquipments", true);
				relation.AddEntityFieldPair(HelperClasses.CatalogHeaderFields.CatId, HelperClasses.CatalogEquipmentFields.CatId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogEquipmentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogHeaderEntity and CatalogItemEntity over the 1:n relation they have, using the relation between the fields:
		/// CatalogHeader.CatId - CatalogItem.CatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogItemEntityUsingCatId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogItems", true);
				relation.AddEntityFieldPair(HelperClasses.CatalogHeaderFields.CatId, HelperClasses.CatalogItemFields.CatId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogItemEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogHeaderEntity and CatalogSectionEntity over the 1:n relation they have, using the relation between the fields:
		/// CatalogHeader.CatId - CatalogSection.CatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogSectionEntityUsingCatId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogSections", true);
				relation.AddEntityFieldPair(HelperClasses.CatalogHeaderFields.CatId, HelperClasses.CatalogSectionFields.CatId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSectionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogHeaderEntity and CatalogSupplierEntity over the 1:n relation they have, using the relation between the fields:
		/// CatalogHeader.CatId - CatalogSupplier.CatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogSupplierEntityUsingCatId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogSuppliers", true);
				relation.AddEntityFieldPair(HelperClasses.CatalogHeaderFields.CatId, HelperClasses.CatalogSupplierFields.CatId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupplierEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogHeaderEntity and CatalogueSystemAreaEntity over the 1:n relation they have, using the relation between the fields:
		/// CatalogHeader.CatId - CatalogueSystemArea.CatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueSystemAreaEntityUsingCatId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogueSystemAreas", true);
				relation.AddEntityFieldPair(HelperClasses.CatalogHeaderFields.CatId, HelperClasses.CatalogueSystemAreaFields.CatId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueSystemAreaEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogHeaderEntity and CatalogVesselEntity over the 1:n relation they have, using the relation between the fields:
		/// CatalogHeader.CatId - CatalogVessel.CatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogVesselEntityUsingCatId
		{
			get
			{
				// CatalogVessels is a separate one-to-many link from CatalogEquipment's vessel
				// link, which goes through PtrId instead.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogVessels", true);
				relation.AddEntityFieldPair(HelperClasses.CatalogHeaderFields.CatId, HelperClasses.CatalogVesselFields.CatId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogVesselEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogHeaderEntity and PurchorderEntity over the 1:n relation they have, using the relation between the fields:
		/// CatalogHeader.CatId - Purchorder.CatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCatId
		{
			get
			{
				// Purchase orders reference the catalogue header by CatId, so loading a header's
				// "Purchorders" collection fetches every order tied to it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Purchorders", true);
				relation.AddEntityFieldPair(HelperClasses.CatalogHeaderFields.CatId, HelperClasses.PurchorderFields.CatId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogHeaderEntity and PTOMCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// CatalogHeader.CatPtomcategoryId - PTOMCategory.CatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryEntityUsingCatPtomcategoryId
		{
			get
			{
				// false marks the header as the foreign key side; "PTOMCategory" is the
				// single-valued member on the header.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PTOMCategory", false);
				// The header field CatPtomcategoryId matches PTOMCategory.CatId, not
				// CatalogHeader.CatId, even though both are called CatId on their own tables.
				relation.AddEntityFieldPair(HelperClasses.PTOMCategoryFields.CatId, HelperClasses.CatalogHeaderFields.CatPtomcategoryId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogHeaderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogHeaderEntity and PpmmakerEntity over the m:1 relation they have, using the relation between the fields:
		/// CatalogHeader.CatMaker - Ppmmaker.CmpId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmmakerEntityUsingCatMaker
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Ppmmaker", false);
				// CatMaker on the header matches CmpId on Ppmmaker, so the maker is found by CmpId
				// and not by a CatId field.
				relation.AddEntityFieldPair(HelperClasses.PpmmakerFields.CmpId, HelperClasses.CatalogHeaderFields.CatMaker);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogHeaderEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation to the given subtype; this entity has none.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null for any name, since the header has no subtypes.
			return null;
		}

		/// <summary>Gets the relation to the supertype; this entity has none.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#region Included Code

		#endregion
	}
}
