using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PTOMCategoryTypeToPpmvesComponent'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public partial class PTOMCategoryTypeToPpmvesComponentEntity : CommonEntityBase
  {
    #region Class Member Declarations
    private global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PTOMCategoryEntity _pTOMCategory;
    private global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PTOMTypeEntity _pTOMType;
    private global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselComponentEntity _vesselComponent;
    /// <summary>
    /// One dictionary per entity type, shared by all instances; filled once by the static
    /// constructor.
    /// </summary>
    private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
    private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
    /// <summary>
    /// Rules are keyed by field name; ValidateThis runs every entry and records an error under that
    /// key for each non-empty message.
    /// </summary>
    private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
    private bool _isValid;

    #endregion

    /// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
    static PTOMCategoryTypeToPpmvesComponentEntity()
    {
      // Must run before any instance exists, because CustomProperties and FieldsCustomProperties
      // hand out these static dictionaries directly.
      SetupCustomPropertyHashtables();
    }

    /// <summary> CTor</summary>
    public PTOMCategoryTypeToPpmvesComponentEntity():base("PTOMCategoryTypeToPpmvesComponentEntity")
    {
      InitClassEmpty(null, null);
    }

    /// <summary> CTor</summary>
    /// <param name="fields">Fields object to set as the fields for this entity.</param>
    public PTOMCategoryTypeToPpmvesComponentEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("PTOMCategoryTypeToPpmvesComponentEntity")
    {
      InitClassEmpty(null, fields);
    }

    /// <summary> CTor</summary>
    /// <param name="validator">The custom validator object for this PTOMCategoryTypeToPpmvesComponentEntity</param>
    public PTOMCategoryTypeToPpmvesComponentEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PTOMCategoryTypeToPpmvesComponentEntity")
    {
      InitClassEmpty(validator, null);
    }

    /// <summary> CTor</summary>
    /// <param name="tcmId">PK value for PTOMCategoryTypeToPpmvesComponent which data should be fetched into this PTOMCategoryTypeToPpmvesComponent object</param>
    public PTOMCategoryTypeToPpmvesComponentEntity(System.String tcmId):base("PTOMCategoryTypeToPpmvesComponentEntity")
    {
      InitClassEmpty(null, null);
      // Setting TcmId only fills the key field; nothing here fetches the row, so the entity stays
      // new until an adapter fills it.
      TcmId = tcmId;
    }

    /// <summary> CTor</summary>
    /// <param name="tcmId">PK value for PTOMCategoryTypeToPpmvesComponent which data should be fetched into this PTOMCategoryTypeToPpmvesComponent object</param>
    /// <param name="validator">The custom validator object for this PTOMCategoryTypeToPpmvesComponentEntity</param>
    public PTOMCategoryTypeToPpmvesComponentEntity(System.String tcmId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PTOMCategoryTypeToPpmvesComponentEntity")
    {
      InitClassEmpty(validator, null);
      TcmId = tcmId;
    }

    /// <summary>Protected constructor for deserialization.</summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected PTOMCategoryTypeToPpmvesComponentEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
      // Readonly field initializers do not run for the serialization constructor, so the rule
      // dictionary is created here again to keep ValidateThis from hitting null.
      _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
            // With Fast optimization the related entities are not written by GetObjectData, so
            // they are not read back here either; both sides must test the same setting.
            if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
            {
                _pTOMCategory = (global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PTOMCategoryEntity)info.GetValue("_pTOMCategory", typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PTOMCategoryEntity));
				if(_pTOMCategory!=null)
				{
					// Re-subscribe to AfterSave on each restored related entity, since event
					// subscriptions are not carried across serialization.
					_pTOMCategory.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
                _pTOMType = (global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PTOMTypeEntity)info.GetValue("_pTOMType", typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PTOMTypeEntity));
				if(_pTOMType!=null)
				{
					_pTOMType.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
                _vesselComponent = (global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselComponentEntity)info.GetValue("_vesselComponent", typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselComponentEntity));
				if(_vesselComponent!=null)
				{
					_vesselComponent.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				// Runs only after all three references are restored, so the fixup sees the full
				// related graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
    }


			/// <summary>Performs the desync setup when a FK field of a related entity changed and that related entity is not available anymore. This method looks at the passed in fieldIndex
			/// and based on that index it will setup the reset on itself.</summary>
			/// <param name="fieldIndex">Index of the field.</param>
			protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
			{
				// Each foreign key field maps to exactly one related entity; changing a key drops
				// the in-memory reference so it cannot disagree with the new key value.
				switch((PTOMCategoryTypeToPpmvesComponentFieldIndex)fieldIndex)
				{
					case PTOMCategoryTypeToPpmvesComponentFieldIndex.CatId:
						// Signals the related entity but does not reset the FK field, because the
						// caller has just set that field to its new value.
						DesetupSyncPTOMCategory(true, false);
						break;
					case PTOMCategoryTypeToPpmvesComponentFieldIndex.PgrId:
						DesetupSyncVesselComponent(true, false);
						break;
					case PTOMCategoryTypeToPpmvesComponentFieldIndex.TypId:
						DesetupSyncPTOMType(true, false);
						break;
					default:
						// Fields that are not foreign keys fall through to the base behaviour.
						base.PerformDesyncSetupFKFieldChange(fieldIndex);
						break;
				}
			}

    /// <summary> Sets the related entity property to the entity specified. </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="entity">The entity.</param>
    protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
    {
	    // Names must match the navigator property names exactly; an unknown name goes to the
	    // partial hook instead of being ignored.
	    switch(propertyName)
	    {
            case "PTOMCategory":
                this.PTOMCategory = (global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PTOMCategoryEntity)entity;
                break;
            case "PTOMType":
                this.PTOMType = (global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PTOMTypeEntity)entity;
                break;
            case "VesselComponent":
                this.VesselComponent = (global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselComponentEntity)entity;
                break;
            default:
				this.OnSetRelatedEntityProperty(propertyName, entity);
	            break;
        }
    }

		/// <summary>Gets the relations for a field. Used by the property mapped field to entity code to fetch the right
		/// relations while setting related entities. This code is concrete per Entity Per Type.</summary>
		/// <remarks>Relations returned are from the point of view of this entity (the entity hosting this field) </remarks>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return PTOMCategoryTypeToPpmvesComponentEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for a field. Used by the property mapped field to entity code to fetch the right
		/// relations while setting related entities. This code is concrete per Entity Per Type.</summary>
		/// <remarks>Relations returned are from the point of view of this entity (the entity hosting this field) </remarks>
		internal static new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(System.String fieldName)
		{
            SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
            // An unknown field name returns an empty collection, not null, so callers indexing [0]
            // will throw on a bad name.
            switch(fieldName)
            {
                case "PTOMCategory":
                    toReturn.Add(Relations.PTOMCategoryEntityUsingCatId);
                    break;
                case "PTOMType":
                    toReturn.Add(Relations.PTOMTypeEntityUsingTypId);
                    break;
                case "VesselComponent":
                    toReturn.Add(Relations.VesselComponentEntityUsingPgrId);
                    break;
                default:
                    break;
            }
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the entire entity has any one way relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Always zero: this entity has no one-way relations of its own, so the answer comes
			// from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PTOMCategory":
					SetupSyncPTOMCategory(relatedEntity);
					break;
				case "PTOMType":
					SetupSyncPTOMType(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PTOMCategory":
					// Unlike the FK-change path, this resets the CatId field so the key does not
					// keep pointing at the removed entity.
					DesetupSyncPTOMCategory(false, true);
					break;
				case "PTOMType":
					DesetupSyncPTOMType(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on. These entities should be saved before this entity is saved. It will only return entities which are currently in memory</summary>
		/// <returns>List with entities this entity depends on, which are in memory.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Empty on purpose within this class: nothing here is saved before this entity.
			return toReturn;
		}


		/// <summary>Gets a list of all entities which depend on this entity. These entities should be saved after this entity is saved. It will only return entities which are currently in memory</summary>
		/// <returns>List with entities which depend on this entity, which are in memory.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Null references are skipped, so only related entities currently held in memory are
			// returned.
			if(_pTOMCategory!=null)
			{
				toReturn.Add(_pTOMCategory);
			}
			if(_pTOMType!=null)
			{
				toReturn.Add(_pTOMType);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all member entity collections (list of entities with 1:n relations) in this entity. </summary>
		/// <returns>List with member entity collections (list of entities with 1:n relations) in this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

	/// <summary>Performs the serialization of this entity object using the .NET Framework serialization routines</summary>
	/// <param name="info">Serialization info object.</param>
	/// <param name="context">Serialization context.</param>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
		    if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
                // A record marked for deletion is serialized without its related entities, so
                // deleting it does not drag the related graph along.
                info.AddValue("_pTOMCategory", (!this.MarkedForDeletion?_pTOMCategory:null));
                info.AddValue("_pTOMType", (!this.MarkedForDeletion?_pTOMType:null));
                info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
			}
			// Base data is written after the related fields; the order of AddValue calls does not
			// matter since reads are by name.
			base.GetObjectData(info, context);
		}
		
		/// <summary> Returns the list of all relations of this entity.</summary>
		/// <returns> IEntityRelation[] containing the list of relations this entity has.</returns>
		/// <remarks> Is a wrapper for static field, as virtual statics are not possible.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.PTOMCategoryTypeToPpmvesComponentRelations().GetAllRelations();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoPTOMCategory
		/// <summary>Gets the IRelationPredicateBucket object for the referenced entity (if any) based on this entity, to build a predicate expression.</summary>
		/// <returns>Bucket with a relation and a predicate which is based on the relation, and when filled will result in a predicate targeted at the sub type of the referenced entity.</returns>
		/// <remarks>Infra structure method, used for lazy loading.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPTOMCategory() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters the related table by this entity's CatId; a null CatId yields a predicate
			// that matches no category by equality.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMCategoryFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return toReturn;	
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoPTOMType
		/// <summary>Gets the IRelationPredicateBucket object for the referenced entity (if any) based on this entity, to build a predicate expression.</summary>
		/// <returns>Bucket with a relation and a predicate which is based on the relation, and when filled will result in a predicate targeted at the sub type of the referenced entity.</returns>
		/// <remarks>Infra structure method, used for lazy loading.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPTOMType() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMTypeFields.TypId, null, ComparisonOperator.Equal, this.TypId));
			return toReturn;	
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoVesselComponent
		/// <summary>Gets the IRelationPredicateBucket object for the referenced entity (if any) based on this entity, to build a predicate expression.</summary>
		/// <returns>Bucket with a relation and a predicate which is based on the relation, and when filled will result in a predicate targeted at the sub type of the referenced entity.</returns>
		/// <remarks>Infra structure method, used for lazy loading.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return toReturn;	
		}
		// __LLBLGENPRO_USER_CODE_REGION_END


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so repeated calls reuse one factory instance
			// per type.
			return EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryTypeToPpmvesComponentEntityFactory));
		}
		/// <summary>Adds the member collections to queue specified.</summary>
		/// <param name="collectionsQueue">Queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member entity collections from queue specified.</summary>
		/// <param name="collectionsQueue">Queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Will determine if any of the member entity collections are populated.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This entity owns no 1:n collections, so only the base can report populated ones.
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">Queue to add the collections to.</param>
		/// <param name="requiredQueue">Queue determining if a collection is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Creates new, empty instances of all of the related entities which are stored by direct reference in this entity</summary>
		/// <returns> Dictionary with one or more keys, the keys are all single character keys. For every key there is one related entity returned, which
		/// is returned inside the IEntity interface.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Entries may be null when a related entity has not been loaded or set.
			toReturn.Add("PTOMCategory", _pTOMCategory);
			toReturn.Add("PTOMType", _pTOMType);
			toReturn.Add("VesselComponent", _vesselComponent);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
		    // DI property injection			
		    this.PerformDependencyInjection();

  			OnInitClassMembersComplete();
		}


		/// <summary>Static method which setups the custom property hashtables.</summary>
		/// <remarks>Is called from the static constructor. This method is generated for those situations where a static constructor is already
		/// present in the partial class and the static constructor can therefore not be generated by the templates</remarks>
		/// <remarks>Creates new instances of the custom property hashtables, so the static constructor doesn't have to.</remarks>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets its own empty dictionary; a field missing here would make a
			// lookup by its name throw.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TypId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _pTOMCategory</summary>
		private void DesetupSyncPTOMCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array lists the FK field indexes that get reset when resetFKFields is true;
			// here only CatId.
			this.PerformDesetupSyncRelatedEntity( _pTOMCategory, new PropertyChangedEventHandler( OnPTOMCategoryPropertyChanged ), "PTOMCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPTOMCategoryTypeToPpmvesComponentRelations.PTOMCategoryEntityUsingCatIdStatic, true, signalRelatedEntity, "PtomCategoryTypeToPpmvesComponents", resetFKFields, new int[] { (int)PTOMCategoryTypeToPpmvesComponentFieldIndex.CatId } );		
			// Cleared after the base call, which needs the old reference to unhook its event
			// handler.
			_pTOMCategory = null;
		}

		/// <summary> setups the sync logic for member _pTOMCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPTOMCategory(IEntityCore relatedEntity)
		{
			// Reference equality: setting the same instance again is a no-op, avoiding an unhook
			// and re-hook that would reset CatId.
			if(_pTOMCategory==relatedEntity)
			{
				return;
			}
			// The old entity is unhooked and CatId reset before the new one is stored, so the key
			// is then synced from the new entity.
			DesetupSyncPTOMCategory(true, true);
			_pTOMCategory = (PTOMCategoryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _pTOMCategory, new PropertyChangedEventHandler( OnPTOMCategoryPropertyChanged ), "PTOMCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPTOMCategoryTypeToPpmvesComponentRelations.PTOMCategoryEntityUsingCatIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property changed events of the related entity of type 'PTOMCategory'. These events are used for raising events to a possible data binding target. </summary>
		private void OnPTOMCategoryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No property of the related entity is relayed yet; new cases go here to raise change
			// notices for bound data.
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _pTOMType</summary>
		private void DesetupSyncPTOMType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as PTOMCategory, but resets TypId.
			this.PerformDesetupSyncRelatedEntity( _pTOMType, new PropertyChangedEventHandler( OnPTOMTypePropertyChanged ), "PTOMType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPTOMCategoryTypeToPpmvesComponentRelations.PTOMTypeEntityUsingTypIdStatic, true, signalRelatedEntity, "PtomCategoryTypeToPpmvesComponents", resetFKFields, new int[] { (int)PTOMCategoryTypeToPpmvesComponentFieldIndex.TypId } );		
			_pTOMType = null;
		}

		/// <summary> setups the sync logic for member _pTOMType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPTOMType(IEntityCore relatedEntity)
		{
			if(_pTOMType==relatedEntity)
			{
				return;
			}
			DesetupSyncPTOMType(true, true);
			_pTOMType = (PTOMTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _pTOMType, new PropertyChangedEventHandler( OnPTOMTypePropertyChanged ), "PTOMType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPTOMCategoryTypeToPpmvesComponentRelations.PTOMTypeEntityUsingTypIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property changed events of the related entity of type 'PTOMType'. These events are used for raising events to a possible data binding target. </summary>
		private void OnPTOMTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _vesselComponent</summary>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as PTOMCategory, but resets PgrId.
			this.PerformDesetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPTOMCategoryTypeToPpmvesComponentRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "PtomCategoryTypeToPpmvesComponents", resetFKFields, new int[] { (int)PTOMCategoryTypeToPpmvesComponentFieldIndex.PgrId } );		
			_vesselComponent = null;
		}

		/// <summary> setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselComponent(true, true);
			_vesselComponent = (VesselComponentEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPTOMCategoryTypeToPpmvesComponentRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property changed events of the related entity of type 'VesselComponent'. These events are used for raising events to a possible data binding target. </summary>
		private void OnVesselComponentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PTOMCategoryTypeToPpmvesComponentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// When fields are supplied they are used as given; otherwise a fresh empty field set
			// is built for a new entity.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no custom validator.
			this.Validator = validator;
			InitClassMembers();


			// OnInitialized runs last, after fields and members are in place.
			OnInitialized();
		}
				
		/// <summary>Returns the relations factory for the relations this entity has.</summary>
		public static new RelationClasses.PTOMCategoryTypeToPpmvesComponentRelations Relations
		{
			// Returns a new relations object on every call; callers should not rely on identity
			// between calls.
			get	{ return new RelationClasses.PTOMCategoryTypeToPpmvesComponentRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element object which will load the related entities specified in this prefetch path, related to the entity type 
		/// PTOMCategoryTypeToPpmvesComponentEntity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPTOMCategory
		{
			get 
			{ 
				// Index [0] relies on GetRelationsForField returning exactly one relation for
				// "PTOMCategory".
				return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("PTOMCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryTypeToPpmvesComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryEntity, 0, null, null, null, null, "PTOMCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Returns a prefetch path element object which will load the related entities specified in this prefetch path, related to the entity type 
		/// PTOMCategoryTypeToPpmvesComponentEntity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPTOMType
		{
			get 
			{ 
				return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PTOMType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryTypeToPpmvesComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMTypeEntity, 0, null, null, null, null, "PTOMType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Returns a prefetch path element object which will load the related entities specified in this prefetch path, related to the entity type 
		/// PTOMCategoryTypeToPpmvesComponentEntity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent
		{
			get 
			{ 
				return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryTypeToPpmvesComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Custom Implemented Property, calls into the base class to get the value for the property CustomProperties</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PTOMCategoryTypeToPpmvesComponentEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Custom Implemented Property, calls into the base class to get the value for the property FieldsCustomProperties</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PTOMCategoryTypeToPpmvesComponentEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the CatId property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PTOMCategoryTypeToPpmvesComponent"."CatId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.</remarks>
		public virtual System.String CatId
		{
			// Strings come back as null when the database value is NULL.
			get { return (System.String)GetValue((int)PTOMCategoryTypeToPpmvesComponentFieldIndex.CatId, true); }
			set	{ SetValue((int)PTOMCategoryTypeToPpmvesComponentFieldIndex.CatId, value); }
		}

		/// <summary> Gets / sets the value of the PgrId property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PTOMCategoryTypeToPpmvesComponent"."PGRID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.</remarks>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)PTOMCategoryTypeToPpmvesComponentFieldIndex.PgrId, true); }
			set	{ SetValue((int)PTOMCategoryTypeToPpmvesComponentFieldIndex.PgrId, value); }
		}

		/// <summary> Gets / sets the value of the Rowguid property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PTOMCategoryTypeToPpmvesComponent"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			// Value type cast: reading before a value exists depends on what GetValue returns for
			// an unset field.
			get { return (System.Guid)GetValue((int)PTOMCategoryTypeToPpmvesComponentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PTOMCategoryTypeToPpmvesComponentFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the TcmCreatedBy property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PTOMCategoryTypeToPpmvesComponent"."TCM_CREATEDBY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.</remarks>
		public virtual System.String TcmCreatedBy
		{
			get { return (System.String)GetValue((int)PTOMCategoryTypeToPpmvesComponentFieldIndex.TcmCreatedBy, true); }
			set	{ SetValue((int)PTOMCategoryTypeToPpmvesComponentFieldIndex.TcmCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the TcmCreatedOn property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PTOMCategoryTypeToPpmvesComponent"."TCM_CREATEDON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime TcmCreatedOn
		{
			// Non-nullable DateTime; audit stamping on save sets it from DateTime.Now, local time.
			get { return (System.DateTime)GetValue((int)PTOMCategoryTypeToPpmvesComponentFieldIndex.TcmCreatedOn, true); }
			set	{ SetValue((int)PTOMCategoryTypeToPpmvesComponentFieldIndex.TcmCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the TcmId property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PTOMCategoryTypeToPpmvesComponent"."TCM_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 38.</remarks>
		public virtual System.String TcmId
		{
			// Key field; when null on a new entity, OnBeforeEntitySave may generate a value for
			// it.
			get { return (System.String)GetValue((int)PTOMCategoryTypeToPpmvesComponentFieldIndex.TcmId, true); }
			set	{ SetValue((int)PTOMCategoryTypeToPpmvesComponentFieldIndex.TcmId, value); }
		}

		/// <summary> Gets / sets the value of the TcmUpdatedBy property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PTOMCategoryTypeToPpmvesComponent"."TCM_UPDATEDBY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.</remarks>
		public virtual System.String TcmUpdatedBy
		{
			get { return (System.String)GetValue((int)PTOMCategoryTypeToPpmvesComponentFieldIndex.TcmUpdatedBy, true); }
			set	{ SetValue((int)PTOMCategoryTypeToPpmvesComponentFieldIndex.TcmUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the TcmUpdatedOn property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PTOMCategoryTypeToPpmvesComponent"."TCM_UPDATEDON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime TcmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PTOMCategoryTypeToPpmvesComponentFieldIndex.TcmUpdatedOn, true); }
			set	{ SetValue((int)PTOMCategoryTypeToPpmvesComponentFieldIndex.TcmUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the TypId property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PTOMCategoryTypeToPpmvesComponent"."TYPID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.</remarks>
		public virtual System.String TypId
		{
			get { return (System.String)GetValue((int)PTOMCategoryTypeToPpmvesComponentFieldIndex.TypId, true); }
			set	{ SetValue((int)PTOMCategoryTypeToPpmvesComponentFieldIndex.TypId, value); }
		}


	
		/// <summary> Gets / sets related entity of type 'PTOMCategoryEntity' which has a 1:n relation with this entity. </summary>
		[Browsable(false)]
		public virtual PTOMCategoryEntity PTOMCategory
		{
			get { return _pTOMCategory; }
			set
			{
				// During deserialization the plain sync path is used, because the other side of
				// the relation may not be rebuilt yet.
				if(base.IsDeserializing)
				{
					SetupSyncPTOMCategory(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the collection on the
					// related side and the CatId value.
					SetSingleRelatedEntityNavigator(value, "PtomCategoryTypeToPpmvesComponents", "PTOMCategory", _pTOMCategory, true);
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'PTOMTypeEntity' which has a 1:n relation with this entity. </summary>
		[Browsable(false)]
		public virtual PTOMTypeEntity PTOMType
		{
			get { return _pTOMType; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPTOMType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PtomCategoryTypeToPpmvesComponents", "PTOMType", _pTOMType, true);
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'VesselComponentEntity' which has a 1:n relation with this entity. </summary>
		[Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get { return _vesselComponent; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesselComponent(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PtomCategoryTypeToPpmvesComponents", "VesselComponent", _vesselComponent, true);
				}
			}
		}
		
	
		/// <summary> Determines which entity (sub) type is the root of this entity's type hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Determines if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryTypeToPpmvesComponentEntity; }
		}


        #region Validation
        /// <summary>
        /// Executes logic that needs to be performed after the entity has been initialized.
        /// </summary>
        protected override void OnInitialized()
        {

            base.OnInitialized();
        }

        /// <summary>
        /// Event fires after validation logic has been executed
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Performs validation logic
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }

            set
            {
                // The event fires only when the flag actually changes, not on every validation
                // run.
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

        /// <summary>
        /// Checks if any of the set rules evaluate to false
        /// </summary>
        /// <returns>A boolean indicating if the entity is valid or not i.e. pass all validation rules</returns>
        public bool ValidateThis()
        {
            // Rules only add errors; earlier errors are never cleared here, so a fixed field stays
            // invalid until its error is removed elsewhere.
            foreach (var fieldName in _validationRules)
            {
                var result = fieldName.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(fieldName.Key, result, false);
                    // Raising PropertyChanged lets data binding show the new error for that field.
                    OnPropertyChanged(fieldName.Key);
                }
            }

            // Validity counts every recorded field error, including ones set through
            // SetRelatedEntityFieldError, not just this run's rule results.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }
        #endregion

        #region Auditing

        /// <summary>
        /// Created a separate function so that the functionality can be re-used
        /// </summary>
        private void SetAuditFields()
        {
            // Fails at save time if no service locator or IContextUserService has been registered.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Matches by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy or
            // UpdatedOn is stamped; here TcmCreatedBy etc.
            foreach (var fieldName in this.Fields.GetFieldNames())
            {

                // Created fields are set only for new records, so updates keep the original
                // creator and time.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing value in place instead of overwriting
                        // it with null.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                // Updated fields are stamped on every save, including the first insert.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    // Local server time, not UTC.
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }

            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether [by pass automatic auditing].
        /// </summary>
        /// <value><c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.</value>
        public bool ByPassAutoAuditing { get; set; }
        #endregion

        #region Save
        /// <summary>
        /// Validation function for the entity
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // Base hook first; auditing runs before validation so rules see the stamped audit
            // values.
            base.OnBeforeEntitySave();

            // Callers can set ByPassAutoAuditing to keep audit fields exactly as assigned, for
            // example when copying data.
            if(ByPassAutoAuditing == false)
                 SetAuditFields();

            // Any recorded field error stops the save by throwing, so no row is written.
            if (!ValidateThis())
            {
                StringBuilder errorMessages = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        errorMessages.Append(Environment.NewLine);
                        errorMessages.Append(error.Value);
                    }
                }

                // The message lists each field's error on its own line after the header.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, errorMessages), this);
            }

            // check if the ID is not assigned and set it here...
            if (IsNew)
            {
                // Key generation applies only to a single string key that is still null; an empty
                // string counts as assigned and is left as is.
                if (PrimaryKeyFields.Count == 1)
                {
                    // single string primary key
                    if (PrimaryKeyFields[0].DataType == typeof (System.String))
                    {
                        // only if no value has been assigned yet
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // assign a new ID
                            var idGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance < EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses its standard
                            // identifier; if not, the key stays null.
                            if (idGen.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKey = idGen.GeneratePrimaryKey(this);

                                PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }
        }
        #endregion
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
        #region Validationand
        /// <summary>
        /// Sets the state of a related entity.
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The error message.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Marks the named field with the error and notifies bindings; ValidateThis will then
            // count it as invalid.
            this.SetEntityFieldError(fieldname, result, false);

               this.OnPropertyChanged(fieldname);
        }
        #endregion

        // __LLBLGENPRO_USER_CODE_REGION_END
    }
}
