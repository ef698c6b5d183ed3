using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CRWSeafarerNotificationLog'.<br /><br /></summary>
	[Serializable]
	public class CRWSeafarerNotificationLogEntity : CommonEntityBase		
	{
		private CRWSeafarerNotificationEntity _cRWSeafarerNotification;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END
	
		private static Dictionary<string, string>				_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;


		#region Class Constructors

		static CRWSeafarerNotificationLogEntity()
		{
			// The custom-property tables are filled once per type in the static constructor. Every
			// instance shares the same dictionaries, so a change made through one instance affects
			// them all.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public CRWSeafarerNotificationLogEntity():base("CRWSeafarerNotificationLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CRWSeafarerNotificationLogEntity</param>
		public CRWSeafarerNotificationLogEntity(IValidator validator):base("CRWSeafarerNotificationLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CRWSeafarerNotificationLogEntity(IEntityFields2 fields):base("CRWSeafarerNotificationLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="snlId">PK value for CRWSeafarerNotificationLog which data should be fetched into this CRWSeafarerNotificationLog object</param>
		public CRWSeafarerNotificationLogEntity(System.String snlId):base("CRWSeafarerNotificationLogEntity")
		{
			InitClassEmpty(null, null);
			// Only the key value is set. The other fields stay empty until a fetch fills them in,
			// and saving as-is would insert a new row with this SnlId.
			this.SnlId = snlId;
		}

		/// <summary> CTor</summary>
		/// <param name="snlId">PK value for CRWSeafarerNotificationLog which data should be fetched into this CRWSeafarerNotificationLog object</param>
		/// <param name="validator">The custom validator object for this CRWSeafarerNotificationLogEntity</param>
		public CRWSeafarerNotificationLogEntity(System.String snlId, IValidator validator):base("CRWSeafarerNotificationLogEntity")
		{
			InitClassEmpty(validator, null);
			this.SnlId = snlId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWSeafarerNotificationLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			this._validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The related parent notification is restored only when the payload was written in
				// non-Fast mode, because GetObjectData adds it only in that mode.
				this._cRWSeafarerNotification = (CRWSeafarerNotificationEntity)info.GetValue("_cRWSeafarerNotification", typeof(CRWSeafarerNotificationEntity));
				if(this._cRWSeafarerNotification!=null)
				{
					// Subscribing to the parent's AfterSave lets this entity pick up the parent's
					// key after the parent is saved. Event handlers are not serialized, so the
					// subscription has to be rebuilt here.
					this._cRWSeafarerNotification.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				

				// Fixup runs after the related entity is restored, so the base class can rebuild
				// field info with the relation already in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorEnd
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		#endregion


		/// <summary>Performs the desync setup when a FK field has been changed. This method will subscribe to NotifyOnFKFieldChanged if the entity needs this, which causes the entity to be subscribed to the event.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CRWSeafarerNotificationLogFieldIndex)fieldIndex)
			{
				case CRWSeafarerNotificationLogFieldIndex.SnhId:
					// Changing SnhId by hand breaks the link to the loaded parent object, so the
					// in-memory reference cannot disagree with the foreign key. The FK field
					// itself is not reset, because it holds the new value.
					DesetupSyncCRWSeafarerNotification(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data-binding.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CRWSeafarerNotification":
					this.CRWSeafarerNotification = (CRWSeafarerNotificationEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations objects which represent relations for fieldName which has a hierarchy type. Loads the objects if not yet loaded. If the fieldname is not found, an empty set is returned.</summary>
		/// <remarks>Used by data-binding.</remarks>
		/// <param name="fieldName">Name of the field which represents this hierarchy type to get the related relations for, or String.Empty for all relations for this entity which represent hierarchies.</param>
		/// <returns>a list of all relation objects which left and right sides have a hierarchy type based on the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations objects which represent relations for fieldName. Loads the objects if not yet loaded. If the fieldname is not found, an empty set is returned.</summary>
		/// <param name="fieldName">Name of the field which represents this hierarchy type to get the related relations for, or String.Empty for all relations for this entity which represent hierarchies.</param>
		/// <returns> a list of all relation objects which left and right sides have a hierarchy type based on the field specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CRWSeafarerNotification":
					toReturn.Add(Relations.CRWSeafarerNotificationEntityUsingSnhId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if for the related entity with the field name specified, one way relations are active. </summary>
		/// <remarks>Used by data-binding.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if one way relations are active for this relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int dummyResult = 0;
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the related entity field to set the related entity to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CRWSeafarerNotification":
					SetupSyncCRWSeafarerNotification(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection,
		/// it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the related entity field to unset the related entity from</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CRWSeafarerNotification":
					// Unsetting the relation also resets the SnhId foreign key, which leaves the
					// log entry without a parent key.
					DesetupSyncCRWSeafarerNotification(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced which are depending on this entity (entities of which this entity doesn't depend on).</summary>
		/// <returns>List with entity objects which form the referenced entity graph for this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced which this entity depends on.</summary>
		/// <returns>List with entity objects which form the referenced entity graph for this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent notification is this entity's only dependency. Returning it makes a
			// recursive save write the parent first, so SnhId can be filled in from the parent's
			// key.
			if(this._cRWSeafarerNotification != null)
			{
				toReturn.Add(this._cRWSeafarerNotification);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with entity collection objects which are referenced as properties in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A reference to the parent is not serialized when this entity is marked for
				// deletion. The deserialized copy then comes back without the parent link.
				info.AddValue("_cRWSeafarerNotification", (!this.MarkedForDeletion?_cRWSeafarerNotification:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CRWSeafarerNotificationLogEntity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWSeafarerNotificationLogRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CRWSeafarerNotification' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWSeafarerNotification()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate compares against this entity's current SnhId. A null SnhId yields a
			// bucket that matches no parent notification.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWSeafarerNotificationFields.SnhId, null, ComparisonOperator.Equal, this.SnhId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWSeafarerNotificationLogEntityFactory));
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
			return base.HasPopulatedMemberEntityCollections();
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
			toReturn.Add("CRWSeafarerNotification", _cRWSeafarerNotification);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup		
		/// <summary> Initialize the hashtables for the typed view and typed row customproperties, for use by the PropertyDescriptors </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnlCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnlCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnlDeliveryEntityId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnlDeliveryEntityValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnlDeliveryType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnlErrorMessage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnlId", fieldHashtable);
		}
		#endregion

		#region Custom Methods

		/// <summary>Clears the set FK link between this entity and an instance of CRWSeafarerNotificationEntity and optionally marks the entity as dirty (when not calling this from a deserializer). The no longer related entity will receive a property changed notification for the property related to the property specified.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the SetRelatedEntityProperty method on the entity referenced by this entity using the property name specified.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCRWSeafarerNotification(bool signalRelatedEntity, bool resetFKFields) 
		{
			this.PerformDesetupSyncRelatedEntity( _cRWSeafarerNotification, new PropertyChangedEventHandler( OnCRWSeafarerNotificationPropertyChanged ), "CRWSeafarerNotification", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWSeafarerNotificationLogRelations.CRWSeafarerNotificationEntityUsingSnhIdStatic, true, signalRelatedEntity, "CRWSeafarerNotificationLogs", resetFKFields, new int[] { (int)CRWSeafarerNotificationLogFieldIndex.SnhId } );		
			_cRWSeafarerNotification = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		private void SetupSyncCRWSeafarerNotification(IEntityCore relatedEntity)
		{
			// Assigning the same parent again returns early. This avoids unsubscribing and
			// re-subscribing, and avoids clearing the FK field the desetup call would reset.
			if(_cRWSeafarerNotification==relatedEntity)
			{
				return;
			}
			// The old parent is fully detached, including its FK fields, before the new one is
			// attached. This way the log entry is never left listed under two notifications.
			DesetupSyncCRWSeafarerNotification(true, true);
			_cRWSeafarerNotification = (CRWSeafarerNotificationEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _cRWSeafarerNotification, new PropertyChangedEventHandler( OnCRWSeafarerNotificationPropertyChanged ), "CRWSeafarerNotification", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWSeafarerNotificationLogRelations.CRWSeafarerNotificationEntityUsingSnhIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed notifications from related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnCRWSeafarerNotificationPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CRWSeafarerNotificationLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are, for example when the entity is
			// materialized from a fetch. Only a null value creates fresh empty fields.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed. Field-level validation then falls back to whatever the
			// base entity does without one.
			this.Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}

		#endregion

		#region Class Property Declarations

		/// <summary>Gets the singleton instance of the CRWSeafarerNotificationLogRelations relations class.</summary>
		public static CRWSeafarerNotificationLogRelations Relations { get { return new CRWSeafarerNotificationLogRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		
		/// <summary> Returns prefetch path elements so an optimal prefetch path definition can be build by the code which sets up a Linq query.</summary>
		/// <returns>IPrefetchpathElement2 ready for use in Linq queries</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWSeafarerNotification { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWSeafarerNotificationEntityFactory))), (IEntityRelation)GetRelationsForField("CRWSeafarerNotification")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWSeafarerNotificationLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWSeafarerNotificationEntity, 0, null, null, null, null, "CRWSeafarerNotification", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The SnhId property of the Entity CRWSeafarerNotificationLog<br/><br/></summary>
		public virtual System.String SnhId
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationLogFieldIndex.SnhId, true); }
			set	{ SetValue((int)CRWSeafarerNotificationLogFieldIndex.SnhId, value); }
		}

		/// <summary> The SnlCreatedBy property of the Entity CRWSeafarerNotificationLog<br/><br/></summary>
		public virtual System.String SnlCreatedBy
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationLogFieldIndex.SnlCreatedBy, true); }
			set	{ SetValue((int)CRWSeafarerNotificationLogFieldIndex.SnlCreatedBy, value); }
		}

		/// <summary> The SnlCreatedOn property of the Entity CRWSeafarerNotificationLog<br/><br/></summary>
		public virtual System.DateTime SnlCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWSeafarerNotificationLogFieldIndex.SnlCreatedOn, true); }
			set	{ SetValue((int)CRWSeafarerNotificationLogFieldIndex.SnlCreatedOn, value); }
		}

		/// <summary> The SnlDeliveryEntityId property of the Entity CRWSeafarerNotificationLog<br/><br/></summary>
		public virtual System.String SnlDeliveryEntityId
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationLogFieldIndex.SnlDeliveryEntityId, true); }
			set	{ SetValue((int)CRWSeafarerNotificationLogFieldIndex.SnlDeliveryEntityId, value); }
		}

		/// <summary> The SnlDeliveryEntityValue property of the Entity CRWSeafarerNotificationLog<br/><br/></summary>
		public virtual System.String SnlDeliveryEntityValue
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationLogFieldIndex.SnlDeliveryEntityValue, true); }
			set	{ SetValue((int)CRWSeafarerNotificationLogFieldIndex.SnlDeliveryEntityValue, value); }
		}

		/// <summary> The SnlDeliveryType property of the Entity CRWSeafarerNotificationLog<br/><br/></summary>
		public virtual System.Nullable<System.Int32> SnlDeliveryType
		{
			// Passing false here lets a database null come back as null instead of a default
			// value, which matches the nullable SnlDeliveryType.
			get { return (System.Nullable<System.Int32>)GetValue((int)CRWSeafarerNotificationLogFieldIndex.SnlDeliveryType, false); }
			set	{ SetValue((int)CRWSeafarerNotificationLogFieldIndex.SnlDeliveryType, value); }
		}

		/// <summary> The SnlErrorMessage property of the Entity CRWSeafarerNotificationLog<br/><br/></summary>
		public virtual System.String SnlErrorMessage
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationLogFieldIndex.SnlErrorMessage, true); }
			set	{ SetValue((int)CRWSeafarerNotificationLogFieldIndex.SnlErrorMessage, value); }
		}

		/// <summary> The SnlId property of the Entity CRWSeafarerNotificationLog<br/><br/></summary>
		public virtual System.String SnlId
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationLogFieldIndex.SnlId, true); }
			set	{ SetValue((int)CRWSeafarerNotificationLogFieldIndex.SnlId, value); }
		}

		/// <summary> Gets / sets related entity of type 'CRWSeafarerNotificationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CRWSeafarerNotificationEntity CRWSeafarerNotification
		{
			get { return _cRWSeafarerNotification; }
			set
			{
				// During deserialization the reference is wired directly, because the navigator
				// logic would try to sync the parent's CRWSeafarerNotificationLogs collection
				// before that collection has been rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCRWSeafarerNotification(value);
				}
				else
				{
					// Relation with M:1 cardinality on navigator side and 1:M on related side. Entity is the M (m) side (it can have a related entity, and this entity is related to it), performing M:1 logic 
					SetSingleRelatedEntityNavigator(value, "CRWSeafarerNotificationLogs", "CRWSeafarerNotification", _cRWSeafarerNotification, true);
				}
			}
		}

		#endregion
		
		#region Custom Entity code
					
		/// <summary>Gets the inheritance hierarchy type for this entity. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
				
		/// <summary>returns true if this entity is a subType.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary>Returns a value of the enum EvraTo.DataServices.ShipSure.DAL.EntityType, matching the actual type of the entity instance suppoerted by an instance of this class</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWSeafarerNotificationLogEntity; } }

		#endregion
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		#region Custom Entity code
		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();		
		}

		#region Validation


		/// <summary>
		/// Notifies any binding elements that validation is changed from Valid to Invalid and vice versa
		/// </summary>
		public event EventHandler ValidationChanged;
		private bool _isValid;
		/// <summary>
		/// Bindable property: IsValidEntity
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the flag actually flips between valid and
				// invalid. Setting the same value again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					// The handler is copied to a local first, so a subscriber removed on another
					// thread between the check and the call cannot cause a null invocation.
					var handler = ValidationChanged;
					if (handler != null)
					{
						handler(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates the entity. It uses all validation rules and executes all of them. This method ignores the constraints set on this class by runtime framework data-binding, so it can also be used to implement validation for DB update/insert save operations
		/// </summary> 
		public bool ValidateThis()
		{
			// Every rule is run, not just the first failing one, so all field errors are collected
			// in a single pass. A rule that returns null or an empty string records nothing. Its
			// field keeps any error that was already set on it.
			foreach (var rule in _validationRules)
			{
				var errorlines = rule.Value.Invoke();


				if (!string.IsNullOrEmpty(errorlines))
				{
					// Passing addToExistingErrors false replaces the field's previous error text,
					// so calling ValidateThis repeatedly does not pile up duplicate messages.
					this.SetEntityFieldError(rule.Key, errorlines, false);
					// The property-changed event tells data-bound controls to re-read
					// IDataErrorInfo for this field, so they can show the new error.
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is read from the whole per-field error store, not only from this run's
			// rules. An error set earlier through SetRelatedEntityFieldError still makes the
			// entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		#region Audit
		/// <summary>
		/// Sets the audit fields for tracking.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global ServiceLocator each time. A locator
			// with no IContextUserService registered makes every audited save throw here.
			IContextUserService service = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit columns are found by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. Renaming a column in a way that drops the suffix
			// silently stops the stamping.
			foreach (string item in this.Fields.GetFieldNames())
			{
				// Created fields are set only on insert, while Updated fields are set on every
				// save. This keeps the original creator and creation time stable on later updates.
				if (this.IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						// A null UserId leaves CreatedBy unchanged rather than writing null over a
						// value the caller may have set.
						if (service.GetCurrentUser().UserId != null)
						{
							this.Fields[item].CurrentValue = service.GetCurrentUser().UserId;
						}
					}
					if (item.EndsWith("CreatedOn"))
					{
						// DateTime.Now records local server time, not UTC. Comparisons with UTC
						// timestamps must account for the offset.
						this.Fields[item].CurrentValue = DateTime.Now;
					}
				}
				if (item.EndsWith("UpdatedBy"))
				{
					if (service.GetCurrentUser().UserId != null)
					{
						this.Fields[item].CurrentValue = service.GetCurrentUser().UserId;
					}
				}
				if (item.EndsWith("UpdatedOn"))
				{
					this.Fields[item].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		#endregion


		#endregion
		/// <summary> Sets the audit fields, validates the entity and generates the primary key of a new entity before it is saved</summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit fields are filled in before validation runs, so rules that check CreatedBy,
			// CreatedOn or the Updated fields see the stamped values. If the order were swapped, a
			// new entity could fail validation on audit fields it was about to receive.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, audit values are left exactly as the caller set
			// them. This lets imported or replayed rows keep their original creator and
			// timestamps.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs on every save, new or existing. A failed rule throws, so no SQL is
			// issued and the primary key is not generated for an invalid new entity.
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no error was ever recorded. The
				// guard keeps the exception message building from throwing a
				// NullReferenceException in that case.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValuePair in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(keyValuePair.Value);
					}
				}
				// Each field's error text goes on its own line after the header. With two failing
				// fields the message is the header followed by two newline-separated error
				// strings.
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errors}", this);
			}
			// The key is generated only for new entities. An existing row keeps its stored SnlId
			// even if that value is null in memory.
			if (this.IsNew)
			{
				// Generation happens only for a single-column string key whose value is still
				// null. An SnlId supplied through the constructor or setter is never overwritten.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator is asked first whether this entity uses the standard
							// identifier. If it answers false, the key stays null and the insert
							// goes ahead without a generated value.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets the code that validates a related entity attach an error to one of this entity's
		/// fields. The error replaces any existing text for that field, and bound controls are
		/// notified of the change.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
				{
					this.SetEntityFieldError(fieldname, result,false);
					this.OnPropertyChanged(fieldname);
				}

		/// <summary>
		/// Member names class
		/// </summary>
		public static class MemberNames
		{
			/// <summary>CRWSeafarerNotification</summary>
			public static readonly string CRWSeafarerNotification = "CRWSeafarerNotification";
		}
	}
}
// __LLBLGENPRO_USER_CODE_REGION_END
