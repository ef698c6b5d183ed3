using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FNEPaymentBatchProcessDetail'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class FNEPaymentBatchProcessDetailEntity : CommonEntityBase
	{
		private AcccompanyEntity _acccompany;
		private FNEPaymentBatchProcessRequestEntity _fNEPaymentBatchProcessRequest;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		//===================================================
		//  Class Constructors
		//===================================================
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static FNEPaymentBatchProcessDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public FNEPaymentBatchProcessDetailEntity():base("FNEPaymentBatchProcessDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FNEPaymentBatchProcessDetailEntity(IEntityFields2 fields):base("FNEPaymentBatchProcessDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this FNEPaymentBatchProcessDetailEntity</param>
		public FNEPaymentBatchProcessDetailEntity(IValidator validator):base("FNEPaymentBatchProcessDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="ebdId">PK value for FNEPaymentBatchProcessDetail which data should be fetched into this FNEPaymentBatchProcessDetail object</param>
		public FNEPaymentBatchProcessDetailEntity(System.String ebdId):base("FNEPaymentBatchProcessDetailEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, because InitClassEmpty replaces Fields and
			// would discard an earlier value.
			this.EbdId = ebdId;
		}

		/// <summary> CTor</summary>
		/// <param name="ebdId">PK value for FNEPaymentBatchProcessDetail which data should be fetched into this FNEPaymentBatchProcessDetail object</param>
		/// <param name="validator">The custom validator object for this FNEPaymentBatchProcessDetailEntity</param>
		public FNEPaymentBatchProcessDetailEntity(System.String ebdId, IValidator validator):base("FNEPaymentBatchProcessDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.EbdId = ebdId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"> The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FNEPaymentBatchProcessDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization skips field initializers, so the rules dictionary is created again
			// here. Without it, ValidateThis would fail on a null collection.
			this._validationRules = new Dictionary<string, Func<string>>();
			// Related entities are written only when the serializer is not in Fast mode. This
			// check must match the one in GetObjectData, or reading would expect values that were
			// never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(this._acccompany!=null)
				{
					// The AfterSave subscription is restored by hand, because event handlers are
					// not carried over by serialization.
					this._acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._fNEPaymentBatchProcessRequest = (FNEPaymentBatchProcessRequestEntity)info.GetValue("_fNEPaymentBatchProcessRequest", typeof(FNEPaymentBatchProcessRequestEntity));
				if(this._fNEPaymentBatchProcessRequest!=null)
				{
					this._fNEPaymentBatchProcessRequest.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// The fixup must run after both related entities are restored, so that they can be
				// linked back to this instance.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been changed. This function is aware of the current state of the entity and might not resync/desync the entity or reset the fk field. This function looks at the entity's current state, the passed in parameters and determines what to do based on that state. </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key value changes, only the matching navigator is detached. The key
			// field itself is not reset, because the new value must stay.
			switch((FNEPaymentBatchProcessDetailFieldIndex)fieldIndex)
			{
				case FNEPaymentBatchProcessDetailFieldIndex.CoyId:
					// Signalling is on and FK reset is off, so the company object drops this row
					// while CoyId keeps the value just assigned.
					DesetupSyncAcccompany(true, false);
					break;
				case FNEPaymentBatchProcessDetailFieldIndex.EbrId:
					DesetupSyncFNEPaymentBatchProcessRequest(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by DataAccessAdapter.FetchNewEntityAndRelatedEntities() to set properties in code gen'ed class.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set the property to.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "FNEPaymentBatchProcessRequest":
					this.FNEPaymentBatchProcessRequest = (FNEPaymentBatchProcessRequestEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for a field for eventually setting a related entity to this field. This method is only called if the field isn't mapped onto a related entity attribute.</summary>
		/// <remarks>Used by DataAccessAdapter.FetchNewEntityAndRelatedEntities() to set properties in code gen'ed class</remarks>
		/// <param name="fieldName">Name of the FK field.</param>
		/// <returns>Relation collection containing the relation required to set the entity found using the field specified, or an empty relation collection if field definition isn't mapped onto a relation</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for a field for eventually setting a related entity to this field. This method is only called if the field isn't mapped onto a related entity attribute.</summary>
		/// <remarks>Used by static method GetEntityCollection() for setting related entities in code gen'ed class.</remarks>
		/// <param name="fieldName">Name of the FK field.</param>
		/// <returns>Relation collection containing the relation required to set the entity found using the field specified, or an empty relation collection if field definition isn't mapped onto a relation</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing. The prefetch
			// paths index [0] and rely on the names being known.
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(Relations.AcccompanyEntityUsingCoyId);
					break;
				case "FNEPaymentBatchProcessRequest":
					toReturn.Add(Relations.FNEPaymentBatchProcessRequestEntityUsingEbrId);
					break;
				default: 
					break;
			}
			
			return toReturn;
		}
	
		/// <summary> Checks whether the one-way relation for the propertyname specified is specified. If so, it will return true</summary>
		/// <param name="propertyName">The propertyname of the related-entity property to check</param>
		/// <returns>true if the related-entity is surely not null by some other entity which is referencing that entity.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity declares no one-way relations of its own, so the answer always comes
			// from the base class.
			return ((numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName));
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. This method looks at the fieldName passed in and will set the internal member variable representing that relationship.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field onto which relation is mapped</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "FNEPaymentBatchProcessRequest":
					SetupSyncFNEPaymentBatchProcessRequest(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property referenced by the 'property' parameter.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field onto which relation is mapped</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccompany":
					// Reversed flags compared with the FK-change path. The related side already
					// started the unlink, so it is not signalled again, and CoyId is cleared.
					DesetupSyncAcccompany(false, true);
					break;
				case "FNEPaymentBatchProcessRequest":
					DesetupSyncFNEPaymentBatchProcessRequest(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by properties of this entity. (so this entity is a sibling in one or more relations)</summary>
		/// <returns>List with all referenced entities ('siblings')</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This row is on the n-side of both its relations, so nothing depends on it and the
			// list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities referenced by this entity (so entities that are 'used' by this entity).</summary>
		/// <returns>List with all referenced entities ('used' entities)</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities that are already loaded are returned. This is the set a
			// recursive save may write before this row, so that the foreign keys are filled.
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			if(_fNEPaymentBatchProcessRequest!=null)
			{
				toReturn.Add(_fNEPaymentBatchProcessRequest);
			}
			return toReturn;
		}


		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with all entity collections in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		



		/// <summary> Gets the data of this entity in a serialized form so it can be persisted in a solution specific manner</summary>
		/// <param name="info"> Serialization info to use for the serialization of this entity</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null. This
				// stops a deleted row from carrying its company and request across a serialization
				// boundary.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_fNEPaymentBatchProcessRequest", (!this.MarkedForDeletion?_fNEPaymentBatchProcessRequest:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FNEPaymentBatchProcessDetailRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entity of type 'AcccompanyEntity' using a relation of type 'n:1'</summary>
		/// <returns>A fetchable IRelationPredicateBucket instance which can be used to retrieve the related entity of type 'AcccompanyEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filter matches the company on this row's current CoyId. If CoyId is unset, the
			// predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
		
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'FNEPaymentBatchProcessRequestEntity' using a relation of type 'n:1'</summary>
		/// <returns>A fetchable IRelationPredicateBucket instance which can be used to retrieve the related entity of type 'FNEPaymentBatchProcessRequestEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNEPaymentBatchProcessRequest()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNEPaymentBatchProcessRequestFields.EbrId, null, ComparisonOperator.Equal, this.EbrId));
		
			return bucket;
		}

		/// <summary>Gets the factory to use for instantiating new entities (in ApplyDepthFilter).</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNEPaymentBatchProcessDetailEntityFactory));
		}

		/// <summary>Adds the member entity collections queue to the collectionQueue, for deep saving</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END 
		}
		/// <summary>Gets from the collectionQueue the collections for this hierarchy type, for deep fetching</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END 
		}
		
		/// <summary>Determines whether this entity has populated any member entity collections which are used for deep-save</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			toReturn = base.HasPopulatedMemberEntityCollections();
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Performs the creation of all member entity collections which are used for deep save. </summary>
		/// <param name="collectionsQueue">The queue to add the entity collections to.</param>
		/// <param name="requiredQueue">The queue to store the required status of each queue item in collectionsQueue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END 
		}
		
		/// <summary>Gets the related data objects of this entity, keyed by property name.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Both keys are always present, even when a navigator is null, so consumers see a
			// fixed shape.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("FNEPaymentBatchProcessRequest", _fNEPaymentBatchProcessRequest);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}



		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{ 
			// These tables are static and filled once by the static constructor. Every field gets
			// an empty entry, so lookups by a known field name never miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EbdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EbdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EbdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EbdPayrunno", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EbrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNEPaymentBatchProcessDetailRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "FNEPaymentBatchProcessDetails", resetFKFields, new int[] { (int)FNEPaymentBatchProcessDetailFieldIndex.CoyId } );
			this._acccompany = null;
		}
		
		/// <summary> setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// The reference check makes re-assigning the same company a no-op. Otherwise the old
			// link would be torn down and rebuilt, and CoyId would be reset along the way.
			if(_acccompany!=relatedEntity)
			{		
				// The previous company is unlinked and its key cleared before the new one is
				// attached. This way the row is never linked to two companies at once.
				DesetupSyncAcccompany(true, true);
				this._acccompany = (AcccompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNEPaymentBatchProcessDetailRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] { } );
			}
		}
		

		/// <summary> Event handler for PropertyChanged event on related entities in case these are entities (not collections). This event handler is used for generating the change tracking mechanism. </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnAcccompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _fNEPaymentBatchProcessRequest</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNEPaymentBatchProcessRequest(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _fNEPaymentBatchProcessRequest, new PropertyChangedEventHandler( OnFNEPaymentBatchProcessRequestPropertyChanged ), "FNEPaymentBatchProcessRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNEPaymentBatchProcessDetailRelations.FNEPaymentBatchProcessRequestEntityUsingEbrIdStatic, true, signalRelatedEntity, "FNEPaymentBatchProcessDetails", resetFKFields, new int[] { (int)FNEPaymentBatchProcessDetailFieldIndex.EbrId } );
			this._fNEPaymentBatchProcessRequest = null;
		}
		
		/// <summary> setups the sync logic for member _fNEPaymentBatchProcessRequest</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNEPaymentBatchProcessRequest(IEntityCore relatedEntity)
		{
			// As with the company, assigning the same request again does nothing.
			if(_fNEPaymentBatchProcessRequest!=relatedEntity)
			{		
				DesetupSyncFNEPaymentBatchProcessRequest(true, true);
				this._fNEPaymentBatchProcessRequest = (FNEPaymentBatchProcessRequestEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _fNEPaymentBatchProcessRequest, new PropertyChangedEventHandler( OnFNEPaymentBatchProcessRequestPropertyChanged ), "FNEPaymentBatchProcessRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNEPaymentBatchProcessDetailRelations.FNEPaymentBatchProcessRequestEntityUsingEbrIdStatic, true, new string[] { } );
			}
		}
		

		/// <summary> Event handler for PropertyChanged event on related entities in case these are entities (not collections). This event handler is used for generating the change tracking mechanism. </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFNEPaymentBatchProcessRequestPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNEPaymentBatchProcessDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in they are used as they are. Otherwise a fresh field set is
			// created as for a new row.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are assigned, so dependency
			// injection and the completion hook see a fully formed entity.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Represents the navigator class which is used to navigate from this entity to any other connected entity.</summary>
		public static FNEPaymentBatchProcessDetailRelations Relations
		{
			// Each access builds a new relations object, so callers should not cache it expecting
			// it to be shared.
			get	{ return new FNEPaymentBatchProcessDetailRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The prefetch path to use for this entity when fetching this entity or related entities. Only applicable to the property 'Acccompany'</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNEPaymentBatchProcessDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", RelationType.ManyToOne); }
		}

		/// <summary>The prefetch path to use for this entity when fetching this entity or related entities. Only applicable to the property 'FNEPaymentBatchProcessRequest'</summary>
		public static IPrefetchPathElement2 PrefetchPathFNEPaymentBatchProcessRequest
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNEPaymentBatchProcessRequestEntityFactory))), (IEntityRelation)GetRelationsForField("FNEPaymentBatchProcessRequest")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNEPaymentBatchProcessDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNEPaymentBatchProcessRequestEntity, 0, null, null, null, null, "FNEPaymentBatchProcessRequest", RelationType.ManyToOne); }
		}


		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return FNEPaymentBatchProcessDetailEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get	{ return FNEPaymentBatchProcessDetailEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the CoyId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNEPaymentBatchProcessDetail"."CoyId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CoyId
		{
			// CoyId is a required foreign key of up to 8 characters. Changing it detaches any
			// loaded company through PerformDesyncSetupFKFieldChange.
			get { return (System.String)GetValue((int)FNEPaymentBatchProcessDetailFieldIndex.CoyId, true); }
			set	{ SetValue((int)FNEPaymentBatchProcessDetailFieldIndex.CoyId, value); }
		}

		/// <summary>Gets / sets the value of the EbdCreatedBy field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNEPaymentBatchProcessDetail"."EbdCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EbdCreatedBy
		{
			get { return (System.String)GetValue((int)FNEPaymentBatchProcessDetailFieldIndex.EbdCreatedBy, true); }
			set	{ SetValue((int)FNEPaymentBatchProcessDetailFieldIndex.EbdCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the EbdCreatedOn field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNEPaymentBatchProcessDetail"."EbdCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime EbdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FNEPaymentBatchProcessDetailFieldIndex.EbdCreatedOn, true); }
			set	{ SetValue((int)FNEPaymentBatchProcessDetailFieldIndex.EbdCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the EbdId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNEPaymentBatchProcessDetail"."EbdId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String EbdId
		{
			// EbdId is the single fixed-length primary key. Leaving it null on a new row is what
			// allows a key to be generated at save.
			get { return (System.String)GetValue((int)FNEPaymentBatchProcessDetailFieldIndex.EbdId, true); }
			set	{ SetValue((int)FNEPaymentBatchProcessDetailFieldIndex.EbdId, value); }
		}

		/// <summary>Gets / sets the value of the EbdPayrunno field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNEPaymentBatchProcessDetail"."EbdPayrunno".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EbdPayrunno
		{
			get { return (System.String)GetValue((int)FNEPaymentBatchProcessDetailFieldIndex.EbdPayrunno, true); }
			set	{ SetValue((int)FNEPaymentBatchProcessDetailFieldIndex.EbdPayrunno, value); }
		}

		/// <summary>Gets / sets the value of the EbrId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNEPaymentBatchProcessDetail"."EbrId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EbrId
		{
			// EbrId links this detail to its batch request. Changing it detaches a loaded request
			// object.
			get { return (System.String)GetValue((int)FNEPaymentBatchProcessDetailFieldIndex.EbrId, true); }
			set	{ SetValue((int)FNEPaymentBatchProcessDetailFieldIndex.EbrId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNEPaymentBatchProcessDetail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNEPaymentBatchProcessDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNEPaymentBatchProcessDetailFieldIndex.Rowguid, value); }
		}



		/// <summary>Gets or sets the Acccompany entity which is related to this entity with the relation 'FK_FNEPaymentBatchProcessDetail_Acccompany'.<br/><br/> Related entity information: this entity is on the n-side of the relation, the related entity is on the 1-side.</summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany 
		{ 
			get
			{
				return this._acccompany;
			}
			set
			{
				// During deserialization the sync is wired directly. Normal assignment also keeps
				// the request's or company's detail collection in step.
				if(this.IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					// "FNEPaymentBatchProcessDetails" is the collection name on the company side
					// that receives or loses this row when the navigator changes.
					SetSingleRelatedEntityNavigator(value, "FNEPaymentBatchProcessDetails", "Acccompany", _acccompany, true); 
				}
			}
		}
		/// <summary>Gets or sets the FNEPaymentBatchProcessRequest entity which is related to this entity with the relation 'FK_FNEPaymentBatchProcessDetail_FNEPaymentBatchProcessRequest'.<br/><br/> Related entity information: this entity is on the n-side of the relation, the related entity is on the 1-side.</summary>
		[Browsable(false)]
		public virtual FNEPaymentBatchProcessRequestEntity FNEPaymentBatchProcessRequest 
		{ 
			get
			{
				return this._fNEPaymentBatchProcessRequest;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFNEPaymentBatchProcessRequest(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNEPaymentBatchProcessDetails", "FNEPaymentBatchProcessRequest", _fNEPaymentBatchProcessRequest, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}
		
		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNEPaymentBatchProcessDetailEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Event that is raised when the value of IsValidEntity is changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		///Indicates whether this instance is in a valid state.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
                return this._isValid;
			}
			set
			{
				// ValidationChanged fires only on a real change of state. Setting the same value
				// twice raises it once.
				if (this._isValid != value)
				{
					this._isValid = value;
					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

        /// <summary>
        /// Run validation for this entity, and flag IsValidEntity accordingly.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Rules only add field errors. A rule returning null or empty leaves any earlier error
            // on that key as it is. Validity is then judged by the entity's full error set, so
            // errors set elsewhere, for example through SetRelatedEntityFieldError, also make the
            // entity invalid.
            foreach (var validationRule in this._validationRules)
            {
                var validationError = validationRule.Value();
                if (!string.IsNullOrEmpty(validationError))
                {
                    this.SetEntityFieldError(validationRule.Key, validationError, false);
                    // Raising PropertyChanged for the failing field lets bound UI pick up the new
                    // error text.
                    this.OnPropertyChanged(validationRule.Key);
                }
            }
            // The entity counts as valid only when no field carries an error. A null error
            // dictionary counts as valid.
            this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
            return this.IsValidEntity;
        }

        /// <summary>
        /// This method stamps audit fields by name suffix, not by field index. Any field ending in
        /// CreatedBy or CreatedOn is set only while the row is new. Any field ending in UpdatedBy
        /// or UpdatedOn is set on every save. This entity has only EbdCreatedBy and EbdCreatedOn,
        /// so the update branches find no match here.
        /// </summary>
        private void SetAuditFields()
        {
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the created-by field keeps whatever
                        // value it already had. The service is asked for the user again for each
                        // matching field.
                        if (userService.GetCurrentUser().UserId != null)
                        {
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // The time stamp uses local server time from DateTime.Now, not UTC.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

		public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            
			// Setting ByPassAutoAuditing lets a caller keep audit values it set itself. This
			// covers imports or copies that must preserve the original creator and time stamp.
			if(!this.ByPassAutoAuditing)
			{
				// Audit stamps are written before ValidateThis runs. That way the created-by and
				// created-on fields already hold values when any rule checks them.
				this.SetAuditFields();
			}

            // A failed validation aborts the save by throwing. Every per-field error message is
            // put into the exception text, each on its own line.
            if (!this.ValidateThis())
            {
                StringBuilder errMsg = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errEntry in this.DataErrorInfoErrorsPerField)
                    {
                        errMsg.Append(Environment.NewLine);
                        errMsg.Append(errEntry.Value);
                    }
                }
                // The exception carries this entity, so a handler can read the per-field errors
                // directly and need not parse the message.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errMsg,this);
            }
	          // Primary-key generation runs after validation, so a row that fails validation
	          // throws before any key is generated. Only a new row with a single string key field
	          // whose value is still null gets a generated key. Any value already assigned, even
	          // an empty string, is kept, and the generator is not consulted.
	          if(this.IsNew)
              {
                if(this.PrimaryKeyFields.Count == 1)
                {
                    // if the primary key has size of 1 we will generate a key based on our formatting rules.
                    // if the user re-assigns the PK value then it will be used instead of the generated one. 
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The key generator decides per entity whether it follows the standard
                            // identifier scheme. When it declines, the key stays null and the save
                            // goes ahead without a generated value.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = primaryKey;                                
                            }
                        }
                    }
                }
            }
        }

	    /// <summary>
	    /// This records an error on a field, typically one found while checking a related entity,
	    /// and notifies listeners. It counts against the entity in the next ValidateThis.
	    /// </summary>
	    public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
	        SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }


        /// <summary> Contains the field names of the related entities of FNEPaymentBatchProcessDetailEntity.</summary>
        public static class MemberNames
        {
            /// <summary>Static access to field name for related entity: 'Acccompany'.</summary>
            public static readonly string Acccompany = "Acccompany";
            /// <summary>Static access to field name for related entity: 'FNEPaymentBatchProcessRequest'.</summary>
            public static readonly string FNEPaymentBatchProcessRequest = "FNEPaymentBatchProcessRequest";
        }
    }
}
