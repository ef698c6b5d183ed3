///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CatalogItem'.<br/><br/></summary>
	[Serializable]
	public class CatalogItemEntity : CommonEntityBase
	{
		private EntityCollection<CatalogSupItemEntity> _catalogSupItems;
		private EntityCollection<VesInventoryEntity> _vesInventories;
		private CatalogHeaderEntity _catalogHeader;
		private CatalogSectionEntity _catalogSection;
		private DangerousGoodsLookupEntity _dangerousGoodsLookup;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        #region Validation code

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	    private bool _isValid;

		/// <summary>
		/// Gets or sets if this is a valid entity, regarding data error info validation. 
		/// This is a shortcut to determining if there are any errors in the IDataErrorInfo member.
		/// </summary>
        public bool IsValidEntity
        {
            get
            { 
                return _isValid; 
            }
            set
            {
                // The event fires only when the value really changes, so setting the same value
                // twice raises ValidationChanged once.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }

            }
        }

        public event EventHandler ValidationChanged;

        /// <summary>
        /// Validate All the validation Rules.
        /// </summary>
        public bool ValidateThis()
		{
            // Each rule maps a field name to a function that returns an error text; a null or
            // empty result means the field passes. Rules run in the dictionary's enumeration
            // order.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // A failing rule records its message under the field's name and raises a
                    // property change, so bound UIs refresh that field. A passing rule does not
                    // clear an earlier error here, so a stale error stays until it is removed some
                    // other way.
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity is judged from every field error the entity holds, not only from those just
            // added. An error set through SetRelatedEntityFieldError or by the base class also
            // makes the entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
		}

        #endregion
        
        #region Auditing code

        /// <summary>
        /// Fills the audit columns by matching field names by suffix, not by exact name, so any
        /// field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. This
        /// is why a new column with one of these endings would be overwritten on save.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the service locator on every save. A container
            // must be configured before any CatalogItem is saved, or this call fails.
            var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldKey in Fields.GetFieldNames())
            {
                // The Created columns are only written while the entity is new, so the first save
                // fixes them and later saves never change them.
                if (IsNew)
                {
                    if (fieldKey.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, CreatedBy is not written and keeps its
                        // existing value, which may be null.
                        if (currentUserService.GetCurrentUser().UserId != null)
                            Fields[fieldKey].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }

                    // DateTime.Now is the local time of the machine that saves, not UTC, and it is
                    // read separately for every matching field. Two stamped columns can therefore
                    // differ by a tick or so.
                    if (fieldKey.EndsWith("CreatedOn"))
                        Fields[fieldKey].CurrentValue = DateTime.Now;
                }
                // The Updated columns are written on every save, including the first one, so a new
                // row has both its Created and Updated values set.
                if (fieldKey.EndsWith("UpdatedBy"))
                {
                    // A missing user id leaves UpdatedBy as it was, while UpdatedOn is still
                    // refreshed on the next lines. The time can move forward while the user name
                    // does not.
                    if (currentUserService.GetCurrentUser().UserId != null)
                        Fields[fieldKey].CurrentValue = currentUserService.GetCurrentUser().UserId;
                }
                if (fieldKey.EndsWith("UpdatedOn"))
                    Fields[fieldKey].CurrentValue = DateTime.Now;
            }
        }
       
        /// <summary>
        /// By default the Auditing is Enabled however if We want to bypass it (EF Migration) Set this to True;
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so anything it sets is in place before auditing,
            // validation and key generation.
            base.OnBeforeEntitySave();
            
            // Auditing is on unless this flag is set; with the flag set, the Created and Updated
            // columns keep whatever values the caller put there.
            if (ByPassAutoAuditing == false)
                SetAuditFields();

            
            // Validation runs after the audit fields are filled, so any rule that checks the audit
            // columns sees the values about to be saved. It also runs before key generation, so a
            // failed save leaves the key field untouched.
            if (ValidateThis() == false)
            {
                var errorString = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorKVP in DataErrorInfoErrorsPerField)
                    {
                        errorString.Append(Environment.NewLine);
                        errorString.Append(errorKVP.Value);
                    }
                }
                // The message starts with a fixed sentence, then one line per field error, each
                // preceded by a newline; the exception carries this entity so the caller can read
                // its errors. Nothing after this point runs, so an invalid new entity never gets a
                // generated key.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString, this);
            }

            // A key is only generated for a new entity. An update keeps the key it was loaded
            // with, even when that key is null.
            if (IsNew)
            {
                // All three conditions must hold. The key must be a single column, it must be of
                // type string, and it must not have been assigned yet. A composite key, a
                // non-string key or a key the caller already set is left alone. CidId is a
                // VarChar(50) key, so a new item saved without a CidId takes this path.
                if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType==typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
                {
                    var pkgenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                    // Generation also depends on the resolved generator accepting this entity. If
                    // it does not, the key stays null and the save goes ahead with it.
                    if (pkgenerator.IsEvraToStandardIdentifier(this))
                    {
                        var PK = pkgenerator.GeneratePrimaryKey(this);
                        // The key is written straight into the field's CurrentValue after
                        // validation, so the validation rules never see the generated value.
                        PrimaryKeyFields[0].CurrentValue = PK;
                    }
                }
            }

           
        }

        /// <summary>
        /// Records an error on a field from outside the entity's own rules, for example one found
        /// on a related entity, and raises a property change for it. ValidateThis counts this error
        /// when it next decides whether the entity is valid.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false); OnPropertyChanged(fieldname);
        }
 

        #endregion

        static CatalogItemEntity()
		{
			// The custom property tables are static and are built once per type, before any
			// instance is created.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CatalogItemEntity():base("CatalogItemEntity")
		{
			InitClassEmpty(null, null);
            
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CatalogItemEntity(IEntityFields2 fields):base("CatalogItemEntity")
		{
			InitClassEmpty(null, fields);
            
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CatalogItemEntity</param>
		public CatalogItemEntity(IValidator validator):base("CatalogItemEntity")
		{
			InitClassEmpty(validator, null);
            
		}
				
		/// <summary> CTor</summary>
		/// <param name="cidId">PK value for CatalogItem which data should be fetched into this CatalogItem object</param>
		public CatalogItemEntity(System.String cidId):base("CatalogItemEntity")
		{
			InitClassEmpty(null, null);
            // The key is assigned after initialization, because the fields do not exist until
            // InitClassEmpty has run. Assigning it does not load any data.
            CidId = cidId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="cidId">PK value for CatalogItem which data should be fetched into this CatalogItem object</param>
		/// <param name="validator">The custom validator object for this CatalogItemEntity</param>
		public CatalogItemEntity(System.String cidId, IValidator validator):base("CatalogItemEntity")
		{
			InitClassEmpty(validator, null);
            // As above, the key is set only after the fields and the validator are in place.
            CidId = cidId;
		}
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"> The serialization info.</param>
		/// <param name="context"> The context.</param>
		/// <exception cref="ArgumentNullException"> If <paramref name="info"/> is not set.</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CatalogItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly initializer does not run when an object is built through the
			// serialization constructor, so the rule dictionary is created here. Without it,
			// ValidateThis would fail on a deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();			
			// With Fast serialization the related entities are not written by GetObjectData, so
			// none are read back here; the two branches must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_catalogSupItems = (EntityCollection<CatalogSupItemEntity>)info.GetValue("_catalogSupItems", typeof(EntityCollection<CatalogSupItemEntity>));
				_vesInventories = (EntityCollection<VesInventoryEntity>)info.GetValue("_vesInventories", typeof(EntityCollection<VesInventoryEntity>));
				_catalogHeader = (CatalogHeaderEntity)info.GetValue("_catalogHeader", typeof(CatalogHeaderEntity));
				if(_catalogHeader!=null)
				{
					// Event handlers are not serialized, so each restored related entity is hooked
					// to OnEntityAfterSave again here.
					_catalogHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_catalogSection = (CatalogSectionEntity)info.GetValue("_catalogSection", typeof(CatalogSectionEntity));
				if(_catalogSection!=null)
				{
					_catalogSection.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_dangerousGoodsLookup = (DangerousGoodsLookupEntity)info.GetValue("_dangerousGoodsLookup", typeof(DangerousGoodsLookupEntity));
				if(_dangerousGoodsLookup!=null)
				{
					_dangerousGoodsLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs only after all related members have been restored, so the base class fix-up
				// sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
		}

		/// <summary>Performs the desync setup when a FK field has been modified which is tied by a relation which has entity sync enabled, to an Entity/EntityCollection property. </summary>
		/// <param name="fieldIndex">Index of the field which was modified</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key field drops the link to the related entity object that
			// field points to. The object then no longer disagrees with the new key value. The
			// first argument signals the related side; the FK field is not reset, since the caller
			// has just set it.
			switch((CatalogItemFieldIndex)fieldIndex)
			{
				case CatalogItemFieldIndex.CatId:
					DesetupSyncCatalogHeader(true, false);
					break;
				case CatalogItemFieldIndex.CgsId:
					DesetupSyncCatalogSection(true, false);
					break;
				case CatalogItemFieldIndex.DglId:
					DesetupSyncDangerousGoodsLookup(true, false);
					break;
				// The shelf life lookup is keyed on MlaIdShelfLifeDuration, not on a field named
				// after the lookup entity.
				case CatalogItemFieldIndex.MlaIdShelfLifeDuration:
					DesetupSyncPpmAttributeLookup(true, false);
					break;

				// Fields without a synced relation are handed to the base class.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Single related entities go through their property setters, which keep both sides of
			// the relation in sync. Collection entries are added to the collection. An unknown
			// name is passed to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "CatalogHeader":
					CatalogHeader = (CatalogHeaderEntity)entity;
					break;
				case "CatalogSection":
					CatalogSection = (CatalogSectionEntity)entity;
					break;
				case "DangerousGoodsLookup":
					DangerousGoodsLookup = (DangerousGoodsLookupEntity)entity;
					break;
				case "PpmAttributeLookup":
					PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "CatalogSupItems":
					this.CatalogSupItems.Add((CatalogSupItemEntity)entity);
					break;
				case "VesInventories":
					this.VesInventories.Add((VesInventoryEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a 1:n relation, or m:1.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation for which the relations to return.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a 1:n relation, or m:1.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation for which the relations to return.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection and does not throw. The prefetch
			// path properties index element 0, so they need one of the names listed here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CatalogHeader":
					toReturn.Add(Relations.CatalogHeaderEntityUsingCatId);
					break;
				case "CatalogSection":
					toReturn.Add(Relations.CatalogSectionEntityUsingCgsId);
					break;
				case "DangerousGoodsLookup":
					toReturn.Add(Relations.DangerousGoodsLookupEntityUsingDglId);
					break;
				case "PpmAttributeLookup":
					// The relation to PpmAttributeLookup joins on MlaIdShelfLifeDuration; the
					// matching bucket below compares the lookup's MlaId with that field.
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdShelfLifeDuration);
					break;
				case "CatalogSupItems":
					toReturn.Add(Relations.CatalogSupItemEntityUsingCidId);
					break;
				case "VesInventories":
					toReturn.Add(Relations.VesInventoryEntityUsingCidId);
					break;
			}
			return toReturn;
		}

		/// <summary> CheckOneWayRelations, checks whether the passed propertyname is in one of the OneWay relations to check.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the propertyname has to be checked for reset in OnCollectionModified, otherwise false.</returns>
		/// <remarks>Only for self entities</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and every name, null
			// included, goes to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
				default:
					return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the related entity property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Used while prefetching. The m:1 navigators are set up through their sync methods
			// directly, not through the property setters.
			switch(fieldName)
			{
				case "CatalogHeader":
					SetupSyncCatalogHeader(relatedEntity);
					break;
				case "CatalogSection":
					SetupSyncCatalogSection(relatedEntity);
					break;
				case "DangerousGoodsLookup":
					SetupSyncDangerousGoodsLookup(relatedEntity);
					break;
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "CatalogSupItems":
					this.CatalogSupItems.Add((CatalogSupItemEntity)relatedEntity);
					break;
				case "VesInventories":
					this.VesInventories.Add((VesInventoryEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the related entity property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unlinking an m:1 navigator signals nothing back but does reset the FK field.
			// Collection entries are removed through the base class, which signals the many-to-one
			// side only when asked.
			switch(fieldName)
			{
				case "CatalogHeader":
					DesetupSyncCatalogHeader(false, true);
					break;
				case "CatalogSection":
					DesetupSyncCatalogSection(false, true);
					break;
				case "DangerousGoodsLookup":
					DesetupSyncDangerousGoodsLookup(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "CatalogSupItems":
					base.PerformRelatedEntityRemoval(this.CatalogSupItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInventories":
					base.PerformRelatedEntityRemoval(this.VesInventories, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>Gets a list of all entities which are depending on a row in the table for this entity being present, which means which should be deleted first if the row for this entity is to be deleted.</summary>
		/// <returns>List with all the entities which have to be deleted prior to the deletion of this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing has to be deleted before a catalog item here. The sup-item and inventory
			// collections are not listed, so rows that point to this item are not removed first.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all entities which this entity is dependent of, which means those entities have to be persisted before this entity is persisted.</summary>
		/// <returns>List with all the entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The header, section and lookup entities are saved before this item, so their keys
			// exist when its foreign keys are written. Unset navigators are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_catalogHeader!=null)
			{
				toReturn.Add(_catalogHeader);
			}
			if(_catalogSection!=null)
			{
				toReturn.Add(_catalogSection);
			}
			if(_dangerousGoodsLookup!=null)
			{
				toReturn.Add(_dangerousGoodsLookup);
			}
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which store entities which are in an m:n relation with this entity.</summary>
		/// <returns>List with all the m:n entity collections this entity has a relation to.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Both 1:n collections are returned, and they are created when they are first
			// accessed.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CatalogSupItems);
			toReturn.Add(VesInventories);

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it holds items and this entity is not marked
				// for deletion; otherwise null is written. An empty collection therefore comes
				// back as null and is created again on first access.
				info.AddValue("_catalogSupItems", ((_catalogSupItems!=null) && (_catalogSupItems.Count>0) && !this.MarkedForDeletion)?_catalogSupItems:null);
				info.AddValue("_vesInventories", ((_vesInventories!=null) && (_vesInventories.Count>0) && !this.MarkedForDeletion)?_vesInventories:null);
				// The related entities of an entity marked for deletion are not serialized, so a
				// deleted entity travels without its graph.
				info.AddValue("_catalogHeader", (!this.MarkedForDeletion?_catalogHeader:null));
				info.AddValue("_catalogSection", (!this.MarkedForDeletion?_catalogSection:null));
				info.AddValue("_dangerousGoodsLookup", (!this.MarkedForDeletion?_dangerousGoodsLookup:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
			}
			// The base data is added after this class's own values, on both the Fast and the
			// normal path.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the List of IEntityRelation objects which represent the relations this entity has (so not inherited ones) with other entities.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CatalogItemRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CatalogSupItems'</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogSupItems()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket filters on this item's current CidId. For a new item whose key has not
			// been generated yet, that value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogSupItemFields.CidId, null, ComparisonOperator.Equal, this.CidId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesInventories'</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryFields.CidId, null, ComparisonOperator.Equal, this.CidId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CatalogHeader'</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogHeaderFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CatalogSection'</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogSection()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogSectionFields.CgsId, null, ComparisonOperator.Equal, this.CgsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'DangerousGoodsLookup'</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDangerousGoodsLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DangerousGoodsLookupFields.DglId, null, ComparisonOperator.Equal, this.DglId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmAttributeLookup'</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The lookup is matched on its MlaId against this item's MlaIdShelfLifeDuration.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdShelfLifeDuration));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared factory cache, not from a new instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(CatalogItemEntityFactory));
		}
		
		/// <summary>Adds the member entity collections with Entity instances currently in the parameter queue, to their own collection</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order here must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: sup items first, then inventories. A different
			// order would cast a collection to the wrong type.
			collectionsQueue.Enqueue(_catalogSupItems);
			collectionsQueue.Enqueue(_vesInventories);
		}

		/// <summary>Gets the member entity collections from the queue specified and assigns them to their appropriate member collection.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order the collections were queued; a null from the queue leaves
			// that collection unset.
			_catalogSupItems = (EntityCollection<CatalogSupItemEntity>)collectionsQueue.Dequeue();
			_vesInventories = (EntityCollection<VesInventoryEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether there are petrsisted member entity collections present</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True when either collection has been created, even if it is empty.
			toReturn |= _catalogSupItems != null;
			toReturn |= _vesInventories != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue of member entity collections which that have to be fetched per entity collection which is required for this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from the required queue per collection, in the same order, so the
			// queue must hold two flags for this class. A false flag queues null instead of a new
			// collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CatalogSupItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogSupItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesInventoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryEntityFactory))) : null);
		}

		/// <summary> Gets all related data objects and returns it in a dictionary, with as key the name of the object set and in value the object(s) set itself.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// The dictionary holds an entry for every navigator, including those whose value is
			// null.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CatalogHeader", _catalogHeader);
			toReturn.Add("CatalogSection", _catalogSection);
			toReturn.Add("DangerousGoodsLookup", _dangerousGoodsLookup);
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("CatalogSupItems", _catalogSupItems);
			toReturn.Add("VesInventories", _vesInventories);
			return toReturn;
		}

        #region Custom Property Hashtable Setup
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so the completion hook
			// sees the injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Creates and adds custom property info to the three property info Hashtables which are used in LLBLGen Pro's Dynamic Queries.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor. Every field gets an empty property table, and
			// the type-level table stays empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CertificateName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CertificateRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CgsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CidDiscontinued", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CidEanNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CidEquipmentPartDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CidEquivalentNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CidHeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CidId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CidImageUrl", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// The key is spelled CidLebgth, the same as the property and the mapped column, so it
			// has to stay that way.
			_fieldsCustomProperties.Add("CidLebgth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CidPackSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CidShelfLifeDuration", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CidVolume", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CidWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CidWidth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComponentName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DglId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrawingPos", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HarmonizedNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HarmonizedWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InternalRefNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDangerousGoods", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MakersRef", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdShelfLifeDuration", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunIdLengthWidthHeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunIdPackSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunIdVolume", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunIdWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PartName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlateSheetNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}
		#endregion
	
		/// <summary> Removes the sync logic for member _catalogHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCatalogHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// Removes the property-changed handler, clears the relation, and can notify the
			// header's CatalogItems side and reset CatId. The member is set to null afterwards
			// whatever the flags are.
			base.PerformDesetupSyncRelatedEntity( _catalogHeader, new PropertyChangedEventHandler( OnCatalogHeaderPropertyChanged ), "CatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogItemRelations.CatalogHeaderEntityUsingCatIdStatic, true, signalRelatedEntity, "CatalogItems", resetFKFields, new int[] { (int)CatalogItemFieldIndex.CatId } );		
			_catalogHeader = null;
		}
		
		/// <summary> setups the sync logic for member _catalogHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCatalogHeader(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, so the handler is not attached twice.
			if(_catalogHeader==relatedEntity)
			{
				return;
			}
			// The old header is detached first, with its side signalled and CatId reset. The new
			// header's key is then applied through the sync setup below.
			DesetupSyncCatalogHeader(true, true);
			_catalogHeader = (CatalogHeaderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _catalogHeader, new PropertyChangedEventHandler( OnCatalogHeaderPropertyChanged ), "CatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogItemRelations.CatalogHeaderEntityUsingCatIdStatic, true, new string[] {  } );
		}
		
		
		
		/// <summary>Event handler which will be called when a property which requires a reset of the current sync related entities is changed.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The arguments for the event</param>
		private void OnCatalogHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No header property triggers a resync; only the default case exists.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _catalogSection</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCatalogSection(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as the header: detach, drop the handler, optionally signal and reset
			// CgsId, then clear the member.
			base.PerformDesetupSyncRelatedEntity( _catalogSection, new PropertyChangedEventHandler( OnCatalogSectionPropertyChanged ), "CatalogSection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogItemRelations.CatalogSectionEntityUsingCgsIdStatic, true, signalRelatedEntity, "CatalogItems", resetFKFields, new int[] { (int)CatalogItemFieldIndex.CgsId } );		
			_catalogSection = null;
		}
		
		/// <summary> setups the sync logic for member _catalogSection</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCatalogSection(IEntityCore relatedEntity)
		{
			// The same instance is ignored, which avoids attaching a duplicate handler.
			if(_catalogSection==relatedEntity)
			{
				return;
			}
			// The old section is detached and CgsId reset before the new section is attached.
			DesetupSyncCatalogSection(true, true);
			_catalogSection = (CatalogSectionEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _catalogSection, new PropertyChangedEventHandler( OnCatalogSectionPropertyChanged ), "CatalogSection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogItemRelations.CatalogSectionEntityUsingCgsIdStatic, true, new string[] {  } );
		}
		
		
		
		/// <summary>Event handler which will be called when a property which requires a reset of the current sync related entities is changed.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The arguments for the event</param>
		private void OnCatalogSectionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _dangerousGoodsLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDangerousGoodsLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the dangerous goods lookup, optionally resetting DglId, and always clears
			// the member.
			base.PerformDesetupSyncRelatedEntity( _dangerousGoodsLookup, new PropertyChangedEventHandler( OnDangerousGoodsLookupPropertyChanged ), "DangerousGoodsLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogItemRelations.DangerousGoodsLookupEntityUsingDglIdStatic, true, signalRelatedEntity, "CatalogItems", resetFKFields, new int[] { (int)CatalogItemFieldIndex.DglId } );		
			_dangerousGoodsLookup = null;
		}
		
		/// <summary> setups the sync logic for member _dangerousGoodsLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDangerousGoodsLookup(IEntityCore relatedEntity)
		{
			// The same instance is ignored.
			if(_dangerousGoodsLookup==relatedEntity)
			{
				return;
			}
			// The previous lookup is detached and DglId reset before the new one is linked.
			DesetupSyncDangerousGoodsLookup(true, true);
			_dangerousGoodsLookup = (DangerousGoodsLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _dangerousGoodsLookup, new PropertyChangedEventHandler( OnDangerousGoodsLookupPropertyChanged ), "DangerousGoodsLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogItemRelations.DangerousGoodsLookupEntityUsingDglIdStatic, true, new string[] {  } );
		}
		
		
		
		/// <summary>Event handler which will be called when a property which requires a reset of the current sync related entities is changed.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The arguments for the event</param>
		private void OnDangerousGoodsLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the shelf life lookup, optionally resetting MlaIdShelfLifeDuration, and
			// always clears the member.
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogItemRelations.PpmAttributeLookupEntityUsingMlaIdShelfLifeDurationStatic, true, signalRelatedEntity, "CatalogItems", resetFKFields, new int[] { (int)CatalogItemFieldIndex.MlaIdShelfLifeDuration } );		
			_ppmAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// The same instance is ignored.
			if(_ppmAttributeLookup==relatedEntity)
			{
				return;
			}
			// The previous lookup is detached and MlaIdShelfLifeDuration reset before the new one
			// is linked.
			DesetupSyncPpmAttributeLookup(true, true);
			_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogItemRelations.PpmAttributeLookupEntityUsingMlaIdShelfLifeDurationStatic, true, new string[] {  } );
		}
		
		
		
		/// <summary>Event handler which will be called when a property which requires a reset of the current sync related entities is changed.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The arguments for the event</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order is fixed. Fields must exist before the validator is assigned and the
			// members are set up, and OnInitialized runs last.
			OnInitializing();
			// With no fields passed in, a fresh field set is created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary>Returns a new CatalogItemRelations instance with the relations the type CatalogItem has.</summary>
		public static CatalogItemRelations Relations
		{
			// Each access builds a new relations object, so callers should keep a reference if
			// they reuse it.
			get	{ return new CatalogItemRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <returns>The custom properties for this entity type.</returns>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CatalogSupItem' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogSupItems { get { return new PrefetchPathElement2(new EntityCollection<CatalogSupItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogSupItemEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogSupItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupItemEntity, 0, null, null, null, null, "CatalogSupItems", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesInventory' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesInventories { get { return new PrefetchPathElement2(new EntityCollection<VesInventoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, 0, null, null, null, null, "VesInventories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CatalogHeader' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogHeader { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CatalogHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity, 0, null, null, null, null, "CatalogHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CatalogSection' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogSection { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CatalogSectionEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogSection")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSectionEntity, 0, null, null, null, null, "CatalogSection", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DangerousGoodsLookup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDangerousGoodsLookup { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DangerousGoodsLookupEntityFactory))), (IEntityRelation)GetRelationsForField("DangerousGoodsLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DangerousGoodsLookupEntity, 0, null, null, null, null, "DangerousGoodsLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmAttributeLookup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>CustomProperties are used by LLBLGen Pro internally, and by code-besides for example a Dynamic Query Engine(which should use the ObjectDefinition elements instead).</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties for the fields for this entity type.</summary>
		/// <remarks>CustomProperties are used by LLBLGen Pro internally, and by code-besides for example a Dynamic Query Engine (which should use the ObjectDefinition elements instead).</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties for the fields for this entity.</summary>
		/// <remarks>CustomProperties are used by LLBLGen Pro internally, and by code-besides for example a Dynamic Query Engine.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The CatId property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."CatId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CatId
		{
			// CatId is a non-nullable column that is also flagged as part of the key. Since the
			// generator only acts when there is exactly one key field, a key with both CatId and
			// CidId would never be generated.
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.CatId, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.CatId, value); }
		}

		/// <summary>The CertificateName property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."CertificateName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CertificateName
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.CertificateName, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.CertificateName, value); }
		}

		/// <summary>The CertificateRequired property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."CertificateRequired".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> CertificateRequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CatalogItemFieldIndex.CertificateRequired, false); }
			set	{ SetValue((int)CatalogItemFieldIndex.CertificateRequired, value); }
		}

		/// <summary>The CgsId property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."CgsId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CgsId
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.CgsId, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.CgsId, value); }
		}

		/// <summary>The CidDiscontinued property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."CidDiscontinued".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> CidDiscontinued
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CatalogItemFieldIndex.CidDiscontinued, false); }
			set	{ SetValue((int)CatalogItemFieldIndex.CidDiscontinued, value); }
		}

		/// <summary>The CidEanNo property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."CidEanNo".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CidEanNo
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.CidEanNo, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.CidEanNo, value); }
		}

		/// <summary>The CidEquipmentPartDescription property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."CidEquipmentPartDescription".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CidEquipmentPartDescription
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.CidEquipmentPartDescription, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.CidEquipmentPartDescription, value); }
		}

		/// <summary>The CidEquivalentNumber property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."CidEquivalentNumber".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CidEquivalentNumber
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.CidEquivalentNumber, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.CidEquivalentNumber, value); }
		}

		/// <summary>The CidHeight property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."CidHeight".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> CidHeight
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CatalogItemFieldIndex.CidHeight, false); }
			set	{ SetValue((int)CatalogItemFieldIndex.CidHeight, value); }
		}

		/// <summary>The CidId property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."CidId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CidId
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.CidId, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.CidId, value); }
		}

		/// <summary>The CidImageUrl property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."CidImageUrl".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 200, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CidImageUrl
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.CidImageUrl, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.CidImageUrl, value); }
		}

		/// <summary>The CidLebgth property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."CidLebgth".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> CidLebgth
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CatalogItemFieldIndex.CidLebgth, false); }
			set	{ SetValue((int)CatalogItemFieldIndex.CidLebgth, value); }
		}

		/// <summary>The CidPackSize property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."CidPackSize".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual Nullable<System.Decimal> CidPackSize
		{
			// The column is not nullable, but the property is Nullable<decimal>. A null left here
			// is accepted by the entity and only rejected when the row is written.
			get { return (Nullable<System.Decimal>)GetValue((int)CatalogItemFieldIndex.CidPackSize, false); }
			set	{ SetValue((int)CatalogItemFieldIndex.CidPackSize, value); }
		}

		/// <summary>The CidShelfLifeDuration property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."CidShelfLifeDuration".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> CidShelfLifeDuration
		{
			get { return (Nullable<System.Int32>)GetValue((int)CatalogItemFieldIndex.CidShelfLifeDuration, false); }
			set	{ SetValue((int)CatalogItemFieldIndex.CidShelfLifeDuration, value); }
		}

		/// <summary>The CidVolume property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."CidVolume".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> CidVolume
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CatalogItemFieldIndex.CidVolume, false); }
			set	{ SetValue((int)CatalogItemFieldIndex.CidVolume, value); }
		}

		/// <summary>The CidWeight property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."CidWeight".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> CidWeight
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CatalogItemFieldIndex.CidWeight, false); }
			set	{ SetValue((int)CatalogItemFieldIndex.CidWeight, value); }
		}

		/// <summary>The CidWidth property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."CidWidth".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> CidWidth
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CatalogItemFieldIndex.CidWidth, false); }
			set	{ SetValue((int)CatalogItemFieldIndex.CidWidth, value); }
		}

		/// <summary>The ComponentName property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."ComponentName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 100, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ComponentName
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.ComponentName, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.ComponentName, value); }
		}

		/// <summary>The CreatedBy property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 100, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.CreatedBy, value); }
		}

		/// <summary>The CreatedOn property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime CreatedOn
		{
			// The cast is to a non-nullable DateTime while the column is nullable, so reading this
			// on an entity whose CreatedOn is null can fail. Saving through the audit code fills
			// it for new entities.
			get { return (System.DateTime)GetValue((int)CatalogItemFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.CreatedOn, value); }
		}

		/// <summary>The Description property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."Description".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 254, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.Description, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.Description, value); }
		}

		/// <summary>The DglId property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."DglId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DglId
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.DglId, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.DglId, value); }
		}

		/// <summary>The DrawingPos property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."DrawingPos".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 100, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DrawingPos
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.DrawingPos, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.DrawingPos, value); }
		}

		/// <summary>The HarmonizedNumber property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."HarmonizedNumber".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String HarmonizedNumber
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.HarmonizedNumber, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.HarmonizedNumber, value); }
		}

		/// <summary>The HarmonizedWeight property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."HarmonizedWeight".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> HarmonizedWeight
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CatalogItemFieldIndex.HarmonizedWeight, false); }
			set	{ SetValue((int)CatalogItemFieldIndex.HarmonizedWeight, value); }
		}

		/// <summary>The InternalRefNo property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."InternalRefNo".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String InternalRefNo
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.InternalRefNo, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.InternalRefNo, value); }
		}

		/// <summary>The IsDangerousGoods property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."IsDangerousGoods".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> IsDangerousGoods
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CatalogItemFieldIndex.IsDangerousGoods, false); }
			set	{ SetValue((int)CatalogItemFieldIndex.IsDangerousGoods, value); }
		}

		/// <summary>The IsDeleted property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."IsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> IsDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CatalogItemFieldIndex.IsDeleted, false); }
			set	{ SetValue((int)CatalogItemFieldIndex.IsDeleted, value); }
		}

		/// <summary>The MakersRef property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."MakersRef".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MakersRef
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.MakersRef, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.MakersRef, value); }
		}

		/// <summary>The MlaIdShelfLifeDuration property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."MlaIdShelfLifeDuration".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MlaIdShelfLifeDuration
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.MlaIdShelfLifeDuration, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.MlaIdShelfLifeDuration, value); }
		}

		/// <summary>The MunId property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."MunId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MunId
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.MunId, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.MunId, value); }
		}

		/// <summary>The MunIdLengthWidthHeight property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."MunIdLengthWidthHeight".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MunIdLengthWidthHeight
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.MunIdLengthWidthHeight, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.MunIdLengthWidthHeight, value); }
		}

		/// <summary>The MunIdPackSize property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."MunIdPackSize".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MunIdPackSize
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.MunIdPackSize, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.MunIdPackSize, value); }
		}

		/// <summary>The MunIdVolume property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."MunIdVolume".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MunIdVolume
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.MunIdVolume, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.MunIdVolume, value); }
		}

		/// <summary>The MunIdWeight property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."MunIdWeight".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MunIdWeight
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.MunIdWeight, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.MunIdWeight, value); }
		}

		/// <summary>The PartName property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."PartName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PartName
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.PartName, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.PartName, value); }
		}

		/// <summary>The PlateSheetNumber property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."PlateSheetNumber".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PlateSheetNumber
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.PlateSheetNumber, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.PlateSheetNumber, value); }
		}

		/// <summary>The Rowguid property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is not nullable and is not filled by the save logic here, so it must be
			// given a value somewhere else before insert.
			get { return (System.Guid)GetValue((int)CatalogItemFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.Rowguid, value); }
		}

		/// <summary>The UpdatedBy property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 100, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CatalogItemFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.UpdatedBy, value); }
		}

		/// <summary>The UpdatedOn property of the Entity CatalogItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogItem"."UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime UpdatedOn
		{
			// The same cast applies to UpdatedOn, which the audit code sets on every save unless
			// auditing is bypassed.
			get { return (System.DateTime)GetValue((int)CatalogItemFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CatalogItemFieldIndex.UpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'CatalogSupItemEntity' which has a 1:n relation to this entity.</summary>
		[TypeContainedAttribute(typeof(CatalogSupItemEntity))]
		public virtual EntityCollection<CatalogSupItemEntity> CatalogSupItems { get { return GetOrCreateEntityCollection<CatalogSupItemEntity, CatalogSupItemEntityFactory>("CatalogItem", true, false, ref _catalogSupItems); } }

		/// <summary>Gets / sets related entity of type 'VesInventoryEntity' which has a 1:n relation to this entity.</summary>
		[TypeContainedAttribute(typeof(VesInventoryEntity))]
		public virtual EntityCollection<VesInventoryEntity> VesInventories { get { return GetOrCreateEntityCollection<VesInventoryEntity, VesInventoryEntityFactory>("CatalogItem", true, false, ref _vesInventories); } }

		/// <summary>Gets / sets related entity of type 'CatalogHeaderEntity' which has a m:1 relation to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CatalogHeaderEntity CatalogHeader
		{
			get { return _catalogHeader; }
			set
			{
				// During deserialization the sync is set up directly, without the navigator logic
				// that would signal the other side and touch the FK fields of a half-built graph.
				if(IsDeserializing)
				{
					SetupSyncCatalogHeader(value);
				}
				else
				{
					// Outside deserialization the navigator updates both sides. The header's
					// CatalogItems collection is changed and CatId follows the new header.
					SetSingleRelatedEntityNavigator(value, "CatalogItems", "CatalogHeader", _catalogHeader, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CatalogSectionEntity' which has a m:1 relation to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CatalogSectionEntity CatalogSection
		{
			get { return _catalogSection; }
			set
			{
				// Deserialization bypasses the navigator, as for the header.
				if(IsDeserializing)
				{
					SetupSyncCatalogSection(value);
				}
				else
				{
					// Updates the section's CatalogItems collection and CgsId.
					SetSingleRelatedEntityNavigator(value, "CatalogItems", "CatalogSection", _catalogSection, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'DangerousGoodsLookupEntity' which has a m:1 relation to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DangerousGoodsLookupEntity DangerousGoodsLookup
		{
			get { return _dangerousGoodsLookup; }
			set
			{
				// Deserialization bypasses the navigator.
				if(IsDeserializing)
				{
					SetupSyncDangerousGoodsLookup(value);
				}
				else
				{
					// Updates the lookup's CatalogItems collection and DglId.
					SetSingleRelatedEntityNavigator(value, "CatalogItems", "DangerousGoodsLookup", _dangerousGoodsLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has a m:1 relation to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				// Deserialization bypasses the navigator.
				if(IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					// Updates the lookup's CatalogItems collection and MlaIdShelfLifeDuration.
					SetSingleRelatedEntityNavigator(value, "CatalogItems", "PpmAttributeLookup", _ppmAttributeLookup, true); 
				}
			}
		}

        /// <summary>
        /// Gets the inheritance hierarchy type for this Entity. If this Entity doesn't have a hierarchy, it returns InheritanceHierarchyType.None
        /// </summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

        /// <summary>
        /// Gets a value indicating whether this instance is a subtype
        /// </summary>
        protected override bool LLBLGenProIsSubType { get {return false; }}

        /// <summary>
        /// Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.
        /// </summary>
        [Browsable(false),XmlIgnore]
        protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogItemEntity; }} 

        /// <summary>Called after the entity is initialized (after all constructors have run).</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        #region Nested Class MemberNames

        /// <summary>Container for the names of navigators.</summary>
        public static class MemberNames
        {
            /// <summary>Member name CatalogHeader.</summary>
            public static readonly string CatalogHeader = "CatalogHeader";
            /// <summary>Member name CatalogSection.</summary>
            public static readonly string CatalogSection = "CatalogSection";
            /// <summary>Member name DangerousGoodsLookup.</summary>
            public static readonly string DangerousGoodsLookup = "DangerousGoodsLookup";
            /// <summary>Member name PpmAttributeLookup.</summary>
            public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
            /// <summary>Member name CatalogSupItems.</summary>
            public static readonly string CatalogSupItems = "CatalogSupItems";
            /// <summary>Member name VesInventories.</summary>
            public static readonly string VesInventories = "VesInventories";

        }
        #endregion

    }
}
