using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CatalogHeader'.<br/><br/></summary>
	[Serializable]
	public class CatalogHeaderEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogAuditLogEntity> _catalogAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogEquipmentEntity> _catalogEquipments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogItemEntity> _catalogItems;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSectionEntity> _catalogSections;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity> _catalogSuppliers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueSystemAreaEntity> _catalogueSystemAreas;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogVesselEntity> _catalogVessels;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity> _purchorders;
		private PTOMCategoryEntity _pTOMCategory;
		private PpmmakerEntity _ppmmaker;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
  private bool _isValid;


		static CatalogHeaderEntity()
		{
			// The custom-property dictionaries are static and built once per type. Each field gets
			// an empty per-field dictionary, so lookups by any mapped field name succeed.
			SetupCustomPropertyHashtables();
		}
    
    private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="CatalogHeaderEntity"/> class.</summary>
		/// <remarks>Uses LLBLGenProSettings.EntityCreationBehavior property to determine the type of initialization to perform.</remarks>
		public CatalogHeaderEntity() : base("CatalogHeaderEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CatalogHeaderEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>CreateEntity() is the preferred way to create new entity objects. The dependency injected factories use an overload which accepts a fields object.</remarks>
		public CatalogHeaderEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("CatalogHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CatalogHeaderEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this CatalogHeaderEntity</param>
		public CatalogHeaderEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CatalogHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="CatalogHeaderEntity"/> class.</summary>
		/// <param name="catId">PK value for CatalogHeader which data should be fetched into this CatalogHeader object.</param>
		/// <remarks>Used for entity types which have no concurrency field. The dependency injected factories use the overload specifying the concurrency field value.</remarks>
		public CatalogHeaderEntity(System.String catId) : base("CatalogHeaderEntity")
		{
			InitClassEmpty(null, null);
			// CatId is set after initialization because the fields must exist before SetValue can
			// store it. This only presets the key; nothing is fetched here.
			CatId = catId;
		}
		
		/// <summary>	
		/// Initializes a new instance of the <see cref="CatalogHeaderEntity"/> class.
		/// </summary>
		/// <param name="catId">PK value for CatalogHeader which data should be fetched into this CatalogHeader object.</param>
		/// <param name="validator">The custom validator object for this CatalogHeaderEntity</param>
		public CatalogHeaderEntity(System.String catId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CatalogHeaderEntity")
		{
			InitClassEmpty(validator, null);
			CatId = catId;
		}

		/// <summary>Protected constructor, for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CatalogHeaderEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
            // The field initializer does not run on this deserialization path, so the rule
            // dictionary is created here. Without it, ValidateThis would throw a
            // NullReferenceException on a deserialized entity. Rules are not serialized, so any
            // rules must be added again after deserialization.
            _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast optimization the related collections and navigators are not read here,
			// because GetObjectData never wrote them under that setting. The two settings must
			// match on both ends of the round trip.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_catalogAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogAuditLogEntity>)info.GetValue("_catalogAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogAuditLogEntity>));
				_catalogEquipments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogEquipmentEntity>)info.GetValue("_catalogEquipments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogEquipmentEntity>));
				_catalogItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogItemEntity>)info.GetValue("_catalogItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogItemEntity>));
				_catalogSections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSectionEntity>)info.GetValue("_catalogSections", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSectionEntity>));
				_catalogSuppliers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity>)info.GetValue("_catalogSuppliers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity>));
				_catalogueSystemAreas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueSystemAreaEntity>)info.GetValue("_catalogueSystemAreas", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueSystemAreaEntity>));
				_catalogVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogVesselEntity>)info.GetValue("_catalogVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogVesselEntity>));
				_purchorders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>)info.GetValue("_purchorders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>));
				_pTOMCategory = (PTOMCategoryEntity)info.GetValue("_pTOMCategory", typeof(PTOMCategoryEntity));
				// A deserialized navigator gets its AfterSave handler attached again here, because
				// event subscriptions are not carried through serialization.
				if(_pTOMCategory!=null)
				{
					_pTOMCategory.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_ppmmaker = (PpmmakerEntity)info.GetValue("_ppmmaker", typeof(PpmmakerEntity));
				if(_ppmmaker!=null)
				{
					_ppmmaker.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				// Fixup must come after every member has been restored, because it relies on the
				// fields and related objects read above.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Performs the desync setup when a FK field value has been changed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// some field with index 'fieldIndex' has been changed. It's a field which is part of an FK. So we
			// have to de-setup the sync, as the PK field this FK might be pointing to could have changed.
			switch((CatalogHeaderFieldIndex)fieldIndex)
			{
				// Changing CatMaker or CatPtomcategoryId drops the matching loaded navigator, so
				// it cannot point at a row the new FK value no longer names. The FK field itself
				// is not reset.
				case CatalogHeaderFieldIndex.CatMaker:
					DesetupSyncPpmmaker(true, false);
					break;
				case CatalogHeaderFieldIndex.CatPtomcategoryId:
					DesetupSyncPTOMCategory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

			
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PTOMCategory":
					this.PTOMCategory = (PTOMCategoryEntity)entity;
					break;
				case "Ppmmaker":
					this.Ppmmaker = (PpmmakerEntity)entity;
					break;
				case "CatalogAuditLogs":
					this.CatalogAuditLogs.Add((CatalogAuditLogEntity)entity);
					break;
				case "CatalogEquipments":
					this.CatalogEquipments.Add((CatalogEquipmentEntity)entity);
					break;
				case "CatalogItems":
					this.CatalogItems.Add((CatalogItemEntity)entity);
					break;
				case "CatalogSections":
					this.CatalogSections.Add((CatalogSectionEntity)entity);
					break;
				case "CatalogSuppliers":
					this.CatalogSuppliers.Add((CatalogSupplierEntity)entity);
					break;
				case "CatalogueSystemAreas":
					this.CatalogueSystemAreas.Add((CatalogueSystemAreaEntity)entity);
					break;
				case "CatalogVessels":
					this.CatalogVessels.Add((CatalogVesselEntity)entity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the navigator property / fieldname passed, which should be mapped onto a field. If no navigator property is found for the field / property name specified, an empty relation collection is returned.</summary>
		/// <returns>Relations to walk to reach the entity referenced by field / navigator property fieldName.</returns>
		/// <remarks>Used by data-binding.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "PTOMCategory":
					toReturn.Add(CatalogHeaderEntity.Relations.PTOMCategoryEntityUsingCatPtomcategoryId);
					break;
				case "Ppmmaker":
					toReturn.Add(CatalogHeaderEntity.Relations.PpmmakerEntityUsingCatMaker);
					break;
				case "CatalogAuditLogs":
					toReturn.Add(CatalogHeaderEntity.Relations.CatalogAuditLogEntityUsingCatId);
					break;
				case "CatalogEquipments":
					toReturn.Add(CatalogHeaderEntity.Relations.CatalogEquipmentEntityUsingCatId);
					break;
				case "CatalogItems":
					toReturn.Add(CatalogHeaderEntity.Relations.CatalogItemEntityUsingCatId);
					break;
				case "CatalogSections":
					toReturn.Add(CatalogHeaderEntity.Relations.CatalogSectionEntityUsingCatId);
					break;
				case "CatalogSuppliers":
					toReturn.Add(CatalogHeaderEntity.Relations.CatalogSupplierEntityUsingCatId);
					break;
				case "CatalogueSystemAreas":
					toReturn.Add(CatalogHeaderEntity.Relations.CatalogueSystemAreaEntityUsingCatId);
					break;
				case "CatalogVessels":
					toReturn.Add(CatalogHeaderEntity.Relations.CatalogVesselEntityUsingCatId);
					break;
				case "Purchorders":
					toReturn.Add(CatalogHeaderEntity.Relations.PurchorderEntityUsingCatId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Determines whether this entity has to clear one of its child collections (one to many) or navigators (one to one) when a specific child entity calls an Unset on the property which points to it.</summary>
		/// <param name="propertyName">Name of the relation property which is about to be nulled (only one to one and many to one relations are possible)</param>
		/// <remarks>Called from the UnsetRelatedData() method of a child entity. Can only be used for collection properties pointing to child/target entities which are unique for this parent entity, or for navigator properties which represent a 1:1 type of relation.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are defined for this entity, so the answer comes from the base
			// class alone.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data-binding logic.</remarks>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PTOMCategory":
					SetupSyncPTOMCategory(relatedEntity);
					break;
				case "Ppmmaker":
					SetupSyncPpmmaker(relatedEntity);
					break;
				case "CatalogAuditLogs":
					this.CatalogAuditLogs.Add((CatalogAuditLogEntity)relatedEntity);
					break;
				case "CatalogEquipments":
					this.CatalogEquipments.Add((CatalogEquipmentEntity)relatedEntity);
					break;
				case "CatalogItems":
					this.CatalogItems.Add((CatalogItemEntity)relatedEntity);
					break;
				case "CatalogSections":
					this.CatalogSections.Add((CatalogSectionEntity)relatedEntity);
					break;
				case "CatalogSuppliers":
					this.CatalogSuppliers.Add((CatalogSupplierEntity)relatedEntity);
					break;
				case "CatalogueSystemAreas":
					this.CatalogueSystemAreas.Add((CatalogueSystemAreaEntity)relatedEntity);
					break;
				case "CatalogVessels":
					this.CatalogVessels.Add((CatalogVesselEntity)relatedEntity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <remarks>Used by data-binding logic.</remarks>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PTOMCategory":
					DesetupSyncPTOMCategory(false, true);
					break;
				case "Ppmmaker":
					DesetupSyncPpmmaker(false, true);
					break;
				case "CatalogAuditLogs":
					this.PerformRelatedEntityRemoval(this.CatalogAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogEquipments":
					this.PerformRelatedEntityRemoval(this.CatalogEquipments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogItems":
					this.PerformRelatedEntityRemoval(this.CatalogItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogSections":
					this.PerformRelatedEntityRemoval(this.CatalogSections, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogSuppliers":
					this.PerformRelatedEntityRemoval(this.CatalogSuppliers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogueSystemAreas":
					this.PerformRelatedEntityRemoval(this.CatalogueSystemAreas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogVessels":
					this.PerformRelatedEntityRemoval(this.CatalogVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Purchorders":
					this.PerformRelatedEntityRemoval(this.Purchorders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities stored as member variables in this entity which depend on this entity (the FK side of 1:1 relations).</summary>
		/// <returns>List with all depending related entities stored in member variables of this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities stored as member variables in this entity which are related to this entity with a many-to-one relation, or in the case of 1:1 relations, the entities on the 'one' side of the 1:1 relation.</summary>
		/// <returns>List with all related entities through a many-to-one relation stored in member variables of this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_pTOMCategory!=null)
			{
				toReturn.Add(_pTOMCategory);
			}
			if(_ppmmaker!=null)
			{
				toReturn.Add(_ppmmaker);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>List with references to all 1:n collections (typed as IEntityCollection2 instances) stored in member variables of this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(CatalogAuditLogs);
			toReturn.Add(CatalogEquipments);
			toReturn.Add(CatalogItems);
			toReturn.Add(CatalogSections);
			toReturn.Add(CatalogSuppliers);
			toReturn.Add(CatalogueSystemAreas);
			toReturn.Add(CatalogVessels);
			toReturn.Add(Purchorders);
			return toReturn;
		}
		
		/// <summary>Populates the SerializationInfo with the data of this entity. It uses the fields collection, which is serializable, so no data loss occurs. It will not serialize any additional data, like datamembers you have set in a partial class instance.</summary>
		/// <param name="info">The SerializationInfo object to add the serializable data to</param>
		/// <param name="context">The Context (as well as a filter) for the serialization process</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Empty collections, and every related object of an entity marked for deletion,
				// are written as null. After deserialization the collection properties then create
				// fresh empty collections when they are first read.
				info.AddValue("_catalogAuditLogs", ((_catalogAuditLogs!=null) && (_catalogAuditLogs.Count > 0) && !this.MarkedForDeletion)?_catalogAuditLogs:null);
				info.AddValue("_catalogEquipments", ((_catalogEquipments!=null) && (_catalogEquipments.Count > 0) && !this.MarkedForDeletion)?_catalogEquipments:null);
				info.AddValue("_catalogItems", ((_catalogItems!=null) && (_catalogItems.Count > 0) && !this.MarkedForDeletion)?_catalogItems:null);
				info.AddValue("_catalogSections", ((_catalogSections!=null) && (_catalogSections.Count > 0) && !this.MarkedForDeletion)?_catalogSections:null);
				info.AddValue("_catalogSuppliers", ((_catalogSuppliers!=null) && (_catalogSuppliers.Count > 0) && !this.MarkedForDeletion)?_catalogSuppliers:null);
				info.AddValue("_catalogueSystemAreas", ((_catalogueSystemAreas!=null) && (_catalogueSystemAreas.Count > 0) && !this.MarkedForDeletion)?_catalogueSystemAreas:null);
				info.AddValue("_catalogVessels", ((_catalogVessels!=null) && (_catalogVessels.Count > 0) && !this.MarkedForDeletion)?_catalogVessels:null);
				info.AddValue("_purchorders", ((_purchorders!=null) && (_purchorders.Count > 0) && !this.MarkedForDeletion)?_purchorders:null);
				// A navigator is dropped from serialization when this entity is marked for
				// deletion, so the receiving side gets no link to the maker or the category.
				info.AddValue("_pTOMCategory", (!this.MarkedForDeletion?_pTOMCategory:null));
				info.AddValue("_ppmmaker", (!this.MarkedForDeletion?_ppmmaker:null));
			}
			base.GetObjectData(info, context);
		}

				
		/// <summary>Gets all relations of the CatalogHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of all relations for this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CatalogHeaderRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CatalogAuditLog' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogAuditLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogAuditLogFields.CatId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CatId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CatalogEquipment' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogEquipments()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogEquipmentFields.CatId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CatId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CatalogItem' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogItems()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogItemFields.CatId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CatId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CatalogSection' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogSections()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogSectionFields.CatId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CatId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CatalogSupplier' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogSuppliers()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogSupplierFields.CatId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CatId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CatalogueSystemArea' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogueSystemAreas()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogueSystemAreaFields.CatId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CatId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CatalogVessel' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogVessels()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogVesselFields.CatId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CatId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Purchorder' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPurchorders()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CatId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CatId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PTOMCategory' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPTOMCategory()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The category is matched on its CatId field, compared with this entity's
			// CatPtomcategoryId rather than this entity's own CatId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMCategoryFields.CatId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CatPtomcategoryId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Ppmmaker' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmmaker()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The maker is matched on CmpId, compared with CatMaker. A null CatMaker produces a
			// compare against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmmakerFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CatMaker));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogHeaderEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue, with the base class first in both.
			collectionsQueue.Enqueue(_catalogAuditLogs);
			collectionsQueue.Enqueue(_catalogEquipments);
			collectionsQueue.Enqueue(_catalogItems);
			collectionsQueue.Enqueue(_catalogSections);
			collectionsQueue.Enqueue(_catalogSuppliers);
			collectionsQueue.Enqueue(_catalogueSystemAreas);
			collectionsQueue.Enqueue(_catalogVessels);
			collectionsQueue.Enqueue(_purchorders);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_catalogAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogAuditLogEntity>) collectionsQueue.Dequeue();
			_catalogEquipments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogEquipmentEntity>) collectionsQueue.Dequeue();
			_catalogItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogItemEntity>) collectionsQueue.Dequeue();
			_catalogSections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSectionEntity>) collectionsQueue.Dequeue();
			_catalogSuppliers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity>) collectionsQueue.Dequeue();
			_catalogueSystemAreas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueSystemAreaEntity>) collectionsQueue.Dequeue();
			_catalogVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogVesselEntity>) collectionsQueue.Dequeue();
			_purchorders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This reports true if any collection object exists, even an empty one. A collection
			// that was only read through its property counts as populated.
			toReturn |=(_catalogAuditLogs != null);
			toReturn |=(_catalogEquipments != null);
			toReturn |=(_catalogItems != null);
			toReturn |=(_catalogSections != null);
			toReturn |=(_catalogSuppliers != null);
			toReturn |=(_catalogueSystemAreas != null);
			toReturn |=(_catalogVessels != null);
			toReturn |=(_purchorders != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each requiredQueue.Dequeue must stay in the same order as the enqueues in
			// AddToMemberEntityCollectionsQueue and the reads in
			// GetFromMemberEntityCollectionsQueue. Reordering any one of these lists pairs
			// collections with the wrong fields and makes the casts fail.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogAuditLogEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogAuditLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogEquipmentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogEquipmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSectionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogSectionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogSupplierEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueSystemAreaEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueSystemAreaEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogVesselEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogVesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in the member variables of this object</summary>
		/// <returns>A Dictionary of all member variables of this data object, which are references to data objects, with as Key the name of the member variable and as Value the reference to the member variable.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("PTOMCategory", _pTOMCategory);
			toReturn.Add("Ppmmaker", _ppmmaker);
			toReturn.Add("CatalogAuditLogs", _catalogAuditLogs);
			toReturn.Add("CatalogEquipments", _catalogEquipments);
			toReturn.Add("CatalogItems", _catalogItems);
			toReturn.Add("CatalogSections", _catalogSections);
			toReturn.Add("CatalogSuppliers", _catalogSuppliers);
			toReturn.Add("CatalogueSystemAreas", _catalogueSystemAreas);
			toReturn.Add("CatalogVessels", _catalogVessels);
			toReturn.Add("Purchorders", _purchorders);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// DependencyInjection Setup for use of dependency injection factories. This method is generated if there was at least one dependency injection transformer present in the LLBLGenPro project.
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatCatalogueUrl", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatEquipmentName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatFromDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatGoToMarketPlace", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatIsActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatIsContract", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatMaker", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatModel", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatPtomcategoryId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatRepToAllVes", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatSerial", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatToDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _pTOMCategory</summary>
		private void DesetupSyncPTOMCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK field CatPtomcategoryId is reset only when resetFKFields is true.
			// UnsetRelatedEntity passes true, while a change to the FK field passes false so that
			// the value just set survives.
			base.PerformDesetupSyncRelatedEntity( _pTOMCategory, new System.ComponentModel.PropertyChangedEventHandler( OnPTOMCategoryPropertyChanged ), "PTOMCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogHeaderRelations.PTOMCategoryEntityUsingCatPtomcategoryIdStatic, true, signalRelatedEntity, "CatalogHeaders", resetFKFields, new int[] { (int)CatalogHeaderFieldIndex.CatPtomcategoryId } );
			_pTOMCategory = null;
		}
	
		/// <summary>setups the sync logic for member _pTOMCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPTOMCategory(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_pTOMCategory!=relatedEntity)
			{
				// The old category is unhooked before the new one is stored, so the previous
				// entity stops raising property-changed events into this one. Assigning the same
				// instance again does nothing.
				DesetupSyncPTOMCategory(true, true);
				_pTOMCategory = (PTOMCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pTOMCategory, new System.ComponentModel.PropertyChangedEventHandler( OnPTOMCategoryPropertyChanged ), "PTOMCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogHeaderRelations.PTOMCategoryEntityUsingCatPtomcategoryIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity PTOMCategory</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">empty eventargs instance</param>
		private void OnPTOMCategoryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _ppmmaker</summary>
		private void DesetupSyncPpmmaker(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmmaker, new System.ComponentModel.PropertyChangedEventHandler( OnPpmmakerPropertyChanged ), "Ppmmaker", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogHeaderRelations.PpmmakerEntityUsingCatMakerStatic, true, signalRelatedEntity, "CatalogHeaders", resetFKFields, new int[] { (int)CatalogHeaderFieldIndex.CatMaker } );
			_ppmmaker = null;
		}
	
		/// <summary>setups the sync logic for member _ppmmaker</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmmaker(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_ppmmaker!=relatedEntity)
			{
				// The same ordering applies as for the category: the old maker is unhooked before
				// the new one is assigned.
				DesetupSyncPpmmaker(true, true);
				_ppmmaker = (PpmmakerEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmmaker, new System.ComponentModel.PropertyChangedEventHandler( OnPpmmakerPropertyChanged ), "Ppmmaker", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogHeaderRelations.PpmmakerEntityUsingCatMakerStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity Ppmmaker</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">empty eventargs instance</param>
		private void OnPpmmakerPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the object.</summary>
		/// <remarks>This method is called when the object is created empty, not when it is created
		/// using a preset value. This initializer is called as a fallback initializer, when
		/// there's no specific initializer found for the preset values used.</remarks>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by a factory are used as given. Otherwise a new default set is
			// created, and this must happen before the validator and members are set up.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

							
		/// <summary>Gets an instance of the Relations class which has all static relation factory methods to produce instances of IRelation instances related to this entity</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CatalogHeaderRelations Relations
		{
			// Every read creates a new relations object. Cache the result if it is used in a loop.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CatalogHeaderRelations(); }
		}
		
		/// <summary> Gets the custom properties hashtable which collects all custom property information for this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains the information to prefetch the multiple entities of type CatalogAuditLogEntity, using the relations specified by the parameter. Uses LLBLGenProSettings.PrefetchPathPageSize</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		/// <remarks>Factory method for IPrefetchPathElement2 object which is to be used for EntityCollection prefetch paths.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCatalogAuditLogs
		{
			// Indexing [0] relies on GetRelationsForField returning exactly one relation for this
			// name. An unknown name would return an empty collection and throw.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogAuditLogEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogAuditLogEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CatalogAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogAuditLogEntity, 0, null, null, null, null, "CatalogAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains the information to prefetch the multiple entities of type CatalogEquipmentEntity, using the relations specified by the parameter. Uses LLBLGenProSettings.PrefetchPathPageSize</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		/// <remarks>Factory method for IPrefetchPathElement2 object which is to be used for EntityCollection prefetch paths.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCatalogEquipments
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogEquipmentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogEquipmentEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CatalogEquipments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogEquipmentEntity, 0, null, null, null, null, "CatalogEquipments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains the information to prefetch the multiple entities of type CatalogItemEntity, using the relations specified by the parameter. Uses LLBLGenProSettings.PrefetchPathPageSize</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		/// <remarks>Factory method for IPrefetchPathElement2 object which is to be used for EntityCollection prefetch paths.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCatalogItems
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogItemEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CatalogItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogItemEntity, 0, null, null, null, null, "CatalogItems", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains the information to prefetch the multiple entities of type CatalogSectionEntity, using the relations specified by the parameter. Uses LLBLGenProSettings.PrefetchPathPageSize</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		/// <remarks>Factory method for IPrefetchPathElement2 object which is to be used for EntityCollection prefetch paths.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCatalogSections
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSectionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogSectionEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CatalogSections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSectionEntity, 0, null, null, null, null, "CatalogSections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains the information to prefetch the multiple entities of type CatalogSupplierEntity, using the relations specified by the parameter. Uses LLBLGenProSettings.PrefetchPathPageSize</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		/// <remarks>Factory method for IPrefetchPathElement2 object which is to be used for EntityCollection prefetch paths.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCatalogSuppliers
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogSupplierEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CatalogSuppliers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupplierEntity, 0, null, null, null, null, "CatalogSuppliers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains the information to prefetch the multiple entities of type CatalogueSystemAreaEntity, using the relations specified by the parameter. Uses LLBLGenProSettings.PrefetchPathPageSize</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		/// <remarks>Factory method for IPrefetchPathElement2 object which is to be used for EntityCollection prefetch paths.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCatalogueSystemAreas
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueSystemAreaEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueSystemAreaEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CatalogueSystemAreas")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueSystemAreaEntity, 0, null, null, null, null, "CatalogueSystemAreas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains the information to prefetch the multiple entities of type CatalogVesselEntity, using the relations specified by the parameter. Uses LLBLGenProSettings.PrefetchPathPageSize</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		/// <remarks>Factory method for IPrefetchPathElement2 object which is to be used for EntityCollection prefetch paths.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCatalogVessels
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogVesselEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogVesselEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CatalogVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogVesselEntity, 0, null, null, null, null, "CatalogVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains the information to prefetch the multiple entities of type PurchorderEntity, using the relations specified by the parameter. Uses LLBLGenProSettings.PrefetchPathPageSize</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		/// <remarks>Factory method for IPrefetchPathElement2 object which is to be used for EntityCollection prefetch paths.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPurchorders
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Purchorders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains the information to prefetch a single related entity of type 'PTOMCategoryEntity', using the relations specified by the parameter.</summary>
		/// <returns>Returns a new IPrefetchPathElement2 object</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPTOMCategory
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PTOMCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryEntity, 0, null, null, null, null, "PTOMCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains the information to prefetch a single related entity of type 'PpmmakerEntity', using the relations specified by the parameter.</summary>
		/// <returns>Returns a new IPrefetchPathElement2 object</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmmaker
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmmakerEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Ppmmaker")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, 0, null, null, null, null, "Ppmmaker", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the custom properties hashtable of this entity instance. The returned hashtable contains per property name (the key) a string value which represents the custom property.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CatalogHeaderEntity.CustomProperties;}}
		
		/// <summary> Gets the custom properties hashtable per field of this entity instance. The returned hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		
		/// <summary>Gets the custom properties hashtable per field of this entity instance. The returned hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CatalogHeaderEntity.FieldsCustomProperties; } }

		/// <summary> Gets / sets the value of the CatCatalogueUrl property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "CatalogHeader"."CAT_CatalogueURL".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CatCatalogueUrl
		{
			get { return (System.String)GetValue((int)CatalogHeaderFieldIndex.CatCatalogueUrl, true); }
			set	{ SetValue((int)CatalogHeaderFieldIndex.CatCatalogueUrl, value); }
		}
		/// <summary> Gets / sets the value of the CatEquipmentName property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "CatalogHeader"."CAT_EquipmentName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CatEquipmentName
		{
			get { return (System.String)GetValue((int)CatalogHeaderFieldIndex.CatEquipmentName, true); }
			set	{ SetValue((int)CatalogHeaderFieldIndex.CatEquipmentName, value); }
		}
		/// <summary> Gets / sets the value of the CatFromDate property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "CatalogHeader"."CAT_FromDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CatFromDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CatalogHeaderFieldIndex.CatFromDate, false); }
			set	{ SetValue((int)CatalogHeaderFieldIndex.CatFromDate, value); }
		}
		/// <summary> Gets / sets the value of the CatGoToMarketPlace property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "CatalogHeader"."CAT_GoToMarketPlace".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> CatGoToMarketPlace
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CatalogHeaderFieldIndex.CatGoToMarketPlace, false); }
			set	{ SetValue((int)CatalogHeaderFieldIndex.CatGoToMarketPlace, value); }
		}
		/// <summary> Gets / sets the value of the CatId property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "CatalogHeader"."CAT_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 37.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CatId
		{
			get { return (System.String)GetValue((int)CatalogHeaderFieldIndex.CatId, true); }
			set	{ SetValue((int)CatalogHeaderFieldIndex.CatId, value); }
		}
		/// <summary> Gets / sets the value of the CatIsActive property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "CatalogHeader"."CAT_IsActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean CatIsActive
		{
			get { return (System.Boolean)GetValue((int)CatalogHeaderFieldIndex.CatIsActive, true); }
			set	{ SetValue((int)CatalogHeaderFieldIndex.CatIsActive, value); }
		}
		/// <summary> Gets / sets the value of the CatIsContract property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "CatalogHeader"."CAT_IsContract".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean CatIsContract
		{
			get { return (System.Boolean)GetValue((int)CatalogHeaderFieldIndex.CatIsContract, true); }
			set	{ SetValue((int)CatalogHeaderFieldIndex.CatIsContract, value); }
		}
		/// <summary> Gets / sets the value of the CatMaker property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "CatalogHeader"."CAT_Maker".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CatMaker
		{
			get { return (System.String)GetValue((int)CatalogHeaderFieldIndex.CatMaker, true); }
			set	{ SetValue((int)CatalogHeaderFieldIndex.CatMaker, value); }
		}
		/// <summary> Gets / sets the value of the CatModel property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "CatalogHeader"."CAT_Model".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CatModel
		{
			get { return (System.String)GetValue((int)CatalogHeaderFieldIndex.CatModel, true); }
			set	{ SetValue((int)CatalogHeaderFieldIndex.CatModel, value); }
		}
		/// <summary> Gets / sets the value of the CatName property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "CatalogHeader"."CAT_Name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CatName
		{
			get { return (System.String)GetValue((int)CatalogHeaderFieldIndex.CatName, true); }
			set	{ SetValue((int)CatalogHeaderFieldIndex.CatName, value); }
		}
		/// <summary> Gets / sets the value of the CatPtomcategoryId property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "CatalogHeader"."CAT_PTOMCategoryID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CatPtomcategoryId
		{
			get { return (System.String)GetValue((int)CatalogHeaderFieldIndex.CatPtomcategoryId, true); }
			set	{ SetValue((int)CatalogHeaderFieldIndex.CatPtomcategoryId, value); }
		}
		/// <summary> Gets / sets the value of the CatRepToAllVes property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "CatalogHeader"."CAT_RepToAllVes".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean CatRepToAllVes
		{
			get { return (System.Boolean)GetValue((int)CatalogHeaderFieldIndex.CatRepToAllVes, true); }
			set	{ SetValue((int)CatalogHeaderFieldIndex.CatRepToAllVes, value); }
		}
		/// <summary> Gets / sets the value of the CatSerial property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "CatalogHeader"."CAT_Serial".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CatSerial
		{
			get { return (System.String)GetValue((int)CatalogHeaderFieldIndex.CatSerial, true); }
			set	{ SetValue((int)CatalogHeaderFieldIndex.CatSerial, value); }
		}
		/// <summary> Gets / sets the value of the CatToDate property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "CatalogHeader"."CAT_ToDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CatToDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CatalogHeaderFieldIndex.CatToDate, false); }
			set	{ SetValue((int)CatalogHeaderFieldIndex.CatToDate, value); }
		}
		/// <summary> Gets / sets the value of the CatType property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "CatalogHeader"."CAT_Type".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CatType
		{
			get { return (System.String)GetValue((int)CatalogHeaderFieldIndex.CatType, true); }
			set	{ SetValue((int)CatalogHeaderFieldIndex.CatType, value); }
		}
		/// <summary> Gets / sets the value of the CreatedBy property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "CatalogHeader"."CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CatalogHeaderFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CatalogHeaderFieldIndex.CreatedBy, value); }
		}
		/// <summary> Gets / sets the value of the CreatedOn property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "CatalogHeader"."CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogHeaderFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)CatalogHeaderFieldIndex.CreatedOn, value); }
		}
		/// <summary> Gets / sets the value of the Rowguid property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "CatalogHeader"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CatalogHeaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CatalogHeaderFieldIndex.Rowguid, value); }
		}
		/// <summary> Gets / sets the value of the UpdatedBy property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "CatalogHeader"."UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CatalogHeaderFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CatalogHeaderFieldIndex.UpdatedBy, value); }
		}
		/// <summary> Gets / sets the value of the UpdatedOn property.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "CatalogHeader"."UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogHeaderFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CatalogHeaderFieldIndex.UpdatedOn, value); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'CatalogAuditLogEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CatalogAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogAuditLogEntity> CatalogAuditLogs
		{
			// The collection is created on first read and cached in its field, so reading the
			// property has the side effect of making HasPopulatedMemberEntityCollections true.
			get { return GetOrCreateEntityCollection<CatalogAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogAuditLogEntityFactory>("CatalogHeader", true, false, ref _catalogAuditLogs); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CatalogEquipmentEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CatalogEquipmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogEquipmentEntity> CatalogEquipments
		{
			get { return GetOrCreateEntityCollection<CatalogEquipmentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogEquipmentEntityFactory>("CatalogHeader", true, false, ref _catalogEquipments); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CatalogItemEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CatalogItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogItemEntity> CatalogItems
		{
			get { return GetOrCreateEntityCollection<CatalogItemEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogItemEntityFactory>("CatalogHeader", true, false, ref _catalogItems); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CatalogSectionEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CatalogSectionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSectionEntity> CatalogSections
		{
			get { return GetOrCreateEntityCollection<CatalogSectionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogSectionEntityFactory>("CatalogHeader", true, false, ref _catalogSections); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CatalogSupplierEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CatalogSupplierEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity> CatalogSuppliers
		{
			get { return GetOrCreateEntityCollection<CatalogSupplierEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogSupplierEntityFactory>("CatalogHeader", true, false, ref _catalogSuppliers); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CatalogueSystemAreaEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CatalogueSystemAreaEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueSystemAreaEntity> CatalogueSystemAreas
		{
			get { return GetOrCreateEntityCollection<CatalogueSystemAreaEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueSystemAreaEntityFactory>("CatalogHeader", true, false, ref _catalogueSystemAreas); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CatalogVesselEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CatalogVesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogVesselEntity> CatalogVessels
		{
			get { return GetOrCreateEntityCollection<CatalogVesselEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogVesselEntityFactory>("CatalogHeader", true, false, ref _catalogVessels); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PurchorderEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PurchorderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity> Purchorders
		{
			get { return GetOrCreateEntityCollection<PurchorderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory>("CatalogHeader", true, false, ref _purchorders); }
		}

		/// <summary> Gets / sets related entity of type 'PTOMCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PTOMCategoryEntity PTOMCategory
		{
			get
			{
				return _pTOMCategory;
			}
			set
			{
				// During deserialization the navigator is wired directly. This skips the
				// framework's navigator logic, which would touch the back-reference collection
				// "CatalogHeaders" while the object graph is still incomplete.
				if(base.IsDeserializing)
				{
					SetupSyncPTOMCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogHeaders", "PTOMCategory", _pTOMCategory, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmmakerEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmmakerEntity Ppmmaker
		{
			get
			{
				return _ppmmaker;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmmaker(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogHeaders", "Ppmmaker", _ppmmaker, true); 
				}
			}
		}

		/// <summary>Returns the DBMS level inheritance hierarchy type of this entity. Override in subclasses.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Returns true/false if this entity is a subType of another entity which is in a DBMS inheritance hierarchy. This property wil always return false for intermediate base classes, you have to inspect LLBLGenProIsInHierarchyOfType to get this information.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the hierarchy this entity is in. For elements which aren't in a hierarchy, or for base elements in a hierarchy, this method returns the same value for both LLBLGenProRootEntityTypeValue and LLBLGenProEntityTypeValue, for subtypes in a hierarchy it returns the entity type value of the root entity of the hierarchy. To get the entity type value of the current instance, please use the property LLBLGenProEntityTypeValue.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity; } }

		/// <summary>Raises the OnInitialized event. It is used to signal the entity that the initialization of the entity fields and properties has completed.</summary>
		/// <remarks>
		/// Derived classes can use this method to perform additional initialization work. Preferred method is to use a partial class.
		/// </remarks>
		///  
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Triggered when <see cref="IsValidEntity"/> changes
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates weather the current instance is valid
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips. Repeated
				// ValidateThis calls with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					// The handler is read twice, so a handler removed on another thread between
					// the null check and the call could still throw here.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}




        /// <summary>
        /// Force re-evaluation of the rules. This will update the entity field errors collection.
        /// The <see cref="IsValidEntity"/> will be set after this method exits.
        /// </summary>
        /// <returns>
        /// <para>True: If this entity has no validation errors</para>
        /// <para>False: If this entity has at least 1 validation error</para>
        /// </returns>
        public bool ValidateThis()
        {
            // evaluate all rules
            foreach (KeyValuePair<string, System.Func<string>> r in _validationRules)
            {
                // A rule reports success by returning null or an empty string. Any other text
                // becomes the field error for the rule's key, and that key must be a property or
                // field name.
                string err = r.Value();
                if (!string.IsNullOrEmpty(err))
                {
                    // Errors are only added here and never cleared. A rule that passed on this run
                    // leaves any earlier error for its field in place, and IsValidEntity stays
                    // false until something else clears it.
                    SetEntityFieldError(r.Key, err, false);
                    // This raises PropertyChanged for the key, so bound controls re-read the error
                    // for that field.
                    OnPropertyChanged(r.Key);
                }
            }

            // The entity counts as valid only when the field-error dictionary is null or empty.
            // Errors set earlier through SetRelatedEntityFieldError therefore also make it
            // invalid, even if every rule in _validationRules passes.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }



        /// <summary>
        /// Stamps audit fields by matching name suffixes, so any field whose name ends in
        /// "CreatedBy", "CreatedOn", "UpdatedBy" or "UpdatedOn" is set, not just the four mapped
        /// ones. The Created fields are set only on insert. The Updated fields are set on every
        /// save, including the first.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the global ServiceLocator on every save. If no
            // locator is configured, or the service is not registered, the save fails here before
            // validation runs.
            var cus = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (string field in this.Fields.GetFieldNames())
            {

                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // If the current user has no UserId, CreatedBy keeps whatever it held
                        // before rather than being set to null. GetCurrentUser is called twice,
                        // and the second call supplies the value that is stored.
                        if (cus.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = cus.GetCurrentUser().UserId;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn are
                        // read from separate calls, so on insert they may differ by a few ticks.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    // As with CreatedBy, a missing UserId leaves UpdatedBy unchanged.
                    if (cus.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = cus.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Set to True to bypass auto-auditing that LLPBLGen Runtim framework does
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// LLBLGen calls this method before any persistence save operation (insert or update) is to be performed.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();


            // When ByPassAutoAuditing is true, the caller's own CreatedBy, CreatedOn, UpdatedBy
            // and UpdatedOn values are kept as they are. Validation and key generation still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit stamp, so rules that check CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn see the stamped values. A failed check throws before the key
            // is generated, so a rejected new entity keeps a null CatId.
            if (!this.ValidateThis())
            {
                // Each field error is written on its own line after the fixed message. For two
                // errors the text reads "…errors - ", a newline, a blank line, the first error, a
                // newline, and then the second error.
                var sb = new System.Text.StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var err in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(err.Value);
                    }
                }
                // The exception stops this save, and the framework call that started it does not
                // persist the entity.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }


            // Key generation comes last, after validation has passed. A rule that requires CatId
            // on a new entity would therefore always fail. The key is filled only for a new entity
            // with exactly one string key field whose value is still null, and only when the
            // generator accepts this entity as a standard identifier. A CatId set by the caller is
            // never overwritten.
            if (IsNew)
            {
                // assume single primary key
                // Generate primary key if not s assuming its a EvraTo standard identifier
                if (this.PrimaryKeyFields.Count == 1
                    && this.PrimaryKeyFields[0].DataType == typeof(string)
                    && this.PrimaryKeyFields[0].CurrentValue == null)
                {
                    // The generator is resolved only when the key-shape test passes, so entities
                    // that already have a key never need it registered.
                    var g = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                    if (g.IsEvraToStandardIdentifier(this))
                    {
                        var id = g.GeneratePrimaryKey(this);
                        // The generated key goes into the field's CurrentValue before the insert
                        // runs. Child collections that sync on CatId see it only if the framework
                        // syncs after this hook.
                        this.PrimaryKeyFields[0].CurrentValue = id;
                    }
                }

            }

        }



        /// <summary>
        /// Add validation error message at field level
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error is stored without being appended, so it replaces any earlier error for
            // that field name. Nothing removes it afterwards, and the next ValidateThis reports
            // the entity as invalid.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }



        /// <summary>Models the constant names of the properties of this entity object. For referring to constant names, use the MemberNames class.</summary>
        public static class MemberNames
        {
			/// <summary>Member name PTOMCategory</summary>
			public static readonly string PTOMCategory = "PTOMCategory";
			/// <summary>Member name Ppmmaker</summary>
			public static readonly string Ppmmaker = "Ppmmaker";
			/// <summary>Member name CatalogAuditLogs</summary>
			public static readonly string CatalogAuditLogs = "CatalogAuditLogs";
			/// <summary>Member name CatalogEquipments</summary>
			public static readonly string CatalogEquipments = "CatalogEquipments";
			/// <summary>Member name CatalogItems</summary>
			public static readonly string CatalogItems = "CatalogItems";
			/// <summary>Member name CatalogSections</summary>
			public static readonly string CatalogSections = "CatalogSections";
			/// <summary>Member name CatalogSuppliers</summary>
			public static readonly string CatalogSuppliers = "CatalogSuppliers";
			/// <summary>Member name CatalogueSystemAreas</summary>
			public static readonly string CatalogueSystemAreas = "CatalogueSystemAreas";
			/// <summary>Member name CatalogVessels</summary>
			public static readonly string CatalogVessels = "CatalogVessels";
			/// <summary>Member name Purchorders</summary>
			public static readonly string Purchorders = "Purchorders";
        }
	}
}
