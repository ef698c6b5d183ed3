using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewTravelSegment'.
	/// </summary>
	[Serializable]
	public partial class CrewTravelSegmentEntity : CommonEntityBase
	{
		#region Class Member Declarations

		private CrewTravelMainEntity _crewTravelMain;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>
		/// Static CTor for setting up custom property hashtables.
		/// </summary>
		static CrewTravelSegmentEntity()
		{
			// Runs once per type; every field name gets an empty per-field property map, so
			// lookups by known field name never miss.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		/// <summary> CTor</summary>
		public CrewTravelSegmentEntity():base("CrewTravelSegmentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewTravelSegmentEntity(IEntityFields2 fields):base("CrewTravelSegmentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewTravelSegmentEntity</param>
		public CrewTravelSegmentEntity(IValidator validator):base("CrewTravelSegmentEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="tseId">PK value for CrewTravelSegment which data should be fetched into this CrewTravelSegment object</param>
		public CrewTravelSegmentEntity(System.String tseId):base("CrewTravelSegmentEntity")
		{
			InitClassEmpty(null, null);
			// Sets only the key value; no fetch happens here. Data is loaded later by an adapter
			// using this key.
			this.TseId = tseId;
		}

		/// <summary> CTor</summary>
		/// <param name="tseId">PK value for CrewTravelSegment which data should be fetched into this CrewTravelSegment object</param>
		/// <param name="validator">The custom validator object for this CrewTravelSegmentEntity</param>
		public CrewTravelSegmentEntity(System.String tseId, IValidator validator):base("CrewTravelSegmentEntity")
		{
			InitClassEmpty(validator, null);
			this.TseId = tseId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewTravelSegmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly rule dictionary must be created here because field initializers do not
			// run for this deserialization constructor path through InitClassEmpty; without it
			// ValidateThis would hit null.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast optimization the related parent is not written by GetObjectData, so it is
			// not read back here either; both sides must keep the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				_crewTravelMain = (CrewTravelMainEntity)info.GetValue("_crewTravelMain", typeof(CrewTravelMainEntity));
				if(_crewTravelMain!=null)
				{
					// Rewires the AfterSave handler that event serialization drops, so this
					// segment still reacts when its deserialized parent is saved.
					_crewTravelMain.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing TriId by hand breaks the link to the loaded parent, since the object
			// reference no longer matches the key. Other FK changes go to the base handling.
			switch((CrewTravelSegmentFieldIndex)fieldIndex)
			{
				case CrewTravelSegmentFieldIndex.TriId:
					// signalRelatedEntity is true so the parent drops this segment from its
					// CrewTravelSegments collection; FK fields are not reset because the caller
					// has just set TriId.
					DesetupSyncCrewTravelMain(true, false);
					break;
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
			switch(propertyName)
			{
				case "CrewTravelMain":
					this.CrewTravelMain = (CrewTravelMainEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewTravelSegmentEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewTravelMain":
					toReturn.Add(Relations.CrewTravelMainEntityUsingTriId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is a one way / single sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the answer depends only on the
					// base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewTravelMain":
					SetupSyncCrewTravelMain(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewTravelMain":
					// Called from the relation side, so the parent is not signalled again, which
					// avoids recursion. TriId is reset, so the segment no longer points at the old
					// parent.
					DesetupSyncCrewTravelMain(false, true);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent must be saved before this segment in a recursive save, because TriId
			// takes its value from the parent's key.
			if(_crewTravelMain!=null)
			{
				toReturn.Add(_crewTravelMain);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// A segment marked for deletion is serialized without its parent, so the deleted
				// row does not drag the parent graph along.
				info.AddValue("_crewTravelMain", (!this.MarkedForDeletion?_crewTravelMain:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewTravelSegmentRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewTravelMain' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTravelMain()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the parent by this entity's current TriId; a null TriId gives a predicate
			// that compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTravelMainFields.TriId, null, ComparisonOperator.Equal, this.TriId));
			return bucket;
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewTravelSegmentEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewTravelMain", _crewTravelMain);
			return toReturn;
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewTravelSegmentRelations Relations
		{
			// A new relations object is built on every access; cache it locally in tight loops.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewTravelSegmentRelations(); }
		}


		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a prefetch path element which can be used to eager fetch the related entity CrewTravelMain</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTravelMain
		{
			get
			{
				// Index 0 is valid because GetRelationsForField always adds exactly one relation
				// for "CrewTravelMain". Renaming that case would break this lookup.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTravelMainEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTravelMain")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelSegmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelMainEntity, 0, null, null, null, null, "CrewTravelMain", RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewTravelSegmentEntity.CustomProperties;}
		}


		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The properties can be accessed using the field name.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewTravelSegmentEntity.FieldsCustomProperties;}
		}

		/// <summary> The Rowguid property of the Entity CrewTravelSegment<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewTravelSegment"."ROWGUID".<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewTravelSegmentFieldIndex.Rowguid, true); }			set	{ SetValue((int)CrewTravelSegmentFieldIndex.Rowguid, value); }
		}

		/// <summary> The TriId property of the Entity CrewTravelSegment<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewTravelSegment"."TRI_ID". Is foreign key.<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly</remarks>
		public virtual System.String TriId
		{
			get { return (System.String)GetValue((int)CrewTravelSegmentFieldIndex.TriId, true); }			set	{ SetValue((int)CrewTravelSegmentFieldIndex.TriId, value); }
		}

		/// <summary> The TseArrivalDate property of the Entity CrewTravelSegment<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewTravelSegment"."TSE_ARRIVAL_DATE". <br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not readonly</remarks>
		public virtual System.Nullable<System.DateTime> TseArrivalDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewTravelSegmentFieldIndex.TseArrivalDate, false); }			set	{ SetValue((int)CrewTravelSegmentFieldIndex.TseArrivalDate, value); }
		}

		/// <summary> The TseCancelled property of the Entity CrewTravelSegment<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewTravelSegment"."TSE_CANCELLED". <br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly</remarks>
		public virtual System.Boolean TseCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewTravelSegmentFieldIndex.TseCancelled, true); }			set	{ SetValue((int)CrewTravelSegmentFieldIndex.TseCancelled, value); }
		}

		/// <summary> The TseDepartureDate property of the Entity CrewTravelSegment<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewTravelSegment"."TSE_DEPARTURE_DATE". <br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not readonly</remarks>
		public virtual System.Nullable<System.DateTime> TseDepartureDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewTravelSegmentFieldIndex.TseDepartureDate, false); }			set	{ SetValue((int)CrewTravelSegmentFieldIndex.TseDepartureDate, value); }
		}

		/// <summary> The TseDetails property of the Entity CrewTravelSegment<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewTravelSegment"."TSE_DETAILS". <br/>Table field type characteristics (type, precision, scale, length): TEXT, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly</remarks>
		public virtual System.String TseDetails
		{
			get { return (System.String)GetValue((int)CrewTravelSegmentFieldIndex.TseDetails, true); }			set	{ SetValue((int)CrewTravelSegmentFieldIndex.TseDetails, value); }
		}

		/// <summary> The TseFrom property of the Entity CrewTravelSegment<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewTravelSegment"."TSE_FROM". <br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly</remarks>
		public virtual System.String TseFrom
		{
			get { return (System.String)GetValue((int)CrewTravelSegmentFieldIndex.TseFrom, true); }			set	{ SetValue((int)CrewTravelSegmentFieldIndex.TseFrom, value); }
		}

		/// <summary> The TseId property of the Entity CrewTravelSegment<br/><br/>
		/// Primary key: Yes.<br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewTravelSegment"."TSE_ID". <br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly</remarks>
		public virtual System.String TseId
		{
			get { return (System.String)GetValue((int)CrewTravelSegmentFieldIndex.TseId, true); }			set	{ SetValue((int)CrewTravelSegmentFieldIndex.TseId, value); }
		}

		/// <summary> The TseTo property of the Entity CrewTravelSegment<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewTravelSegment"."TSE_TO". <br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly</remarks>
		public virtual System.String TseTo
		{
			get { return (System.String)GetValue((int)CrewTravelSegmentFieldIndex.TseTo, true); }			set	{ SetValue((int)CrewTravelSegmentFieldIndex.TseTo, value); }
		}

		/// <summary> The TseType property of the Entity CrewTravelSegment<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewTravelSegment"."TSE_TYPE". <br/>Table field type characteristics (type, precision, scale, length): INT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not readonly</remarks>
		public virtual System.Nullable<System.Int32> TseType
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewTravelSegmentFieldIndex.TseType, false); }			set	{ SetValue((int)CrewTravelSegmentFieldIndex.TseType, value); }
		}

		/// <summary> The TseUpdatedBy property of the Entity CrewTravelSegment<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewTravelSegment"."TSE_UPDATED_BY". <br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly</remarks>
		public virtual System.String TseUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewTravelSegmentFieldIndex.TseUpdatedBy, true); }			set	{ SetValue((int)CrewTravelSegmentFieldIndex.TseUpdatedBy, value); }
		}

		/// <summary> The TseUpdatedOn property of the Entity CrewTravelSegment<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewTravelSegment"."TSE_UPDATED_ON". <br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly</remarks>
		public virtual System.DateTime TseUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewTravelSegmentFieldIndex.TseUpdatedOn, true); }			set	{ SetValue((int)CrewTravelSegmentFieldIndex.TseUpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewTravelMainEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewTravelMainEntity CrewTravelMain
		{
			get { return _crewTravelMain; }
			set
			{
				// While deserializing, the parent is linked directly without navigator syncing,
				// since the parent's collection is being rebuilt at the same time.
				if(this.IsDeserializing)
				{
					SetupSyncCrewTravelMain(value);
				}
				else
				{
					// "CrewTravelSegments" must match the collection name on the parent entity, or
					// the reverse side will not be updated.
					SetSingleRelatedEntityNavigator(value, "CrewTravelSegments", "CrewTravelMain", _crewTravelMain, true); 
				}
			}
		}

		/// <summary>
		/// LLBLGen Pro runtime: Gets a value indicating the type of Inheritance this instance is in.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>
		/// LLBLGen Pro runtime: Gets a value indicating if the Entity is a subtype of another Entity
		/// </summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>The EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelSegmentEntity; } }

		#region Initialization

		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion


		/// <summary>Initializes the field custom properties Hashtables for this entity type.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Keys must match the property names exactly, since FieldsCustomProperties is looked
			// up by field name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string,string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TseArrivalDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TseCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TseDepartureDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TseDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TseFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TseId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TseTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TseType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TseUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TseUpdatedOn", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewTravelMain</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewTravelMain(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewTravelMain, new PropertyChangedEventHandler( OnCrewTravelMainPropertyChanged ), "CrewTravelMain", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelSegmentRelations.CrewTravelMainEntityUsingTriIdStatic, true, signalRelatedEntity, "CrewTravelSegments", resetFKFields, new int[] { (int)CrewTravelSegmentFieldIndex.TriId } );		
			_crewTravelMain = null;
		}
		
		/// <summary> setups the sync logic for member _crewTravelMain</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewTravelMain(IEntityCore relatedEntity)
		{
			// Reassigning the same parent is a no-op; otherwise the old link is torn down,
			// including its events and FK reset, before the new one is set up.
			if(_crewTravelMain!=relatedEntity)
			{		
				DesetupSyncCrewTravelMain(true, true);
				_crewTravelMain = (CrewTravelMainEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewTravelMain, new PropertyChangedEventHandler( OnCrewTravelMainPropertyChanged ), "CrewTravelMain", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelSegmentRelations.CrewTravelMainEntityUsingTriIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which were passed up by sub-entities which this entity instance uses</summary>
		private void OnCrewTravelMainPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
				{
					break;
				}
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewTravelSegmentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Supplied fields are used as they are; otherwise a fresh set is created. Fields must
			// exist before InitClassMembers runs dependency injection.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}	
		
		#region Included code
		/// <summary>Occurs when <see cref="IsValidEntity"/> is changed.</summary>
		[field: NonSerialized()]
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Determines if this instance represents a valid entity
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// Returns early so ValidationChanged fires only on a real change of state, not on
				// every validation pass.
				if (_isValid == value)
				{
					return;
				}

				_isValid = value;

				// Copies the delegate before the null check so a handler removed on another thread
				// cannot cause a null call.
				var handler = ValidationChanged;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Determines whether this instance is valid based on all validation rules.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Rules only add errors and never clear them, so a field fixed since the last run
			// keeps its old error until something else removes it. Every rule is run, not just the
			// first failing one, and the rule dictionary starts empty in every constructor shown.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged by the whole per-field error store, not by the rules just run. A
			// null store counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		/// <summary>
		/// Stamps audit fields by name suffix, so every field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is touched. Created* fields are set only while the
		/// entity is new; Updated* fields are set on every save. A null UserId leaves the existing
		/// *By value in place rather than writing null.
		/// </summary>
		void SetAuditFields()
		{
			var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var item in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						if (contextUser.GetCurrentUser().UserId != null)
						{
							this.Fields[item].CurrentValue = contextUser.GetCurrentUser().UserId;
						}
					}
					if (item.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC; readers comparing these
						// stamps across machines must allow for that.
						this.Fields[item].CurrentValue = DateTime.Now;
					}
				}
				if (item.EndsWith("UpdatedBy"))
				{
					if (contextUser.GetCurrentUser().UserId != null)
					{
						this.Fields[item].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
				}
				if (item.EndsWith("UpdatedOn"))
				{
					this.Fields[item].CurrentValue = DateTime.Now;
				}
			}
		}
		
		/// <summary>
		/// Allows auditing to be bypassed if needed.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Save hook, in fixed order: audit fields first, then validation, then key generation.
		/// Validation must follow auditing so rules see the stamped UpdatedBy and UpdatedOn values.
		/// Any failed rule throws ORMEntityValidationException, and the key is then never
		/// generated.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			// ValidateThis also counts field errors set earlier, for example through
			// SetRelatedEntityFieldError, so one stale error blocks the save until it is cleared.
			if (!ValidateThis())
			{
				var errors = new System.Text.StringBuilder();

				// Each field error is placed on its own line after the fixed prefix, e.g. two
				// errors give the prefix, a newline, then two lines of text.
				if(DataErrorInfoErrorsPerField != null)
				foreach(var item in DataErrorInfoErrorsPerField)
				{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);	
			}

			// Keys are filled in only for new entities with a single string key that is still
			// null. A key set by the caller, even an empty string, is kept as given.
			if (this.IsNew)
			{
				//Check if entity has only 1 primarykey which is of type string then try to set an ID.
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
						{
							var klg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
													
							// The generator decides whether this entity uses the standard
							// identifier scheme; if not, the key stays null and the insert relies
							// on whatever else supplies it.
							if (klg.IsEvraToStandardIdentifier((IEntity2)this))
							{
								var id = klg.GeneratePrimaryKey((IEntity2)this);
								((IEntity2)this).PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets an error on the given field and raises the property changed notification for it.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Custom Entity code

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewTravelMain</summary>
			public static readonly string CrewTravelMain = "CrewTravelMain";
		}
		#endregion
	}
}
