namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Text;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>
	/// Entity class which represents the entity 'PpmWorkOrderHistoryCbmValue'.<br/><br/>
	/// 
	/// </summary>
	[Serializable()]
	public class PpmWorkOrderHistoryCbmValueEntity : CommonEntityBase
	{
		private PpmCbmTaskParametersValueEntity _ppmCbmTaskParametersValue;
		private WorkOrderHistoryEntity _workOrderHistory;

		#region Statics

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes the class members</summary>
		static PpmWorkOrderHistoryCbmValueEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion
		
		#region Manual code
		 
		/// <summary>
		/// Rules are keyed by field name, one rule per field. This dictionary is not serialized, so
		/// the deserialization constructor recreates it empty.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>(); 
		
		#endregion		

		/// <summary> CTor</summary>
		public PpmWorkOrderHistoryCbmValueEntity():base("PpmWorkOrderHistoryCbmValueEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmWorkOrderHistoryCbmValueEntity(IEntityFields2 fields):base("PpmWorkOrderHistoryCbmValueEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PpmWorkOrderHistoryCbmValueEntity</param>
		public PpmWorkOrderHistoryCbmValueEntity(IValidator validator):base("PpmWorkOrderHistoryCbmValueEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="phcId">PK value for PpmWorkOrderHistoryCbmValue which data should be fetched into this PpmWorkOrderHistoryCbmValue object</param>
		public PpmWorkOrderHistoryCbmValueEntity(System.String phcId):base("PpmWorkOrderHistoryCbmValueEntity")
		{
			InitClassEmpty(null, null);
			// Setting only the key does not fetch anything. The entity stays new until an adapter
			// fills it, so saving it as is would insert.
			this.PhcId = phcId;
		}

		/// <summary> CTor</summary>
		/// <param name="phcId">PK value for PpmWorkOrderHistoryCbmValue which data should be fetched into this PpmWorkOrderHistoryCbmValue object</param>
		/// <param name="validator">The custom validator object for this PpmWorkOrderHistoryCbmValueEntity</param>
		public PpmWorkOrderHistoryCbmValueEntity(System.String phcId, IValidator validator):base("PpmWorkOrderHistoryCbmValueEntity")
		{
			InitClassEmpty(validator, null);
			this.PhcId = phcId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#pragma warning disable 628
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmWorkOrderHistoryCbmValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		#pragma warning restore 628
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._ppmCbmTaskParametersValue = (PpmCbmTaskParametersValueEntity)info.GetValue("_ppmCbmTaskParametersValue", typeof(PpmCbmTaskParametersValueEntity));
				if(this._ppmCbmTaskParametersValue!=null)
				{
					// Re-subscribes to AfterSave, which is not carried through serialization, so
					// that the FK is refreshed after the related entity is saved.
					this._ppmCbmTaskParametersValue.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._workOrderHistory = (WorkOrderHistoryEntity)info.GetValue("_workOrderHistory", typeof(WorkOrderHistoryEntity));
				if(this._workOrderHistory!=null)
				{
					this._workOrderHistory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorPart1
				// __LLBLGENPRO_USER_CODE_REGION_END	
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorPart2
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary>Performs the desync setup when a FK field value has been changed.
		/// The entity field will be retrieved using GetEntityField()</summary>
		/// <param name="fieldIndex">Index of the field which value was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing CtvId or PwhId directly detaches the loaded related entity, so the
			// navigator never points at a row that no longer matches the FK. The FK is not reset
			// because it holds the new value.
			switch((PpmWorkOrderHistoryCbmValueFieldIndex)fieldIndex)
			{
				case PpmWorkOrderHistoryCbmValueFieldIndex.CtvId:
					DesetupSyncPpmCbmTaskParametersValue(true, false);
					break;
				case PpmWorkOrderHistoryCbmValueFieldIndex.PwhId:
					DesetupSyncWorkOrderHistory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			switch(propertyName)
			{
				case "PpmCbmTaskParametersValue":
					this.PpmCbmTaskParametersValue = (PpmCbmTaskParametersValueEntity)entity;
					break;
				case "WorkOrderHistory":
					this.WorkOrderHistory = (WorkOrderHistoryEntity)entity;
					break;
				default:
					// Not found, pass to base.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations an entity of this type has for the passed field.</summary>
		/// <param name="fieldName">Fieldname to get relations for</param>
		/// <returns>Relations object.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations an entity of this type has for the passed field.</summary>
		/// <param name="fieldName">Fieldname to get relations for</param>
		/// <returns>Relations object.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names return an empty collection rather than throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmCbmTaskParametersValue":
					toReturn.Add(PpmWorkOrderHistoryCbmValueEntity.Relations.PpmCbmTaskParametersValueEntityUsingCtvId);
					break;
				case "WorkOrderHistory":
					toReturn.Add(PpmWorkOrderHistoryCbmValueEntity.Relations.WorkOrderHistoryEntityUsingPwhId);
					break;
			}

			return toReturn;
		}

		/// <summary>Checks one way relation to the one-sided relation which has the field specified as the FK. If so, it will return true, otherwise false.</summary>
		/// <param name="propertyName">field which starts a path to the one-sided relation</param>
		/// <returns>True if entities depend on the passed relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName) 
			{
				default:
					return base.CheckOneWayRelations(propertyName);
				}
		}


		/// <summary>Sets the internal parameter related to the FieldIndex passed in</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field the related entity instance is related to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmCbmTaskParametersValue":
					SetupSyncPpmCbmTaskParametersValue(relatedEntity);
					break;
				case "WorkOrderHistory":
					SetupSyncWorkOrderHistory(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the internal parameter related to the FieldIndex passed in</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field the related entity instance is related to</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmCbmTaskParametersValue":
					// When the related side unsets this entity, the FK field is reset as well, but
					// the related entity is not signalled back, which would otherwise recurse.
					DesetupSyncPpmCbmTaskParametersValue(false, true);
					break;
				case "WorkOrderHistory":
					DesetupSyncWorkOrderHistory(false, true);
					break;
				default:
					break;
			}
		}	

		/// <summary>Creates a new list. This list is used for example to see which relations we have to check inside the recursive delete and save methods</summary>
		/// <returns>New list</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so a recursive delete has no children to remove
			// first.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn; 
		}

		/// <summary>Creates a new list. This list is used for example to see which relations we have to check inside the recursive delete and save methods</summary>
		/// <returns>New list</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are parents that own the FK values, so recursive saves persist
			// them before this entity. A new parent therefore supplies CtvId or PwhId first.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._ppmCbmTaskParametersValue!=null)
			{
				toReturn.Add(this._ppmCbmTaskParametersValue);
			}
			if(this._workOrderHistory!=null)
			{
				toReturn.Add(this._workOrderHistory);
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn; 
		}

		/// <summary>Creates a new list. If an instance of the list is returned, the list has one or more collections added
		/// to the list which are populated, dirty (has changes) or have been saved.</summary>
		/// <returns>New list or an instance of the list with member entity collections</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn; 
		}
		
		/// <summary> Gets the data of this entity as a serializable object</summary>
		/// <param name="info">The serialization info object, to add the field's values to.</param>
		/// <param name="context">The streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, to avoid
				// dragging the related graph along with a delete.
				info.AddValue("_ppmCbmTaskParametersValue", (!this.MarkedForDeletion?_ppmCbmTaskParametersValue:null));
				info.AddValue("_workOrderHistory", (!this.MarkedForDeletion?_workOrderHistory:null));
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Returns all relations of this entity, which have the field specified as the FK field. It is used inside the relations classes
		/// to produce a proper EntityRelation objects for m:n relations.</summary>
		/// <returns>RelationCollection with objects which describe the m:n relations to targeted intermediate tables from this entity, or relation objects which represent
		/// the relations of a fieldname</returns>
		/// <remarks>Be aware a relation object describes both sides of the relation, thus the target entity is depending on the type of this entity, that is what is the related entity
		/// is for a relation of this entity.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmWorkOrderHistoryCbmValueRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>filled IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmCbmTaskParametersValue()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current CtvId. If it is null, it compares against null, which
			// matches no row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmCbmTaskParametersValueFields.CtvId, null, ComparisonOperator.Equal, this.CtvId));


			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoPpmCbmTaskParametersValue
			// __LLBLGENPRO_USER_CODE_REGION_END

			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>filled IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Same rule as above: this filter follows the current PwhId value, not the loaded
			// navigator.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderHistoryFields.PwhId, null, ComparisonOperator.Equal, this.PwhId));


			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoWorkOrderHistory
			// __LLBLGENPRO_USER_CODE_REGION_END

			return bucket;
		}

		/// <summary>Creates a new entity factory instance, of the type 'PpmWorkOrderHistoryCbmValueEntityFactory'</summary>
		/// <returns>A newly created entity factory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderHistoryCbmValueEntityFactory));
		}
		/// <summary>Adds the member collections without a back reference to the Queue specified</summary>
		/// <param name="collectionsQueue">The queue of IEntityCollection objects</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the member collections without a back reference from the Queue specified</summary>
		/// <param name="collectionsQueue">The queue of IEntityCollection objects</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Determines whether this entity has populated member entity collections (without backreference).</summary>
		/// <returns>true if any entity collections without a backreference are populated or have changes</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return  false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections specified in the queue of bools if it's null. </summary>
		/// <param name="collectionsQueue">The queue of IEntityCollection objects</param>
		/// <param name="requiredQueue">The queue of bits to check if they're true (if true, the entity collection must be created) or false (if false, the entity collection can be created)</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		

		/// <summary>Gets all related data objects, related to this entity</summary>
        /// <returns>A Dictionary with RelatedEntityType as the Key to an IEntityCollection or IEntity object</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures")]
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmCbmTaskParametersValue", this._ppmCbmTaskParametersValue);
			toReturn.Add("WorkOrderHistory", this._workOrderHistory);
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty custom-property map, so lookups by field name do not fail
			// on a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhcDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhcMaximumRange", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhcMinimumRange", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhcParameter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhcUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhcValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _ppmCbmTaskParametersValue</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmCbmTaskParametersValue(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmCbmTaskParametersValue, new PropertyChangedEventHandler( OnPpmCbmTaskParametersValuePropertyChanged ), "PpmCbmTaskParametersValue", StaticPpmWorkOrderHistoryCbmValueRelations.PpmCbmTaskParametersValueEntityUsingCtvIdStatic, true, signalRelatedEntity, "PpmWorkOrderHistoryCbmValues", resetFKFields, new int[] { (int)PpmWorkOrderHistoryCbmValueFieldIndex.CtvId } );		
			_ppmCbmTaskParametersValue = null;
		}

		/// <summary> setups the sync logic for member _ppmCbmTaskParametersValue</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type PpmWorkOrderHistoryCbmValueEntity</param>
		private void SetupSyncPpmCbmTaskParametersValue(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. A different instance first detaches
			// the old one, resetting the FK and signalling it, before the new one is wired.
			if(_ppmCbmTaskParametersValue!=relatedEntity)
			{		
				DesetupSyncPpmCbmTaskParametersValue(true, true);
				_ppmCbmTaskParametersValue = (PpmCbmTaskParametersValueEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmCbmTaskParametersValue, new PropertyChangedEventHandler( OnPpmCbmTaskParametersValuePropertyChanged ), "PpmCbmTaskParametersValue", StaticPpmWorkOrderHistoryCbmValueRelations.PpmCbmTaskParametersValueEntityUsingCtvIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of member _ppmCbmTaskParametersValue. These events are raised when a property of _ppmCbmTaskParametersValue has been changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnPpmCbmTaskParametersValuePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _workOrderHistory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkOrderHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", StaticPpmWorkOrderHistoryCbmValueRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, signalRelatedEntity, "PpmWorkOrderHistoryCbmValues", resetFKFields, new int[] { (int)PpmWorkOrderHistoryCbmValueFieldIndex.PwhId } );		
			_workOrderHistory = null;
		}

		/// <summary> setups the sync logic for member _workOrderHistory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type PpmWorkOrderHistoryCbmValueEntity</param>
		private void SetupSyncWorkOrderHistory(IEntityCore relatedEntity)
		{
			// Same rule as for the task parameter value: a new instance replaces the old one only
			// after the old one has been fully detached.
			if(_workOrderHistory!=relatedEntity)
			{		
				DesetupSyncWorkOrderHistory(true, true);
				_workOrderHistory = (WorkOrderHistoryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", StaticPpmWorkOrderHistoryCbmValueRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of member _workOrderHistory. These events are raised when a property of _workOrderHistory has been changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnWorkOrderHistoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmWorkOrderHistoryCbmValueEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Otherwise a fresh, empty field set marks the
			// entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}				
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmWorkOrderHistoryCbmValueRelations Relations
		{
			// A new relations object is built on each access. Cache it locally in hot loops.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmWorkOrderHistoryCbmValueRelations(); }
		}
		/// <summary>Returns the custom properties hashtable which is related to this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Prefetch expression. This property array expression has to be passed to the FetchEntityCollection and FetchDataTable methods.
		/// The EntityCollection/DataTable has to be of the type of this entity, and will be populated with the results of the query</summary>
		/// <returns>Expression which specifies which related entities have to be fetched as well</returns>
		/// <remarks>Will return the expression to specify a path to PpmCbmTaskParametersValue</remarks>
		public static IPrefetchPathElement2 PrefetchPathPpmCbmTaskParametersValue
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// this name.
			get	{ return new PrefetchPathElement2(new EntityCollection( EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmTaskParametersValueEntityFactory))),	(IEntityRelation)GetRelationsForField("PpmCbmTaskParametersValue")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistoryCbmValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParametersValueEntity, 0, null, null, null, null, "PpmCbmTaskParametersValue", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }  }

		/// <summary> Prefetch expression. This property array expression has to be passed to the FetchEntityCollection and FetchDataTable methods.
		/// The EntityCollection/DataTable has to be of the type of this entity, and will be populated with the results of the query</summary>
		/// <returns>Expression which specifies which related entities have to be fetched as well</returns>
		/// <remarks>Will return the expression to specify a path to WorkOrderHistory</remarks>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistory
		{
			get	{ return new PrefetchPathElement2(new EntityCollection( EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderHistoryEntityFactory))),	(IEntityRelation)GetRelationsForField("WorkOrderHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistoryCbmValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }  }


		/// <summary>Returns the custom properties hashtable which is related to the Type of this instance</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }
		/// <summary>Returns the custom properties hashtable of all fields which is related to the Type of this instance</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the custom properties hashtable per field of all fields which is related to the Type of this instance</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

		/// <summary> The CtvId property of the Entity PpmWorkOrderHistoryCbmValue<br/><br/></summary>
		/// <remarks>Mapped on the following view field(s): PPM_WorkOrderHistoryCbmValueTypedVIEW.CTV_ID.
		/// <br/>Mapped on the following table field: PpmWorkOrderHistoryCbmValue.CtvId.<br/>Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CtvId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.CtvId, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.CtvId, value); }
		}
		/// <summary> The PhcDeleted property of the Entity PpmWorkOrderHistoryCbmValue<br/><br/></summary>
		/// <remarks>Mapped on the following view field(s): PPM_WorkOrderHistoryCbmValueTypedVIEW.PHC_DELETED.
		/// <br/>Mapped on the following table field: PpmWorkOrderHistoryCbmValue.PhcDeleted.<br/>Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> PhcDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.PhcDeleted, false); }
			set	{ SetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.PhcDeleted, value); }
		}
		/// <summary> The PhcId property of the Entity PpmWorkOrderHistoryCbmValue<br/><br/></summary>
		/// <remarks>Mapped on the following view field(s): PPM_WorkOrderHistoryCbmValueTypedVIEW.PHC_ID.
		/// <br/>Mapped on the following table field: PpmWorkOrderHistoryCbmValue.PhcId.<br/>Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String PhcId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.PhcId, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.PhcId, value); }
		}
		/// <summary> The PhcMaximumRange property of the Entity PpmWorkOrderHistoryCbmValue<br/><br/></summary>
		/// <remarks>Mapped on the following view field(s): PPM_WorkOrderHistoryCbmValueTypedVIEW.PHC_MAXIMUM_RANGE.
		/// <br/>Mapped on the following table field: PpmWorkOrderHistoryCbmValue.PhcMaximumRange.<br/>Table field characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>Table field behavior (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> PhcMaximumRange
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.PhcMaximumRange, false); }
			set	{ SetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.PhcMaximumRange, value); }
		}
		/// <summary> The PhcMinimumRange property of the Entity PpmWorkOrderHistoryCbmValue<br/><br/></summary>
		/// <remarks>Mapped on the following view field(s): PPM_WorkOrderHistoryCbmValueTypedVIEW.PHC_MINIMUM_RANGE.
		/// <br/>Mapped on the following table field: PpmWorkOrderHistoryCbmValue.PhcMinimumRange.<br/>Table field characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>Table field behavior (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> PhcMinimumRange
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.PhcMinimumRange, false); }
			set	{ SetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.PhcMinimumRange, value); }
		}
		/// <summary> The PhcParameter property of the Entity PpmWorkOrderHistoryCbmValue<br/><br/></summary>
		/// <remarks>Mapped on the following view field(s): PPM_WorkOrderHistoryCbmValueTypedVIEW.PHC_PARAMETER.
		/// <br/>Mapped on the following table field: PpmWorkOrderHistoryCbmValue.PhcParameter.<br/>Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 128.<br/>Table field behavior (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PhcParameter
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.PhcParameter, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.PhcParameter, value); }
		}
		/// <summary> The PhcUnit property of the Entity PpmWorkOrderHistoryCbmValue<br/><br/></summary>
		/// <remarks>Mapped on the following view field(s): PPM_WorkOrderHistoryCbmValueTypedVIEW.PHC_UNIT.
		/// <br/>Mapped on the following table field: PpmWorkOrderHistoryCbmValue.PhcUnit.<br/>Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PhcUnit
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.PhcUnit, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.PhcUnit, value); }
		}
		/// <summary> The PhcUpdatedBy property of the Entity PpmWorkOrderHistoryCbmValue<br/><br/></summary>
		/// <remarks>Mapped on the following view field(s): PPM_WorkOrderHistoryCbmValueTypedVIEW.PHC_UPDATED_BY.
		/// <br/>Mapped on the following table field: PpmWorkOrderHistoryCbmValue.PhcUpdatedBy.<br/>Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PhcUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.PhcUpdatedBy, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.PhcUpdatedBy, value); }
		}
		/// <summary> The PhcUpdatedOn property of the Entity PpmWorkOrderHistoryCbmValue<br/><br/></summary>
		/// <remarks>Mapped on the following view field(s): PPM_WorkOrderHistoryCbmValueTypedVIEW.PHC_UPDATED_ON.
		/// <br/>Mapped on the following table field: PpmWorkOrderHistoryCbmValue.PhcUpdatedOn.<br/>Table field characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PhcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.PhcUpdatedOn, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.PhcUpdatedOn, value); }
		}
		/// <summary> The PhcValue property of the Entity PpmWorkOrderHistoryCbmValue<br/><br/></summary>
		/// <remarks>Mapped on the following view field(s): PPM_WorkOrderHistoryCbmValueTypedVIEW.PHC_VALUE.
		/// <br/>Mapped on the following table field: PpmWorkOrderHistoryCbmValue.PhcValue.<br/>Table field characteristics (type, precision, scale, length): Decimal, 38, 2, 0.<br/>Table field behavior (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> PhcValue
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.PhcValue, false); }
			set	{ SetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.PhcValue, value); }
		}
		/// <summary> The PwhId property of the Entity PpmWorkOrderHistoryCbmValue<br/><br/></summary>
		/// <remarks>Mapped on the following view field(s): PPM_WorkOrderHistoryCbmValueTypedVIEW.PWH_ID.
		/// <br/>Mapped on the following table field: PpmWorkOrderHistoryCbmValue.PwhId.<br/>Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PwhId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.PwhId, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.PwhId, value); }
		}
		/// <summary> The Rowguid property of the Entity PpmWorkOrderHistoryCbmValue<br/><br/></summary>
		/// <remarks>Mapped on the following view field(s): PPM_WorkOrderHistoryCbmValueTypedVIEW.RowGUID.
		/// <br/>Mapped on the following table field: PpmWorkOrderHistoryCbmValue.Rowguid.<br/>Table field characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryCbmValueFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'PpmCbmTaskParametersValueEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmCbmTaskParametersValueEntity PpmCbmTaskParametersValue
		{
			get
			{
				return _ppmCbmTaskParametersValue;
			}
			set
			{
				// During deserialization the sync is wired directly, since the navigator logic
				// would touch the related side's collection before it exists.
				if(this.IsDeserializing)
				{
					SetupSyncPpmCbmTaskParametersValue(value);
				}
				else
				{
					// Outside deserialization, setting the navigator also updates the related
					// entity's PpmWorkOrderHistoryCbmValues collection and syncs CtvId.
					SetSingleRelatedEntityNavigator(value, "PpmWorkOrderHistoryCbmValues", "PpmCbmTaskParametersValue", _ppmCbmTaskParametersValue, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'WorkOrderHistoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual WorkOrderHistoryEntity WorkOrderHistory
		{
			get
			{
				return _workOrderHistory;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncWorkOrderHistory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmWorkOrderHistoryCbmValues", "WorkOrderHistory", _workOrderHistory, true); 
				}
			}
		}

		/// <summary>Returns None. This Entity type is not in a (sub)type hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns false. This Entity is not a subtype in a hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the value of the EntityType object of this instance. Can be used during serialization to serialize the enum value instead of the type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistoryCbmValueEntity; } }
	
		#endregion

		#region Included Code

		#region OnInitialized

		///<summary> Hookable OnInitialized for incuding user logic within the entity instance</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END 
		}
		#endregion

		#region Validation-related

		public event EventHandler ValidationChanged;

		private bool _isValid;

		public bool IsValidEntity
		{
            get
            {
                return this._isValid;
            }

            set
			{
				// The event fires only when validity actually changes, so repeated validations
				// that give the same result raise nothing.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			// Rules that return null or an empty string count as passing. Any other string becomes
			// the error text for the field named by the rule key.
			foreach (var rule in _validationRules)
			{
				var value = rule.Value();
				if (string.IsNullOrEmpty(value)) continue;
				SetEntityFieldError(rule.Key, value, false);
				OnPropertyChanged(rule.Key);
			}
			// Validity is judged from all per-field errors on the entity, so errors set earlier
			// through SetRelatedEntityFieldError also make it invalid. Errors from earlier calls
			// are not cleared here.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		#region Entity Behaviour

		private void SetAuditFields()
		{
			// The user service is resolved from the global ServiceLocator on every save, so a
			// locator must be configured before any save, including in tests.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
				.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			const string createdBy = "CreatedBy";
			const string createdOn = "CreatedOn";
			const string updatedBy = "UpdatedBy";
			const string updatedOn = "UpdatedOn";

			// Audit columns are matched by name suffix, so PhcUpdatedBy and PhcUpdatedOn match
			// "UpdatedBy" and "UpdatedOn". Any future field whose name ends with one of these
			// suffixes will also be overwritten on every save.
			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert. Updated fields are stamped on both
				// insert and update.
				if (this.IsNew)
				{
					// When the current user's UserId is null, the existing value is left as it is,
					// so PhcUpdatedBy can still be null on a new entity and then hit its
					// non-nullable column.
					if (field.EndsWith(createdBy) && userService.GetCurrentUser().UserId != null )
					{
						Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (field.EndsWith(createdOn))
					{
						// DateTime.Now is local server time, not UTC, and it is read separately
						// for each field, so two stamps on the same save can differ by a few
						// ticks.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith(updatedBy) && userService.GetCurrentUser().UserId != null )
				{
					Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (field.EndsWith(updatedOn))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}
		
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Get invoked right before the actual save action
		/// throw an exception is the current data is not valid.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, no audit field is touched, so a caller that sets it
            // must fill PhcUpdatedBy and PhcUpdatedOn itself, because both columns are declared
            // non-nullable.
            if (!ByPassAutoAuditing)
			    SetAuditFields();

			// Validation runs after auditing so that stamped audit values are already in place
			// when the rules are evaluated. A failed validation throws before any primary key is
			// generated.
			if (!ValidateThis())
			{
				var ex = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						ex.Append(Environment.NewLine);
						ex.Append(item.Value);
					}
				}
				// The exception message lists every per-field error on its own line. Throwing here
				// aborts the save, and the entity keeps its current field values.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + ex, this);
			}
			// A key is generated only for new entities with a single string primary key. For this
			// entity that key is PhcId, a VarChar of length 32.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A caller-supplied PhcId is never overwritten, including one set through
						// the phcId constructors.
						if (PrimaryKeyFields[0].CurrentValue != null)
							return;
						var id = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier.
						// If it does not, PhcId stays null and the save proceeds without a
						// generated key.
						if (!id.IsEvraToStandardIdentifier(this)) return;
						var value = id.GeneratePrimaryKey(this);
						PrimaryKeyFields[0].CurrentValue = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Lets outside code attach an error to a field. The error persists and makes the next
		/// ValidateThis call fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		public static class MemberNames
		{
			/// <summary>
			/// Member name PpmCbmTaskParametersValue
			/// </summary>
			public static readonly string PpmCbmTaskParametersValue = "PpmCbmTaskParametersValue";
			/// <summary>
			/// Member name WorkOrderHistory
			/// </summary>
			public static readonly string WorkOrderHistory = "WorkOrderHistory";
		}
		#endregion
		#endregion
		#region Included Unit Tests Code

		#endregion
	}
}
