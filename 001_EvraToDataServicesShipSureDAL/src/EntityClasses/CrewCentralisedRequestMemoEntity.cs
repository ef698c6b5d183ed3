using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization; 
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewCentralisedRequestMemo'.<br/><br/></summary>
	[Serializable]
	public class CrewCentralisedRequestMemoEntity : CommonEntityBase
		
	{
		private CrewCentralisedRequestEntity _crewCentralisedRequest;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		#region Class Constructors
		/// <summary>
		/// Static CTor for setting up custom property hashtables. 
		/// </summary>
		static CrewCentralisedRequestMemoEntity()
		{
			// The custom property tables are built once per type, before any instance exists, and
			// every memo shares them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewCentralisedRequestMemoEntity"/> class.</summary>
		public CrewCentralisedRequestMemoEntity():base("CrewCentralisedRequestMemoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewCentralisedRequestMemoEntity"/> class.</summary>
		/// <param name="fields">Fields object to use for this entity, representing the values for the fields of this entity. Uses the fields object directly, so changes to the entity will effect the fields object passed in as well.</param>
		public CrewCentralisedRequestMemoEntity(IEntityFields2 fields):base("CrewCentralisedRequestMemoEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewCentralisedRequestMemoEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewCentralisedRequestMemoEntity</param>
		public CrewCentralisedRequestMemoEntity(IValidator validator):base("CrewCentralisedRequestMemoEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewCentralisedRequestMemoEntity"/> class.</summary>
		/// <param name="memId">PK value for CrewCentralisedRequestMemo which data should be fetched into this CrewCentralisedRequestMemo object</param>
		public CrewCentralisedRequestMemoEntity(System.String memId):base("CrewCentralisedRequestMemoEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here. Nothing is fetched, and the other fields keep their
			// defaults.
			this.MemId = memId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewCentralisedRequestMemoEntity"/> class.</summary>
		/// <param name="memId">PK value for CrewCentralisedRequestMemo which data should be fetched into this CrewCentralisedRequestMemo object</param>
		/// <param name="validator">The custom validator object for this CrewCentralisedRequestMemoEntity</param>
		public CrewCentralisedRequestMemoEntity(System.String memId, IValidator validator):base("CrewCentralisedRequestMemoEntity")
		{
			InitClassEmpty(validator, null);
			this.MemId = memId;
		}
		
		/// <summary> Private constructor, for (de)serialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewCentralisedRequestMemoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule table is not part of the serialized data, so a deserialized memo starts
			// with no validation rules until some are added again.
			_validationRules = new Dictionary<string, System.Func<string>>();
			// The related request is written and read only outside Fast optimization.
			// GetObjectData uses the same test, so the two sides always agree on whether the
			// "_crewCentralisedRequest" entry exists.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{

				_crewCentralisedRequest = (CrewCentralisedRequestEntity)info.GetValue("_crewCentralisedRequest", typeof(CrewCentralisedRequestEntity));
				if(_crewCentralisedRequest!=null)
				{
					// Event subscriptions are not restored by deserialization. The AfterSave
					// handler on the request is attached again here so this memo still hears when
					// its request is saved.
					_crewCentralisedRequest.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}		


		#endregion


		
		/// <summary>Performs the desync setup when a FK field change was made which points to this entity. This method is called when the related entity is set to null.</summary>
		/// <param name="fieldIndex">The FK field index which pointed to this entity.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewCentralisedRequestMemoFieldIndex)fieldIndex)
			{
				case CrewCentralisedRequestMemoFieldIndex.CrqId:
					// The request is being set to null from the FK side. The related side is
					// signalled, but CrqId is not reset, because that change is what triggered
					// this call.
					DesetupSyncCrewCentralisedRequest(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets a related entity property, without setting the inverse twin relation. This method is only called from within other setRelatedProperty() methods.</summary>
		/// <param name="propertyName">Name of the property to set to related entity (navigator).</param>
		/// <param name="entity">The entity to set the related entity property to.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				case "CrewCentralisedRequest":
					CrewCentralisedRequest = (CrewCentralisedRequestEntity)entity;
					break;
					default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Returns the RelationCollection which maps FinalType with the relations it has i.e. it returns the set of relations FinalType has with other entities. This was added to support inheritance scenarios in usercode.</summary>
		/// <param name="fieldName">Name of the field which represents the end in this entity's hierarchy, to get the RelationCollection for.</param>
		/// <returns>RelationCollection with all relations for the passed in FinalType, which fieldname was passed in.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewCentralisedRequestMemoEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns all related entities of type 'CrewCentralisedRequestMemoEntity' which have a relation to the specified FinalType. This method checks all directly and indirectly related entities.</summary>
		/// <param name="fieldName">Name of the FinalType to return a collection of all related entities for.</param>
		/// <returns>RelationCollection with all relations with the passed in FinalType, which fieldname was passed in.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewCentralisedRequest":
					toReturn.Add(CrewCentralisedRequestMemoEntity.Relations.CrewCentralisedRequestEntityUsingCrqId);
					break;
				default:
					break;
			}
			// An unknown field name returns an empty collection, not null.
			return toReturn;
		}
		

		/// <summary>Returns true if the property with the name specified is settable and readable. If the property doesn't refer to a property in the object model, it will return true as these properties are actually fields and have no get or set. This override takes those fields into account.</summary>
		/// <param name="propertyName">Name of the property to check for read/write capabilities</param>
		/// <returns>True if readable and writable, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundReadOrWriteProperties = 0;
			switch(propertyName)
			{
				default:
					// No property is handled here, so the answer always comes from the base class.
					numberOfFoundReadOrWriteProperties += (base.CheckOneWayRelations(propertyName) ? 1 : 0);
					break;
			}

			// True as soon as at least one read or write path was found.
			return (numberOfFoundReadOrWriteProperties > 0);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewCentralisedRequest":
					SetupSyncCrewCentralisedRequest(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property which matches with the entity passed. Will unset both sides of the relation.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the related entity property to unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewCentralisedRequest":
					// The request side has already been told, so only the FK is reset and no
					// further signal is sent back.
					DesetupSyncCrewCentralisedRequest(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity has a dependency on. A dependency exists when this entity contains an FK to another entity which is the dependency</summary>
		/// <returns>List of entities this entity has a dependency on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities which have a dependency on this entity. A dependency exists when an other entity contains an FK to this entity</summary>
		/// <returns>List of entities which have a dependency on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// This returns the request only when one is linked; otherwise the list is empty.
			if(_crewCentralisedRequest!=null)
			{
				toReturn.Add(_crewCentralisedRequest);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entities referenced as a member by this entity</summary>
		/// <returns>An empty list, as this entity has no member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}




		/// <summary>Gets the value of a property of this object, identified by the name of that property. It returns a value of type object and hence requires unboxing in some cases by the consumer, e.g. the propertyvalue was a value type. Use this method only in cases where you're not interested in the specific type of the propertyvalue.</summary>
		/// <param name="propertyName">Property which value should be returned.</param>
		/// <returns>The value of the property in object format. Value types will be boxed.</returns>
		/// <remarks>This method is slower than the regular get property methods because it uses Reflection.</remarks>
		public override object GetCurrentFieldValue(string propertyName) 
		{
			switch(propertyName)
			{
				case "CrewCentralisedRequest":
					return _crewCentralisedRequest;

				default:
					return base.GetCurrentFieldValue(propertyName);
			}
		}

		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This must mirror the check in the deserialization constructor. Writing the value
			// under one optimization setting and reading it under another would make the two sides
			// disagree.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A memo marked for deletion is serialized without its request, so the reference
				// does not travel with an entity that is about to be removed.
				info.AddValue("_crewCentralisedRequest", MarkedForDeletion ? null : _crewCentralisedRequest);
			}

			// The base data is written after this entity's own entry, whichever optimization is
			// active.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewCentralisedRequestMemoRelations().GetAllRelations();
		}

		/// <summary>Creates a new RelationPredicateBucket which filters on the related entity of type 'CrewCentralisedRequestEntity' via the relation: 'FK_CrewCentralisedRequestMemo_CrewCentralisedRequest" </summary>
		/// <returns>A RelationPredicateBucket to fetch the related entity of type 'CrewCentralisedRequestEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCentralisedRequest()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches the request whose key equals this memo's current CrqId, read at
			// call time.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.CrewCentralisedRequestFields.CrqId, null, ComparisonOperator.Equal, this.CrqId));
			return bucket;
		}


				/// <summary>Returns the entity factory for this entity type, so code in the base class can create instances of the proper type</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewCentralisedRequestMemoEntityFactory));
		}


		/// <summary>Adds the member entity collections queue with the passed in queue instance.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the member entity collections from the passed in queue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Returns true if this entity has any populated member entity collections (IEntityCollection or EntityCollection fields)</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This memo has no collections of its own, so the answer comes only from the base
			// class.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Populates the queues with member entity collections</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}



		/// <summary> Gets the related data.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is always present, holding null when no request is linked.
			toReturn.Add("CrewCentralisedRequest", _crewCentralisedRequest);
			return toReturn;
		}
		


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

 			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
 			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}




		/// <summary>Custom property hashtable setup routine</summary>
		private static void SetupCustomPropertyHashtables() 
		{
		
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();


			// Custom Properties: These are added to the CustomProperties hashtable in a static CTor, which contain custom properties defined via the designer
			// Fields Custom Properties: These are added to a Hashtable which is a value in the _fieldsCustomProperties hashtable, which contain field level
			// custom properties defined via the designer
			// __LLBLGENPRO_USER_CODE_REGION_START FieldsCustomProperties
			Dictionary<string, string> toAdd;
			toAdd = new Dictionary<string, string>();
			// Each mapped field gets an entry, even an empty one, so lookups by field name find a
			// dictionary.
			_fieldsCustomProperties.Add("CrqId", toAdd);
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MemCancelled", toAdd);
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MemCreatedBy", toAdd);
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MemCreatedOn", toAdd);
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MemId", toAdd);
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MemNotes", toAdd);
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MemUpdatedBy", toAdd);
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MemUpdatedOn", toAdd);
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", toAdd);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _crewCentralisedRequest</summary>
		private void DesetupSyncCrewCentralisedRequest(bool signalRelatedEntity, bool resetFKFields)
		{
			// This tears down the property-changed handler and the link in the request's
			// "CrewCentralisedRequestMemos" collection. When resetFKFields is true, it also resets
			// CrqId, the only FK field listed.
			base.PerformDesetupSyncRelatedEntity( _crewCentralisedRequest, new PropertyChangedEventHandler( OnCrewCentralisedRequestPropertyChanged ), "CrewCentralisedRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCentralisedRequestMemoRelations.CrewCentralisedRequestEntityUsingCrqIdStatic, true, signalRelatedEntity, "CrewCentralisedRequestMemos", resetFKFields, new int[] { (int)CrewCentralisedRequestMemoFieldIndex.CrqId } );
			// The field is cleared even when the base call had nothing to unhook, so the navigator
			// always reads null afterwards.
			_crewCentralisedRequest = null;
		}




		/// <summary>Sets the sync logic for member _crewCentralisedRequest</summary>
		private void SetupSyncCrewCentralisedRequest(IEntityCore relatedEntity)
		{
			// Assigning the same request again is a no-op. Without this check, the old link would
			// be torn down and rebuilt, and the FK would be reset and set again for nothing.
			if(_crewCentralisedRequest!=relatedEntity)
			{
				// The old request is unhooked first, with signalling and FK reset, so it stops
				// tracking this memo. Only then is the new one stored and synced.
				DesetupSyncCrewCentralisedRequest(true, true);
				_crewCentralisedRequest = (CrewCentralisedRequestEntity)relatedEntity;
				// Syncing with the new request is what keeps CrqId in step with the request's key.
				// A null request leaves the memo unlinked.
				base.PerformSetupSyncRelatedEntity( _crewCentralisedRequest, new PropertyChangedEventHandler( OnCrewCentralisedRequestPropertyChanged ), "CrewCentralisedRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCentralisedRequestMemoRelations.CrewCentralisedRequestEntityUsingCrqIdStatic, true, new string[] { } );
			}
		}



		/// <summary> Handles property change events on related property of type 'CrewCentralisedRequest'. These events are used to reset (release) navigator properties and to synchronize FK fields with PK fields in PKTable Entity twins.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCrewCentralisedRequestPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No request property needs handling yet, so every change is ignored.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}




		/// <summary> Initializes this entity. </summary>
		/// <remarks>Only calls the CTOR code of this entity, and none of it's inheriting entities. Only called for not logged capable Entities</remarks>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object passed in is used as-is, not copied, so changes to this memo also
			// show up in it.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialised after Fields and Validator are set, and OnInitialized runs
			// only after that.
			InitClassMembers();

			

			OnInitialized();
		}

		/// <summary>Gets the Relations collection object, which represents all relations for this entity.</summary>
		public static CrewCentralisedRequestMemoRelations Relations { get { return new CrewCentralisedRequestMemoRelations(); } }

		/// <summary>Gets the custom properties hashtable, which stores custom properties per property. Mainly used by the dataaccessadapter.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewCentralisedRequest'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewCentralisedRequest
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for
				// "CrewCentralisedRequest". The path is many-to-one from memo to request.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewCentralisedRequestEntityFactory))), (IEntityRelation)GetRelationsForField("CrewCentralisedRequest")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestMemoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestEntity, 0, null, null, null, null, "CrewCentralisedRequest", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties hashtable which stores per field custom properties. Mainly used by the dataaccessadapter.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The CrqId property of the Entity CrewCentralisedRequestMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCentralisedRequestMemo"."CrqId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false</remarks>
		public virtual System.String CrqId
		{
			get { return (System.String)GetValue((int)CrewCentralisedRequestMemoFieldIndex.CrqId, true); }
			set	{ SetValue((int)CrewCentralisedRequestMemoFieldIndex.CrqId, value);}
		}

		/// <summary>The MemCancelled property of the Entity CrewCentralisedRequestMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCentralisedRequestMemo"."MemCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false</remarks>
		public virtual System.Boolean MemCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewCentralisedRequestMemoFieldIndex.MemCancelled, true); }
			set	{ SetValue((int)CrewCentralisedRequestMemoFieldIndex.MemCancelled, value);}
		}

		/// <summary>The MemCreatedBy property of the Entity CrewCentralisedRequestMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCentralisedRequestMemo"."MemCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false</remarks>
		public virtual System.String MemCreatedBy
		{
			get { return (System.String)GetValue((int)CrewCentralisedRequestMemoFieldIndex.MemCreatedBy, true); }
			set	{ SetValue((int)CrewCentralisedRequestMemoFieldIndex.MemCreatedBy, value);}
		}

		/// <summary>The MemCreatedOn property of the Entity CrewCentralisedRequestMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCentralisedRequestMemo"."MemCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false</remarks>
		public virtual System.DateTime MemCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewCentralisedRequestMemoFieldIndex.MemCreatedOn, true); }
			set	{ SetValue((int)CrewCentralisedRequestMemoFieldIndex.MemCreatedOn, value);}
		}

		/// <summary>The MemId property of the Entity CrewCentralisedRequestMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCentralisedRequestMemo"."MemId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, true, false, false</remarks>
		public virtual System.String MemId
		{
			get { return (System.String)GetValue((int)CrewCentralisedRequestMemoFieldIndex.MemId, true); }
			set	{ SetValue((int)CrewCentralisedRequestMemoFieldIndex.MemId, value);}
		}

		/// <summary>The MemNotes property of the Entity CrewCentralisedRequestMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCentralisedRequestMemo"."MemNotes".<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false</remarks>
		public virtual System.String MemNotes
		{
			get { return (System.String)GetValue((int)CrewCentralisedRequestMemoFieldIndex.MemNotes, true); }
			set	{ SetValue((int)CrewCentralisedRequestMemoFieldIndex.MemNotes, value);}
		}

		/// <summary>The MemUpdatedBy property of the Entity CrewCentralisedRequestMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCentralisedRequestMemo"."MemUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false</remarks>
		public virtual System.String MemUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewCentralisedRequestMemoFieldIndex.MemUpdatedBy, true); }
			set	{ SetValue((int)CrewCentralisedRequestMemoFieldIndex.MemUpdatedBy, value);}
		}

		/// <summary>The MemUpdatedOn property of the Entity CrewCentralisedRequestMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCentralisedRequestMemo"."MemUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false</remarks>
		public virtual System.DateTime MemUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewCentralisedRequestMemoFieldIndex.MemUpdatedOn, true); }
			set	{ SetValue((int)CrewCentralisedRequestMemoFieldIndex.MemUpdatedOn, value);}
		}

		/// <summary>The Rowguid property of the Entity CrewCentralisedRequestMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCentralisedRequestMemo"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewCentralisedRequestMemoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewCentralisedRequestMemoFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets related entity of type 'CrewCentralisedRequestEntity' which has to be set using a fetch action earlier. If not set, the property will return null.</summary>
		[Browsable(false)]
		public virtual CrewCentralisedRequestEntity CrewCentralisedRequest
		{
			get
			{
				return _crewCentralisedRequest;
			}
			set
			{
				// While deserializing, the link is set up directly, bypassing the navigator. This
				// keeps the request's memo collection from being changed while both objects are
				// still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCrewCentralisedRequest(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps both ends in step. The
					// request's "CrewCentralisedRequestMemos" side is updated along with this
					// memo.
					SetSingleRelatedEntityNavigator(value, "CrewCentralisedRequestMemos", "CrewCentralisedRequest", _crewCentralisedRequest, true); 
				}
			}
		}

		/// <summary>The hierarchy type of this entity, which defines which type of inheritance this entity uses.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is not part of an inheritance hierarchy, which matches
			// LLBLGenProIsSubType returning false.
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns true if this entity is a subtype, false otherwise</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}


		/// <summary>Returns the value of the TypeDef field used for this entity in the entity hierarchy for this type.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestMemoEntity; }
		}





		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
		
 			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
 			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START PrefixCode


        #region IDataErrorInfo
        
        
        public event EventHandler ValidationChanged;

        private bool _isValid = false;


        // ===========================================
        // Validation
        // ===========================================
        private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, Func<string>>();


        public bool IsValidEntity 
        { 
            get {
                return _isValid;
            }
            set {
                // ValidationChanged fires only when the flag actually flips, not on every
                // validation.
                if (_isValid != value) {
                    _isValid = value;
                    if(ValidationChanged != null) 
                    { 
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public bool ValidateThis()
        {
            // Every rule runs, even after one fails, so each failing field gets its own error and
            // change notification.
            foreach (var rule in _validationRules)
            {
                string error = rule.Value();
                // A null or empty result means the rule passed, and nothing is recorded for that
                // field.
                if (!string.IsNullOrEmpty(error))
                {
                    SetEntityFieldError(rule.Key, error, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity depends on all recorded field errors, not just the ones found in this pass.
            // Errors set earlier, for example through SetRelatedEntityFieldError, and never
            // cleared still make the memo invalid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }
        #endregion
        
		public static class MemberNames 
		{
			public static readonly string CrewCentralisedRequest = "CrewCentralisedRequest";
		}

		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save, so it must be
			// registered before any memo is saved.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, so every field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. Here that covers the four Mem audit fields.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the memo is new, so later saves keep the
				// original creator and time.
				if (IsNew) // Only set created audit fields for new entities
				{
					if (fieldName.EndsWith(@"CreatedBy"))
					{
						// When the current user has no UserId, the field keeps its existing value
						// instead of being set to null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith(@"CreatedOn"))
					{
						// This stamps local server time from DateTime.Now, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Always set updated audit fields for new and existing entities
				if (fieldName.EndsWith(@"UpdatedBy"))
				{
					// As above, a null UserId leaves UpdatedBy unchanged.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
				}

				if (fieldName.EndsWith(@"UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

        public bool ByPassAutoAuditing { get; set; } = false;

		protected override void OnBeforeEntitySave()
		{
			// The base handler runs first. Audit stamping then comes before validation, so rules
			// see the stamped created and updated values.
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the audit fields keep whatever the caller put in them,
			// including defaults on a new memo.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation throws before any key is generated, so an invalid new memo never
			// gets a primary key from the generator.
			if (!ValidateThis())
			{
				var errorMessage = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(error.Value);
					}
				}
				// The message holds one line per field error after the fixed text. For example,
				// two errors "A" and "B" produce the text, a newline, then a newline and "A", then
				// a newline and "B".
				throw new ORMEntityValidationException(@"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
			}

			// A key is generated only for a new memo whose single string key is still null. A
			// MemId given to the constructor is never overwritten.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The key generator is also resolved through the service locator. It
							// must be registered before a new memo without a key is saved.
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier. When it does not, MemId stays null here.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This records an error for a field outside the rule table and raises a change
		/// notification for it. The error then counts against ValidateThis until it is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
