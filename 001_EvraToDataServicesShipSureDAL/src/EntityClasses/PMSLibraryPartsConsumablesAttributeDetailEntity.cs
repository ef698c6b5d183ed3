using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PMSLibraryPartsConsumablesAttributeDetail'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PMSLibraryPartsConsumablesAttributeDetailEntity : CommonEntityBase

	{
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PmslibraryPartsConsumableEntity _pmslibraryPartsConsumable;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static PMSLibraryPartsConsumablesAttributeDetailEntity()
		{
			// The static tables are filled once per type, before any instance or static accessor
			// can use them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PMSLibraryPartsConsumablesAttributeDetailEntity"/> class.
		/// </summary>
		public PMSLibraryPartsConsumablesAttributeDetailEntity()
			: base("PMSLibraryPartsConsumablesAttributeDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="PMSLibraryPartsConsumablesAttributeDetailEntity"/> class using the fields specified.
		/// </summary>
		public PMSLibraryPartsConsumablesAttributeDetailEntity(IEntityFields2 fields)
			: base("PMSLibraryPartsConsumablesAttributeDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PMSLibraryPartsConsumablesAttributeDetailEntity"/> class using a IValidator instance.
		/// </summary>
		public PMSLibraryPartsConsumablesAttributeDetailEntity(IValidator validator)
			: base("PMSLibraryPartsConsumablesAttributeDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PMSLibraryPartsConsumablesAttributeDetailEntity"/> class and sets the PK fields of the object.
		/// </summary>
		/// <param name="piaId">PK value for PMSLibraryPartsConsumablesAttributeDetail which data should be fetched into this PMSLibraryPartsConsumablesAttributeDetail object</param>
		public PMSLibraryPartsConsumablesAttributeDetailEntity(System.String piaId)
			: base("PMSLibraryPartsConsumablesAttributeDetailEntity")
		{
			InitClassEmpty(null, null);
			PiaId = piaId;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="PMSLibraryPartsConsumablesAttributeDetailEntity"/> class.
		/// </summary>
		/// <param name="piaId">PK value for PMSLibraryPartsConsumablesAttributeDetail which data should be fetched into this PMSLibraryPartsConsumablesAttributeDetail object</param>
		/// <param name="validator">The custom validator object for this PMSLibraryPartsConsumablesAttributeDetailEntity</param>
		public PMSLibraryPartsConsumablesAttributeDetailEntity(System.String piaId, IValidator validator)
			: base("PMSLibraryPartsConsumablesAttributeDetailEntity")
		{
			InitClassEmpty(validator, null);
			PiaId = piaId;
		}

        /// <summary> Protected constructor, for binary roundtrip </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PMSLibraryPartsConsumablesAttributeDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run for the serialization constructor, so the rules
			// dictionary is created here to keep ValidateThis from hitting null after
			// deserialization.
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast optimization, GetObjectData writes no related entities, so none are read
			// back here. The two reads must stay symmetric with GetObjectData in both names and
			// condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					// After deserialization, the save hook is wired to the restored related entity
					// again, because event subscriptions are not serialized.
					_ppmAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_pmslibraryPartsConsumable = (PmslibraryPartsConsumableEntity)info.GetValue("_pmslibraryPartsConsumable", typeof(PmslibraryPartsConsumableEntity));
				if(_pmslibraryPartsConsumable!=null)
				{
					_pmslibraryPartsConsumable.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary> Sets the related entity property to null if the passed in entity is the related entity, for the fieldIndex specified.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field detaches the matching navigator. This stops the cached
			// related entity from disagreeing with the new key value.
			switch((PMSLibraryPartsConsumablesAttributeDetailFieldIndex)fieldIndex)
			{
				case PMSLibraryPartsConsumablesAttributeDetailFieldIndex.MlaIdAttribute:
					// The related side is signalled, but the foreign key field that was just set
					// by the caller is left as it is.
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PMSLibraryPartsConsumablesAttributeDetailFieldIndex.VivId:
					DesetupSyncPmslibraryPartsConsumable(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PmslibraryPartsConsumable":
					this.PmslibraryPartsConsumable = (PmslibraryPartsConsumableEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection for the field with the fieldName specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for the field with the fieldName specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdAttribute);
					break;
				case "PmslibraryPartsConsumable":
					toReturn.Add(Relations.PmslibraryPartsConsumableEntityUsingVivId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified can be set to null by simply setting it to null. Not all
		/// relations can be set to null, for example if the relation is mandatory, the relation can't be removed so the related entity can't be set to null.</summary>
		/// <returns>true if the relation can be set to null, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No navigator here is registered as a one-way relation, so the answer always comes
			// from the base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// This variant will also set related entities fo the entity specified to this entity.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PmslibraryPartsConsumable":
					SetupSyncPmslibraryPartsConsumable(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to null if the passed in entity is the related entity, for the property name specified.</summary>
		/// <param name="relatedEntity">Specified related entity to unset.</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					// Here the foreign key field is reset as well as the link removed, because the
					// related entity itself is being unset rather than the key changed.
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PmslibraryPartsConsumable":
					DesetupSyncPmslibraryPartsConsumable(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities, stored in member variables, which are related to this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}


		/// <summary> Gets a list of all entities, stored in member variables, which are related to this entity.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are ones this entity depends on through its foreign keys, so
			// they are saved before it. Null links are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_pmslibraryPartsConsumable!=null)
			{
				toReturn.Add(_pmslibraryPartsConsumable);
			}

			return toReturn;
		}



		/// <summary> Gets a list of all EntityCollections that store entities which are related to this entity and use a many-to-one relation, or in
		/// the case of 1:1 relations, the collection with the related entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}



		#region Custom Serialization code
		/// <summary> Gets the object data to serialize. </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for its related entities, so the
				// graph is not carried across with a row that is about to be removed.
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_pmslibraryPartsConsumable", (!this.MarkedForDeletion?_pmslibraryPartsConsumable:null));
			}
			
			base.GetObjectData(info, context);
		}

		#endregion

		/// <summary> Gets all relations of this entity, returned as a list. If deep, it'll create a list of all (deep) child sibling relations relationships, otherwise it'll return them as they are nested.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PMSLibraryPartsConsumablesAttributeDetailRelations().GetAllRelations();
		}


		/// <summary> Gets the IRelationPredicateBucket object which contains the necessary predicate expression and relations to related entities, to fetch the
		/// related entity of type 'PpmAttributeLookup' which is related to this entity.</summary>
		/// <returns>IRelationPredicateBucket with the relation and predicate filled in which is needed to retrieve the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket filters on the current MlaIdAttribute value. If that value is null, the
			// predicate compares with null and matches no row in the usual way.
			bucket.PredicateExpression.Add(PpmAttributeLookupFields.MlaId == this.MlaIdAttribute);
			return bucket;
		}

		/// <summary> Gets the IRelationPredicateBucket object which contains the necessary predicate expression and relations to related entities, to fetch the
		/// related entity of type 'PmslibraryPartsConsumable' which is related to this entity.</summary>
		/// <returns>IRelationPredicateBucket with the relation and predicate filled in which is needed to retrieve the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPmslibraryPartsConsumable()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket filters the parts or consumable by the current VivId value.
			bucket.PredicateExpression.Add(PmslibraryPartsConsumableFields.VivId == this.VivId);
			return bucket;
		}



		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects of the entity type of this entity object</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryPartsConsumablesAttributeDetailEntityFactory));
		}


		/// <summary> Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this instance has populated related entity collections, based on the passed in graph. Can be used to conclude which elements have to be prefetched from a database to fetch a full graph.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary> Creates the entity collections queue for the member collections, so they can be prefetched deeply too.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue, which keeps track of which queues will be required inside a cycle detection situation.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary> Gets the related data objects of this entity, keyed by the navigator name.</summary>
		/// <returns>Dictionary with the related entities per navigator name</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", (object)this._ppmAttributeLookup);
			toReturn.Add("PmslibraryPartsConsumable", (object)this._pmslibraryPartsConsumable);

			return toReturn;
		}



		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty custom-property table. Each name must match a field
			// name, or a lookup by field name will miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PiaAttributeValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PiaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PiaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PiaDataType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PiaDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PiaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PiaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PiaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UomId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _ppmAttributeLookup</summary>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryPartsConsumablesAttributeDetailRelations.PpmAttributeLookupEntityUsingMlaIdAttributeStatic, true, signalRelatedEntity, "PMSLibraryPartsConsumablesAttributeDetails", resetFKFields, new int[] { (int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.MlaIdAttribute } );
			_ppmAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance does nothing. A different instance first tears down
			// the old link, including its foreign key, and then syncs MlaIdAttribute from the new
			// one.
			if(_ppmAttributeLookup!=relatedEntity)
			{
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryPartsConsumablesAttributeDetailRelations.PpmAttributeLookupEntityUsingMlaIdAttributeStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event handler which is triggered when a property is changed on a member through the _ppmAttributeLookup's PropertyChanged event.</summary>
		/// <param name="sender">The object which triggered the event.</param>
		/// <param name="e">The event parameters.</param>
		private void OnPpmAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _pmslibraryPartsConsumable</summary>
		private void DesetupSyncPmslibraryPartsConsumable(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pmslibraryPartsConsumable, new PropertyChangedEventHandler( OnPmslibraryPartsConsumablePropertyChanged ), "PmslibraryPartsConsumable", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryPartsConsumablesAttributeDetailRelations.PmslibraryPartsConsumableEntityUsingVivIdStatic, true, signalRelatedEntity, "PMSLibraryPartsConsumablesAttributeDetails", resetFKFields, new int[] { (int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.VivId } );
			_pmslibraryPartsConsumable = null;
		}

		/// <summary> setups the sync logic for member _pmslibraryPartsConsumable</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPmslibraryPartsConsumable(IEntityCore relatedEntity)
		{
			// This works the same way as the attribute lookup link, but syncs VivId from the new
			// parts or consumable entity.
			if(_pmslibraryPartsConsumable!=relatedEntity)
			{
				DesetupSyncPmslibraryPartsConsumable(true, true);
				_pmslibraryPartsConsumable = (PmslibraryPartsConsumableEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pmslibraryPartsConsumable, new PropertyChangedEventHandler( OnPmslibraryPartsConsumablePropertyChanged ), "PmslibraryPartsConsumable", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryPartsConsumablesAttributeDetailRelations.PmslibraryPartsConsumableEntityUsingVivIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event handler which is triggered when a property is changed on a member through the _pmslibraryPartsConsumable's PropertyChanged event.</summary>
		/// <param name="sender">The object which triggered the event.</param>
		/// <param name="e">The event parameters.</param>
		private void OnPmslibraryPartsConsumablePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PMSLibraryPartsConsumablesAttributeDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are, and fresh empty fields are created only when
			// none are given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Custom Entity logic

        /// <summary>Dependency injection for nested instances.</summary>
        private void InitClassMembers() {
			// Dependency injection runs after the fields and validator are set, so anything
			// injected can rely on them.
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Method called when the entity has been initialized. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Event implementation for IDataErrorInfo, this event is raised after ValidateThis() has been called. </summary>
		public event EventHandler ValidationChanged;

		/// <summary> Gets or sets a value indicating the entity has been validated and will always return a true for a valid entity and returns false when in a invalid state. </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually changes, so repeated
				// validations that give the same result stay silent.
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

		/// <summary> Validates the data using validation logic and updates the IDataErrorInfoErrors dictionary </summary>
		///  <returns> Returns true if entity is valid </returns>
		public bool ValidateThis()
		{
			// Run through the Dictionary of defined rules.
			foreach (var rule in _validationRules)
			{
				// Execute the rule and get the result.
				var result = rule.Value();

				// If the result is not empty or null then it wasn't valid and 
				// add the error message to SetEntityFieldError
				if (!string.IsNullOrEmpty(result))
				{
					// The last argument is passed as false, and the property-changed notification
					// lets bound views show the message for this field.
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is taken from every stored field error, not only the ones this pass added.
			// An error set earlier through SetRelatedEntityFieldError or SetEntityFieldError
			// therefore keeps the entity invalid until it is cleared. With no rules registered,
			// the result depends only on those existing errors.
			IsValidEntity = ((DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0));

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved from the global service locator on every save, so a
			// registration for IContextUserService must exist before any save is attempted.
			// Otherwise the locator throws before anything is written.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Iterate all fields of entity
			foreach (var fieldname in Fields.GetFieldNames())
			{
				// Only for new entities.
				if (IsNew)
				{
					// If conform the ends with CreatedBy.
					if (fieldname.EndsWith(@"CreatedBy"))
					{
						// The current user is fetched once for the check and again for the value.
						// When the user id is null, the CreatedBy field keeps its previous value
						// instead of being cleared.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							// Field names are matched by suffix, so any field ending in CreatedBy
							// is stamped, not just PiaCreatedBy.
							Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					// If conform the ends with CreatedOn.
					if(fieldname.EndsWith(@"CreatedOn"))
					{
						// Local time is used, not UTC, and it is taken separately for each
						// matching field. CreatedOn and UpdatedOn on the same new row can
						// therefore differ slightly.
						Fields[fieldname].CurrentValue = DateTime.Now;	
					}
				}

				// If conform the ends with UpdatedBy.
				if (fieldname.EndsWith(@"UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				// If conform the ends with UpdatedOn.
				if (fieldname.EndsWith(@"UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}	
			}		
		}

		/// <summary> Allow bypassing of auto auditing. </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary> Method called before the entity is saved. </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is set, the audit fields keep whatever values the caller
			// gave them. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			SetAuditFields();

			// Validation runs after the audit fields are filled, so any rule that reads CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn sees the values that will be saved. If validation
			// fails, the save is aborted by an exception that lists every per-field error, each on
			// its own line.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorMessage in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(errorMessage.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);

			}

			// A missing key is generated only for a new entity with exactly one string primary key
			// whose value is still null. The key generator must also accept the entity as a
			// standard identifier. An empty string is not null, so it is kept as the key, and a
			// composite or non-string key is never generated here.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					// Can only generate missing keys for strings.  
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Get the primary key generator.
							var pkGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							if (pkGen.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = pkGen.GeneratePrimaryKey(this);

								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets callers record an error against a field from outside the rule set. The error then
		/// counts toward validity on the next ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

        /// <summary>Returns the value of the HierarchyType property of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

        /// <summary>Returns true if this entity is a subtype of another entity. (e.g. CustomerEntity is a subtype of PersonEntity)</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

        /// <summary> Returns the value of the this entity's type, as an int, which is equal to the PredicateExpressionPropertyProvider(s) ObjectTypeField for this entity..</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryPartsConsumablesAttributeDetailEntity;}}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PMSLibraryPartsConsumablesAttributeDetailRelations Relations
		{
			// Each access returns a new relations object, so keep it in a local variable instead
			// of reading the property repeatedly in a loop.
			get { return new PMSLibraryPartsConsumablesAttributeDetailRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary> Gets the custom properties hashtable per field for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		/// <summary> Gets the custom properties hashtable of this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		#endregion

		/// <summary>Represents the navigator which is mapped onto the association 'PMSLibraryPartsConsumablesAttributeDetail.PpmAttributeLookup - PpmAttributeLookup.PMSLibraryPartsConsumablesAttributeDetails'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get
			{
				return _ppmAttributeLookup;
			}
			set
			{
				// During deserialization the navigator is linked directly, without the full
				// single-entity navigator logic, because the graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					// Outside deserialization, assigning a navigator goes through the framework so
					// the reverse collection PMSLibraryPartsConsumablesAttributeDetails and
					// MlaIdAttribute stay in sync.
					SetSingleRelatedEntityNavigator(value, "PMSLibraryPartsConsumablesAttributeDetails", "PpmAttributeLookup", _ppmAttributeLookup, true);
				}
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'PMSLibraryPartsConsumablesAttributeDetail.PmslibraryPartsConsumable - PmslibraryPartsConsumable.PMSLibraryPartsConsumablesAttributeDetails'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PmslibraryPartsConsumableEntity PmslibraryPartsConsumable
		{
			get
			{
				return _pmslibraryPartsConsumable;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPmslibraryPartsConsumable(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PMSLibraryPartsConsumablesAttributeDetails", "PmslibraryPartsConsumable", _pmslibraryPartsConsumable, true);
				}
			}
		}
		

		/// <summary>The MlaIdAttribute property of the Entity PMSLibraryPartsConsumablesAttributeDetail<br/><br/></summary>
		public virtual System.String MlaIdAttribute
		{
			get { return (System.String)GetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.MlaIdAttribute, true); }
			set	{ SetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.MlaIdAttribute, value); }
		}
		/// <summary>The PiaAttributeValue property of the Entity PMSLibraryPartsConsumablesAttributeDetail<br/><br/></summary>
		public virtual System.String PiaAttributeValue
		{
			get { return (System.String)GetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaAttributeValue, true); }
			set	{ SetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaAttributeValue, value); }
		}
		/// <summary>The PiaCreatedBy property of the Entity PMSLibraryPartsConsumablesAttributeDetail<br/><br/></summary>
		public virtual System.String PiaCreatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaCreatedBy, true); }
			set	{ SetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaCreatedBy, value); }
		}
		/// <summary>The PiaCreatedOn property of the Entity PMSLibraryPartsConsumablesAttributeDetail<br/><br/></summary>
		public virtual System.DateTime PiaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaCreatedOn, true); }
			set	{ SetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaCreatedOn, value); }
		}
		/// <summary>The PiaDataType property of the Entity PMSLibraryPartsConsumablesAttributeDetail<br/><br/></summary>
		public virtual System.Int32 PiaDataType
		{
			get { return (System.Int32)GetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaDataType, true); }
			set	{ SetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaDataType, value); }
		}
		/// <summary>The PiaDeleted property of the Entity PMSLibraryPartsConsumablesAttributeDetail<br/><br/></summary>
		public virtual System.Boolean PiaDeleted
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaDeleted, true); }
			set	{ SetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaDeleted, value); }
		}
		/// <summary>The PiaId property of the Entity PMSLibraryPartsConsumablesAttributeDetail<br/><br/></summary>
		public virtual System.String PiaId
		{
			get { return (System.String)GetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaId, true); }
			set	{ SetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaId, value); }
		}
		/// <summary>The PiaUpdatedBy property of the Entity PMSLibraryPartsConsumablesAttributeDetail<br/><br/></summary>
		public virtual System.String PiaUpdatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaUpdatedBy, true); }
			set	{ SetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaUpdatedBy, value); }
		}
		/// <summary>The PiaUpdatedOn property of the Entity PMSLibraryPartsConsumablesAttributeDetail<br/><br/></summary>
		public virtual System.DateTime PiaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaUpdatedOn, true); }
			set	{ SetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaUpdatedOn, value); }
		}
		/// <summary>The Rowguid property of the Entity PMSLibraryPartsConsumablesAttributeDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.Rowguid, value); }
		}
		/// <summary>The UomId property of the Entity PMSLibraryPartsConsumablesAttributeDetail<br/><br/></summary>
		public virtual System.String UomId
		{
			get { return (System.String)GetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.UomId, true); }
			set	{ SetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.UomId, value); }
		}
		/// <summary>The VivId property of the Entity PMSLibraryPartsConsumablesAttributeDetail<br/><br/></summary>
		public virtual System.String VivId
		{
			get { return (System.String)GetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.VivId, true); }
			set	{ SetValue((int)PMSLibraryPartsConsumablesAttributeDetailFieldIndex.VivId, value); }
		}

		/// <summary> Gets the SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 object which contains the prefetch path information to prefetch the contents of an any object related to this object, via property related type 'PpmAttributeLookup'.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryPartsConsumablesAttributeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary> Gets the SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 object which contains the prefetch path information to prefetch the contents of an any object related to this object, via property related type 'PmslibraryPartsConsumable'.</summary>
		public static IPrefetchPathElement2 PrefetchPathPmslibraryPartsConsumable { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PmslibraryPartsConsumableEntityFactory))), (IEntityRelation)GetRelationsForField("PmslibraryPartsConsumable")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryPartsConsumablesAttributeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PmslibraryPartsConsumableEntity, 0, null, null, null, null, "PmslibraryPartsConsumable", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

        /// <summary>Names of the navigator members of this entity.</summary>
		public static class MemberNames {
			/// <summary>Represents the navigator which is mapped onto the association 'PMSLibraryPartsConsumablesAttributeDetail.PpmAttributeLookup - PpmAttributeLookup.PMSLibraryPartsConsumablesAttributeDetails'</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Represents the navigator which is mapped onto the association 'PMSLibraryPartsConsumablesAttributeDetail.PmslibraryPartsConsumable - PmslibraryPartsConsumable.PMSLibraryPartsConsumablesAttributeDetails'</summary>
			public static readonly string PmslibraryPartsConsumable = "PmslibraryPartsConsumable";
		}
	}
}
