using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WebWorkerRunningBatchRequest'.<br /><br /></summary>
	[Serializable]
	public partial class WebWorkerRunningBatchRequestEntity : CommonEntityBase
	{
		/// <summary>
		/// Cached reference to the lookup entry this request's FnlIdType points at; null until
		/// fetched or assigned, and kept in step with FnlIdType by the sync helpers below.
		/// </summary>
		private FNAttributeLookupEntity _fNAttributeLookup;


		#region Custom Property Hashtable Setup
		/// <summary>
		/// Shared by every instance and filled once by the static constructor; the generated
		/// dictionaries are empty, so callers get empty maps rather than null.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Backing flag for IsValidEntity; starts false, so a new entity reports invalid until
		/// ValidateThis has run.
		/// </summary>
		private bool _isValid;

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		static WebWorkerRunningBatchRequestEntity()
		{
			// Must run before any instance exists, because CustomProperties and
			// FieldsCustomProperties hand out these static fields directly.
			SetupCustomPropertyHashtables();
		}

		#endregion


		#region Validation



		/// <summary>Executes all validation rules defined for this entity</summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		#endregion

		/// <summary> CTor</summary>
		public WebWorkerRunningBatchRequestEntity():base("WebWorkerRunningBatchRequestEntity")
		{
			// Creates a fresh field set, so the entity starts as new and unsaved.
			this.InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public WebWorkerRunningBatchRequestEntity(IEntityFields2 fields):base("WebWorkerRunningBatchRequestEntity")
		{
			this.InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this WebWorkerRunningBatchRequestEntity</param>
		public WebWorkerRunningBatchRequestEntity(IValidator validator):base("WebWorkerRunningBatchRequestEntity")
		{
			this.InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="wrbId">PK value for WebWorkerRunningBatchRequest which data should be fetched into this WebWorkerRunningBatchRequest object</param>
		public WebWorkerRunningBatchRequestEntity(System.String wrbId):base("WebWorkerRunningBatchRequestEntity")
		{
			this.InitClassEmpty(null, null);
			// Setting the key alone loads nothing; the adapter still has to fetch the row for this
			// id.
			this.WrbId = wrbId;
		}

		/// <summary> CTor</summary>
		/// <param name="wrbId">PK value for WebWorkerRunningBatchRequest which data should be fetched into this WebWorkerRunningBatchRequest object</param>
		/// <param name="validator">The custom validator object for this WebWorkerRunningBatchRequestEntity</param>
		public WebWorkerRunningBatchRequestEntity(System.String wrbId, IValidator validator):base("WebWorkerRunningBatchRequestEntity")
		{
			this.InitClassEmpty(validator, null);
			this.WrbId = wrbId;
		}


		/// <summary> Private CTor, for (de)serialization</summary>
		#pragma warning disable 1591
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WebWorkerRunningBatchRequestEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run under the deserialization constructor path, so the
			// rule map is created here; without it ValidateThis would throw on a null dictionary.
			_validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

			// In Fast mode the related entity is not written by GetObjectData, so reading it back
			// here would fail; this check must match the one in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fNAttributeLookup = (FNAttributeLookupEntity)info.GetValue("_fNAttributeLookup", typeof(FNAttributeLookupEntity));
				if(_fNAttributeLookup!=null)
				{
					// Rewires the save notification that is lost when the event subscriptions are
					// not serialized.
					_fNAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#pragma warning restore 1591



		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <remarks>Only executes desync setup if both this entity and the other entity have their IsDeserializing flag set to false. </remarks>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((WebWorkerRunningBatchRequestFieldIndex)fieldIndex)
			{
				case WebWorkerRunningBatchRequestFieldIndex.FnlIdType:
					// Changing the FK value drops the cached lookup, so a stale FNAttributeLookup
					// cannot stay linked to a different type id; the FK field itself is kept
					// (resetFKFields false).
					DesetupSyncFNAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Can be used for direct river setting of related entities, without the need to set them through a property</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNAttributeLookup":
					this.FNAttributeLookup = (FNAttributeLookupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a list of all the dependent relations for each of the found data-fields which represent a field in another entity, if there are no dependent relations available it will return an empty list (Count == 0).</summary>
		/// <returns>a list of all the dependent relations for each of the found data-fields which represent a field in another entity</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>All relations available for the field specified, or an empty list in case the field does not represent a fieldname</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FNAttributeLookup":
					toReturn.Add(Relations.FNAttributeLookupEntityUsingFnlIdType);
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if any of the fields of this entity are mapped onto another field (check is not for PK field, can only be used for PK check when PK is single field and not overlapping with FK), means if this entity is the 'one' side
		/// of a 1:1 relation and the field specified is a PK field. If this entity is the FK side of a 1:1 entity or it's not a 1:1 relation this entity is the 'many' side of the relation, 
		/// or the field isn't mapped onto another field, false is returned.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the property has to be walked one-way, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneToOneRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no 1:1 relations, so the count stays zero and only the base
					// answer decides.
					return ((numberOfOneToOneRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}



		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by data-binding and by the O/R mapper when it refetches an entity.<br/>
		/// Passing in null as value for relatedEntity is not recommended. Instead call the Set[Contained]RelatedEntity method with a null value.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					SetupSyncFNAttributeLookup(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Looks up in all con-fields defined in the maps vector for this fieldname if the entity fields have to be set to null as well. (Can happen if the entity is the PK
		/// side of an 1:1 relation and the entity is being deleted).<br/>Will experience issues when removing from collections in combination with predicate expressions, don't call
		/// directly, but use IGeneralDataProvider.DisentangleRelations instead.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					// Resets FnlIdType as well, because the related entity is being detached
					// rather than the FK having changed.
					DesetupSyncFNAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity references. This are entities referenced using m:1 or 1:1 relations, so the row objects with a PK equal to the value
		/// of an FK field in this entity. If this entity references no enities, null or an empty list is returned.</summary>
		/// <returns>a list of all entities this entity is referencing, or null/ empty list.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which reference this entity. These are entities which hold an FK to the current entity. If no entities depend on this entity,
		/// null or an empty list is returned. </summary>
		/// <returns>a list of all entities this entity is referenced by, or null/ empty list.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_fNAttributeLookup!=null)
			{
				toReturn.Add(_fNAttributeLookup);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>A list of all entity collections which are stored as member variables in this entity, or an empty list</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#region Custom Serialization code
		/// <summary>Object_GetObjectData</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serializationcontext</param>
		#pragma warning disable 1591
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{		
				// An entity marked for deletion is written without its related lookup, so the
				// graph is not carried along with it.
				info.AddValue("_fNAttributeLookup", MarkedForDeletion?null:_fNAttributeLookup);
			}
				// Runs in both modes, so the base fields are always serialized after the optional
				// related entity.
				base.GetObjectData(info, context);
		}
		#pragma warning restore 1591



		#endregion

		/// <summary>obtains all the relations available for this entity type. Such a relation object can be used in a PredicateExpression as well as in an Exclude list.</summary>
		/// <returns>A list with all the relations supported.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new WebWorkerRunningBatchRequestRelations().GetAllRelations();
		}

		/// <summary> Creates a new IPredicateExpression which can be used to create a collection inside the database this entity is mapped on. The
		/// predicate expression created by this method should be used with collections which are of the same type of this entity</summary>
		/// <remarks>Only useful in scenarios where an SQL Query using a collection as filter is to be constructed.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoFNAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the lookup table on FnlId equal to this entity's current FnlIdType; a null
			// FnlIdType gives a filter that matches on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNAttributeLookupFields.FnlId, null, ComparisonOperator.Equal, this.FnlIdType));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entities of the type this EntityCollection is for.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WebWorkerRunningBatchRequestEntityFactory));
		}

 
		/// <summary>Determines whether this entity has populated member entity collections, which thus prefetched entities for standard member fetches. It
		/// will add all directly referenced entity collections which are populate which are entity collections and user-independent to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)  
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Pulls self populated sub member entity collections. It will use the collectionsQueue in the sub models to request populated entity collections if those are present.
		/// It will only take the ones which are dependent on this instance (so hierarchical sub graphs only, no shared / catalog instances)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			return false			|| base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Create the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gathers the related data for this entity in the passed in dictionary</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("FNAttributeLookup", _fNAttributeLookup);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();


			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlIdStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlIdType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrbCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrbCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrbDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrbId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrbIsSuccess", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrbParamJson", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrbProgressPercent", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrbUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrbUpdatedOn", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _fNAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and the reverse link named
			// "WebWorkerRunningBatchRequests"; the field index array tells the base which FK to
			// clear when resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticWebWorkerRunningBatchRequestRelations.FNAttributeLookupEntityUsingFnlIdTypeStatic, true, signalRelatedEntity, "WebWorkerRunningBatchRequests", resetFKFields, new int[] { (int)WebWorkerRunningBatchRequestFieldIndex.FnlIdType } );
			_fNAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _fNAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNAttributeLookup(IEntityCore relatedEntity)
		{
			// Reference comparison; assigning the same instance again leaves the existing
			// subscriptions untouched.
			if(_fNAttributeLookup!=relatedEntity)
			{
				// The old link is torn down first, with its FK reset, so the handler is never
				// attached twice and the old entity loses its back-reference.
				DesetupSyncFNAttributeLookup(true, true);
				_fNAttributeLookup = (FNAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticWebWorkerRunningBatchRequestRelations.FNAttributeLookupEntityUsingFnlIdTypeStatic, true, new string[] { } );
			}
		}


		/// <summary> Handles property changed events of related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFNAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WebWorkerRunningBatchRequestEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A passed fields object is used as is; otherwise a new empty field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();



			OnInitialized();
		}





		/// <summary>Returns a new relations object which holds all the relations of this entity type.</summary>
		public static RelationClasses.WebWorkerRunningBatchRequestRelations Relations {get { return new RelationClasses.WebWorkerRunningBatchRequestRelations(); }}


		/// <summary>Gets the custom properties hashtable of this entity type. These custom properties are custom attributes which can be specified in the generated code .</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}




		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNAttributeLookup'.
		/// These related entities will be returned when calling GetMultiManyToOne() using this IPrefetchPathElement2 object.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNAttributeLookup
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// "FNAttributeLookup".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("FNAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WebWorkerRunningBatchRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, 0, null, null, null, null, "FNAttributeLookup", RelationType.ManyToOne); }
		}
		#region Custom Properties

		/// <summary>Gets the custom properties hashtable of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field of this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable of this entity instance per field</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion



		/// <summary>The CoyId property of the Entity WebWorkerRunningBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WebWorkerRunningBatchRequest"."CoyId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is retrievable, is writable): Not Nullable, not PK, Retrievable, Writable</remarks>
		public virtual System.String CoyId
			{ get { return (System.String)GetValue((int)WebWorkerRunningBatchRequestFieldIndex.CoyId, true); } set { SetValue((int)WebWorkerRunningBatchRequestFieldIndex.CoyId, value); }}
		/// <summary>The FnlIdStatus property of the Entity WebWorkerRunningBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WebWorkerRunningBatchRequest"."FnlIdStatus".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is retrievable, is writable): Not Nullable, not PK, Retrievable, Writable</remarks>
		public virtual System.String FnlIdStatus
			{ get { return (System.String)GetValue((int)WebWorkerRunningBatchRequestFieldIndex.FnlIdStatus, true); } set { SetValue((int)WebWorkerRunningBatchRequestFieldIndex.FnlIdStatus, value); }}
		/// <summary>The FnlIdType property of the Entity WebWorkerRunningBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WebWorkerRunningBatchRequest"."FnlIdType".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is retrievable, is writable): Not Nullable, not PK, Retrievable, Writable</remarks>
		public virtual System.String FnlIdType
			{ get { return (System.String)GetValue((int)WebWorkerRunningBatchRequestFieldIndex.FnlIdType, true); } set { SetValue((int)WebWorkerRunningBatchRequestFieldIndex.FnlIdType, value); }}
		/// <summary>The Rowguid property of the Entity WebWorkerRunningBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WebWorkerRunningBatchRequest"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is retrievable, is writable): Not Nullable, not PK, Retrievable, Writable</remarks>
		public virtual System.Guid Rowguid
			{ get { return (System.Guid)GetValue((int)WebWorkerRunningBatchRequestFieldIndex.Rowguid, true); } set { SetValue((int)WebWorkerRunningBatchRequestFieldIndex.Rowguid, value); }}
		/// <summary>The WrbCreatedBy property of the Entity WebWorkerRunningBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WebWorkerRunningBatchRequest"."WrbCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is retrievable, is writable): Not Nullable, not PK, Retrievable, Writable</remarks>
		public virtual System.String WrbCreatedBy
			{ get { return (System.String)GetValue((int)WebWorkerRunningBatchRequestFieldIndex.WrbCreatedBy, true); } set { SetValue((int)WebWorkerRunningBatchRequestFieldIndex.WrbCreatedBy, value); }}
		/// <summary>The WrbCreatedOn property of the Entity WebWorkerRunningBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WebWorkerRunningBatchRequest"."WrbCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is retrievable, is writable): Not Nullable, not PK, Retrievable, Writable</remarks>
		public virtual System.DateTime WrbCreatedOn
			{ get { return (System.DateTime)GetValue((int)WebWorkerRunningBatchRequestFieldIndex.WrbCreatedOn, true); } set { SetValue((int)WebWorkerRunningBatchRequestFieldIndex.WrbCreatedOn, value); }}
		/// <summary>The WrbDate property of the Entity WebWorkerRunningBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WebWorkerRunningBatchRequest"."WrbDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is retrievable, is writable): Nullable, not PK, Retrievable, Writable</remarks>
		public virtual System.Nullable<System.DateTime> WrbDate
			{ get { return (System.Nullable<System.DateTime>)GetValue((int)WebWorkerRunningBatchRequestFieldIndex.WrbDate, false); } set { SetValue((int)WebWorkerRunningBatchRequestFieldIndex.WrbDate, value); }}
		/// <summary>The WrbId property of the Entity WebWorkerRunningBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WebWorkerRunningBatchRequest"."WrbId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is retrievable, is writable): Not Nullable, PK, Retrievable, Writable</remarks>
		public virtual System.String WrbId
			{ get { return (System.String)GetValue((int)WebWorkerRunningBatchRequestFieldIndex.WrbId, true); } set { SetValue((int)WebWorkerRunningBatchRequestFieldIndex.WrbId, value); }}
		/// <summary>The WrbIsSuccess property of the Entity WebWorkerRunningBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WebWorkerRunningBatchRequest"."WrbIsSuccess".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is retrievable, is writable): Nullable, not PK, Retrievable, Writable</remarks>
		public virtual System.Nullable<System.Boolean> WrbIsSuccess
			{ get { return (System.Nullable<System.Boolean>)GetValue((int)WebWorkerRunningBatchRequestFieldIndex.WrbIsSuccess, false); } set { SetValue((int)WebWorkerRunningBatchRequestFieldIndex.WrbIsSuccess, value); }}
		/// <summary>The WrbParamJson property of the Entity WebWorkerRunningBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WebWorkerRunningBatchRequest"."WrbParamJson".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is retrievable, is writable): Not Nullable, not PK, Retrievable, Writable</remarks>
		public virtual System.String WrbParamJson
			{ get { return (System.String)GetValue((int)WebWorkerRunningBatchRequestFieldIndex.WrbParamJson, true); } set { SetValue((int)WebWorkerRunningBatchRequestFieldIndex.WrbParamJson, value); }}
		/// <summary>The WrbProgressPercent property of the Entity WebWorkerRunningBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WebWorkerRunningBatchRequest"."WrbProgressPercent".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is retrievable, is writable): Nullable, not PK, Retrievable, Writable</remarks>
		public virtual System.Nullable<decimal> WrbProgressPercent
			{ get { return (System.Nullable<decimal>)GetValue((int)WebWorkerRunningBatchRequestFieldIndex.WrbProgressPercent, false); } set { SetValue((int)WebWorkerRunningBatchRequestFieldIndex.WrbProgressPercent, value); }}
		/// <summary>The WrbUpdatedBy property of the Entity WebWorkerRunningBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WebWorkerRunningBatchRequest"."WrbUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is retrievable, is writable): Nullable, not PK, Retrievable, Writable</remarks>
		public virtual System.String WrbUpdatedBy
			{ get { return (System.String)GetValue((int)WebWorkerRunningBatchRequestFieldIndex.WrbUpdatedBy, true); } set { SetValue((int)WebWorkerRunningBatchRequestFieldIndex.WrbUpdatedBy, value); }}
		/// <summary>The WrbUpdatedOn property of the Entity WebWorkerRunningBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WebWorkerRunningBatchRequest"."WrbUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is retrievable, is writable): Not Nullable, not PK, Retrievable, Writable</remarks>
		public virtual System.DateTime WrbUpdatedOn
			{ get { return (System.DateTime)GetValue((int)WebWorkerRunningBatchRequestFieldIndex.WrbUpdatedOn, true); } set { SetValue((int)WebWorkerRunningBatchRequestFieldIndex.WrbUpdatedOn, value); }}


		/// <summary>Gets / sets related entity of type 'FNAttributeLookupEntity' which has to be set using the optimized 1:n fetch query technique. Not all entities support this technique, please consult the documentation for more details.</summary>
		[Browsable(false)]
		public virtual FNAttributeLookupEntity FNAttributeLookup
		{
			get
			{
				return _fNAttributeLookup;
			}
			set
			{
				// While deserializing, the graph is still being rebuilt, so the link is set
				// directly instead of going through the navigator, which would also update the
				// other side.
				if(IsDeserializing)
				{
					SetupSyncFNAttributeLookup(value);
				}
				else
				{

					// Goes through the navigator so the reverse collection and FnlIdType follow
					// the assigned entity.
					SetSingleRelatedEntityNavigator(value, "WebWorkerRunningBatchRequests", "FNAttributeLookup", _fNAttributeLookup, true);
				}
			}
		}


		#region Custom Entity code
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Determines whether the entity this entityobject is of the type of this entity, or is a subtype of this entity. </summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the hierarchy type.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue {get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WebWorkerRunningBatchRequestEntity; } }

		#endregion

		/// <summary>Called after the entity has been initialized through the constructor.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included Code

		/// <summary>Event is invoked whenever the IsValid property changes its Value</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>Checks if the entity is valid</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Raises ValidationChanged only when the value actually flips.
				if (_isValid == value) return;

				_isValid = value;

				if (ValidationChanged != null)
					ValidationChanged(this, System.EventArgs.Empty);
			}
		}

		/// <summary>Validates current values</summary>
		public bool ValidateThis()
		{
			// The rule map is empty in the shown code, so the result rests only on errors already
			// recorded per field.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				// A null or empty result means the rule passed.
				if (String.IsNullOrEmpty(result)) continue;

				// Errors are recorded but never cleared here, so a field that failed once stays
				// invalid until its error is removed elsewhere.
				SetEntityFieldError(rule.Key, result, false);
				OnPropertyChanged(rule.Key);
			}

			// Valid when no per-field errors are recorded; a null error map counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>This method will iterate through all entity fields to check the ones with AUDIT prefix which require value assignment.</summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator, so a container must be configured before any
			// save or this call fails.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var entityField in Fields.GetFieldNames())
			{
				// handle new creation auto auditing
				if (this.IsNew)
				{
					// Matched by name suffix, so this applies to WrbCreatedBy; the user id is
					// written only when it is not null, keeping the previous value otherwise.
					if (entityField.EndsWith("CreatedBy"))
						if(contextUserService.GetCurrentUser().UserId!= null)
							Fields[entityField].CurrentValue = contextUserService.GetCurrentUser().UserId;

					// Local server time, not UTC, is stored.
					if (entityField.EndsWith("CreatedOn"))
						Fields[entityField].CurrentValue = System.DateTime.Now;
				}

				// handle updated audit
				if (entityField.EndsWith("UpdatedBy"))
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[entityField].CurrentValue = contextUserService.GetCurrentUser().UserId;

				// Update stamps are written on every save, new or existing, unless auditing is
				// bypassed.
				if (entityField.EndsWith("UpdatedOn"))
					Fields[entityField].CurrentValue = System.DateTime.Now;
			}
		}

		///<summary>Set to true to indicate a save action regardless of whether the entity is new</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters: audit fields are filled before validation so rules see the final values,
		/// and the key is generated last, only for valid new rows.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			#region Auto Handle Auditing

			// Skipping this leaves CreatedOn and UpdatedOn at whatever the caller set, which for
			// non-nullable DateTime may be the default value.
			if (!ByPassAutoAuditing)
				this.SetAuditFields();

			#endregion

			// to protect against any business information collation errors
			if (!ValidateThis())
			{
				// Each error is placed on its own line after the fixed message.
				var invalidMsg = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						invalidMsg.Append(System.Environment.NewLine);
						invalidMsg.Append(error.Value);
					}
				}

				// Throwing here cancels the save before any SQL is sent.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + invalidMsg.ToString(), this);
			}

			#region --- Handle PK Creation
			// A key is generated only for a new row with a single string key whose value is still
			// null, so a key the caller already set is never overwritten.
			if (IsNew)
			{
				// determine if the PK isn't a compound primary key field
				if (PrimaryKeyFields.Count == 1)
				{
					//check that primary key field data type is that of a string and its value is null
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
						if (PrimaryKeyFields[0].CurrentValue == null) // to avoid overwritting predefined identifiers
						{
							// Resolved from the service locator like the user service; the
							// generator decides whether this entity takes a generated id.
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string generatedPK = primaryKeyGenerator.GeneratePrimaryKey(this);
								// If the generator declines, WrbId stays null and the insert goes
								// ahead without a key.
								PrimaryKeyFields[0].CurrentValue = generatedPK;
							}
						}
				}
			}
            #endregion
        }

		/// <summary>Call this method to indicate invalid business validation state to internal data bind interface</summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Records the error without a raw field check, then notifies bindings so the error
            // shows at once.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion
	}
}
