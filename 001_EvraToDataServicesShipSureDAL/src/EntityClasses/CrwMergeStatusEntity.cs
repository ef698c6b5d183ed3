using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'CrwMergeStatus'.<br/><br/></summary>
	[Serializable]
	public class CrwMergeStatusEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes static members of the <see cref="CrwMergeStatusEntity"/> class.</summary>
		static CrwMergeStatusEntity()
		{
			// Fills the per-field custom property maps once per type; every field gets an empty
			// map, so lookups by these names never miss.
			SetupCustomPropertyHashtables();
		}
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();


		/// <summary>Initializes a new instance of the <see cref="CrwMergeStatusEntity"/> class.</summary>
		public CrwMergeStatusEntity():base("CrwMergeStatusEntity")
		{
			InitClassEmpty(null, null);
		}



		/// <summary>Initializes a new instance of the <see cref="CrwMergeStatusEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public CrwMergeStatusEntity(IEntityFields2 fields):base("CrwMergeStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrwMergeStatusEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrwMergeStatusEntity</param>
		public CrwMergeStatusEntity(IValidator validator):base("CrwMergeStatusEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrwMergeStatusEntity"/> class.</summary>
		/// <param name="cdsId">PK value for CrwMergeStatus which data should be fetched into this CrwMergeStatus object</param>
		public CrwMergeStatusEntity(System.String cdsId):base("CrwMergeStatusEntity")
		{
			InitClassEmpty(null, null);
			// The key is set only after initialisation, because setting it earlier would have no
			// Fields to write into.
			CdsId = cdsId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrwMergeStatusEntity"/> class.</summary>
		/// <param name="cdsId">PK value for CrwMergeStatus which data should be fetched into this CrwMergeStatus object</param>
		/// <param name="validator">The custom validator object for this CrwMergeStatusEntity</param>
		public CrwMergeStatusEntity(System.String cdsId, IValidator validator):base("CrwMergeStatusEntity")
		{
			InitClassEmpty(validator, null);
			CdsId = cdsId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CrwMergeStatusEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// This must mirror GetObjectData: under Fast optimization the collection is neither
			// written nor read, and field fixup is skipped here too.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPersonalDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>));
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// The string must match the CrewPersonalDetails property name used by prefetch
				// logic; other names go to the OnSetRelatedEntityProperty hook.
				case "CrewPersonalDetails":
					((CollectionCore<CrewPersonalDetailEntity>)CrewPersonalDetails).Add((CrewPersonalDetailEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, which represent relations to fetch. Useful for prefetch queries.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation objects</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, which represent relations to fetch. Useful for prefetch queries.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation objects</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Unknown field names give an empty collection rather than an error.
			switch(fieldName)
			{
				case "CrewPersonalDetails":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCdsId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the entity has any available 1:1 relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <remarks>Used by the entity fetch logic to determine what to do with a prefetched queue in a 1:1 relation.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the count stays
					// zero and the answer comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Adds a new entity which is related to this entity to this entitie's active context.</summary>
		/// <remarks>Used by prefetch path logic. Shouldn't be used directly.</remarks>
		/// <param name='relatedEntity'></param>
		/// <param name='fieldName'></param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Unknown field names are ignored silently.
				case "CrewPersonalDetails":
					((CollectionCore<CrewPersonalDetailEntity>)CrewPersonalDetails).Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Removes the related entity from the internal structure which keeps track of all related entities set for this entity.</summary>
		/// <remarks>Used by prefetch path logic. Shouldn't be used directly.</remarks>
		/// <param name='relatedEntity'></param>
		/// <param name='fieldName'></param>
		/// <param name='signalRelatedEntityManyToOne'></param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetails":
					base.PerformRelatedEntityRemoval(CrewPersonalDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities that are still to be saved and which are related to this entity via FK(s).</summary>
		/// <returns>A list of all entities that still need to be saved and which are related to this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity has no many-to-one relations whose targets must be saved
			// first.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that are still to be saved and which depend on this entity.</summary>
		/// <returns>A list of all entities that still need to be saved and which depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list with all the EntityCollections that could therefore contain those related entities</summary>
		/// <returns>List of all member entity collections. If a collection isn't available it's omitted and not returned.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CrewPersonalDetails);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written only when it has items and this entity is not marked
				// for deletion; otherwise null is stored, and deserialization then reads null.
				info.AddValue("_crewPersonalDetails", ((_crewPersonalDetails!=null) && (_crewPersonalDetails.Count>0) && !this.MarkedForDeletion)?_crewPersonalDetails:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relation objects, which represent the relations this entity has. Hierarchical relations are not returned by this method, however, subtypes are.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwMergeStatusRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this entity. This is used for seriIalization purposes. Overriding this method in a subclass enables that subclass to be deserialized as well</summary>
		/// <returns>an IEntityFactory2 instance.</returns>
		/// <remarks>The default implementation will return the entity factory singleton instance, hence all entity instances will be considered to be of the same type as this instance. 
		/// You have to implement this method in inheriting classes so that these return the actual entity factory of the actual entity object.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwMergeStatusEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewPersonalDetails);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Must dequeue in the exact order the Add method enqueued: base collections first,
			// then this one.
			_crewPersonalDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True whenever the collection object exists, even if it is empty.
			toReturn |= (_crewPersonalDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Dequeues one flag per member collection in the same order
			// AddToMemberEntityCollectionsQueue enqueues them, base first. Reordering either side
			// would pair collections with the wrong flags.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetails", _crewPersonalDetails);
			return toReturn;
		}

#region Custom Property Hashtable Setup

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdsBackColour", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdsDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdsOrder", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// The key has to match the field name as spelled, CdsUddatedOn.
			_fieldsCustomProperties.Add("CdsUddatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdsUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
#endregion

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();				
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		/// <param name="validator">The validator object for this CrwMergeStatusEntity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gets a fresh default field set, so the entity always has
			// Fields after construction.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Returns a new CrwMergeStatusRelations object, which holds the relations of this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwMergeStatusRelations Relations { get {	return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwMergeStatusRelations(); } }
		/// <summary>Returns a new IRelationPredicateBucket object which contains all information to relate this entity to the targetted entity of this relation, including an optional filter</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for fetching the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetails() { IRelationPredicateBucket bucket = new RelationPredicateBucket();	bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CdsId, null, ComparisonOperator.Equal, this.CdsId)); return bucket; }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetails
		{
			// Index 0 is valid because GetRelationsForField always adds exactly one relation for
			// "CrewPersonalDetails".
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwMergeStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		#region Custom Property Hashtables Declarations
		/// <summary>All names of properties of this entity which hold a custom property, along with the value of that custom property.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		/// <summary>All names of properties of this entity which hold a custom property, along with the value of that custom property.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CrwMergeStatusEntity.CustomProperties;} }
		/// <summary>All names of fields mapped onto a property of this entity which hold a custom property and the value of that custom property.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		/// <summary>All names of fields mapped onto a property of this entity which hold a custom property and the value of that custom property.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrwMergeStatusEntity.FieldsCustomProperties;} }
		#endregion
		
		/// <summary>Gets or sets the CdsBackColour field.</summary>
		public virtual System.String CdsBackColour
		{
			get { return (System.String)GetValue((int)CrwMergeStatusFieldIndex.CdsBackColour, true); }
			set { SetValue((int)CrwMergeStatusFieldIndex.CdsBackColour, value); }
		}
		/// <summary>Gets or sets the CdsDesc field.</summary>
		public virtual System.String CdsDesc
		{
			get { return (System.String)GetValue((int)CrwMergeStatusFieldIndex.CdsDesc, true); }
			set { SetValue((int)CrwMergeStatusFieldIndex.CdsDesc, value); }
		}
		/// <summary>Gets or sets the CdsId field.</summary>
		public virtual System.String CdsId
		{
			get { return (System.String)GetValue((int)CrwMergeStatusFieldIndex.CdsId, true); }
			set { SetValue((int)CrwMergeStatusFieldIndex.CdsId, value); }
		}
		/// <summary>Gets or sets the CdsOrder field.</summary>
		public virtual System.Byte CdsOrder
		{
			// CdsOrder is a Byte, so order values run from 0 to 255.
			get { return (System.Byte)GetValue((int)CrwMergeStatusFieldIndex.CdsOrder, true); }
			set { SetValue((int)CrwMergeStatusFieldIndex.CdsOrder, value); }
		}
		/// <summary>Gets or sets the CdsUddatedOn field.</summary>
		public virtual System.DateTime CdsUddatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwMergeStatusFieldIndex.CdsUddatedOn, true); }
			set { SetValue((int)CrwMergeStatusFieldIndex.CdsUddatedOn, value); }
		}
		/// <summary>Gets or sets the CdsUpdatedBy field.</summary>
		public virtual System.String CdsUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwMergeStatusFieldIndex.CdsUpdatedBy, true); }
			set { SetValue((int)CrwMergeStatusFieldIndex.CdsUpdatedBy, value); }
		}
		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwMergeStatusFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwMergeStatusFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1 instance referenced by this entity, using the relation(s) the related entity is related to this entity. Multiple entities are returned</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailEntity> CrewPersonalDetails { get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory>("CrwMergeStatu", true, false, ref _crewPersonalDetails); } }

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the LLBLGenProEntityTypeValue value which represents the entity type in the LLBLGen Pro framework.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwMergeStatusEntity; }
		}

		#endregion


		#region Custom Entity code

		/// <summary>
		/// Indicates whether the current entity is valid or not
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					// The event fires only on a real change of validity, so repeated validations
					// with the same outcome raise nothing.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		bool _isValid;

		/// <summary>
		/// Event triggered when validation is changed
		/// </summary>
		public event EventHandler ValidationChanged;

		protected override void OnInitialized()
		{
			base.OnInitialized();
						
		}

		/// <summary>
		/// Triggers validation epoch on this entity
		/// </summary>
		public bool ValidateThis()
		{


            // Only rules that return a non-empty message add an error. Errors are never cleared
            // here, so a field that was invalid once stays invalid until its error is removed
            // elsewhere.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);                    
                    OnPropertyChanged(rule.Key);
                }
            }
                
			// Validity comes from all recorded field errors, not only this pass. A null or empty
			// error map counts as valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is touched. This entity's timestamp field is named CdsUddatedOn,
		/// which does not end in "UpdatedOn", so only CdsUpdatedBy is stamped here.
		/// </summary>
		void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are set only for a new entity. Updated fields are set on every
				// save, new or not.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field's existing value in place instead of
						// overwriting it with null. The current user is fetched again for each
						// matching field.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, and each field reads the clock
						// separately, so two stamps in one save can differ slightly.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}


		/// <summary>
		/// If true, the SetAuditFields call will not be made before saving. This is useful in 'special cases' where you want to override the automatic
		/// setting of audit properties such as, createdon, etc. This property gets reset to false after every save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Raises the <see cref="E:ActualUpdate" /> event.
		/// </summary>
		/// <param name="action">The action method to execute on the DAO(s). The Entity will be passed to this method as a parameter.</param>
		/// <exception cref="System.InvalidOperationException">Thrown when it is called on an entity which is read-only.</exception>
		/// <exception cref="System.Runtime.Serialization.SerializationException">Thrown when serialization of temporary entity field information fails.</exception>
		/// <exception cref="System.ComponentModel.Win32Exception">Thrown if interop couldn't enlist in a transaction.</exception>
		/// <exception cref="System.Data.SqlClient.SqlException">When an error occurs during the database action.</exception>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, audit values already placed on the fields are saved
			// as they stand. Nothing here resets the flag after a save, so it stays set until
			// changed.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamp, so rules see the final CreatedBy, UpdatedBy
			// and timestamp values. A failure throws before any key is generated, so an invalid
			// new entity keeps a null key.
			if (!ValidateThis())
			{
				var exMessage = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var message in DataErrorInfoErrorsPerField)
					{
						exMessage.Append(Environment.NewLine);
						exMessage.Append(message.Value);
					}
				}
				// The message lists every field error currently recorded, one per line, including
				// errors set earlier through SetRelatedEntityFieldError and not only those from
				// this validation pass.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + exMessage, this);
			}			
			if (IsNew)
			{
				// A generated key is applied only to a new entity with exactly one primary key
				// field of type string that is still null; composite, non-string or already-set
				// keys are left alone, and the generator also decides through
				// IsEvraToStandardIdentifier whether this entity gets one at all.
				if (PrimaryKeyFields.Count == 1)
				{
					// check if the pk field is string
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{						
						// Check that a pk value hasn't already been set			
						if (PrimaryKeyFields[0].CurrentValue == null)
						{							
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var genPK = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = genPK;
							}
						}
					}
				}
			}		
		}

        /// <summary>
        /// Lets outside code put an error on a field of this entity. It counts against validity at
        /// the next ValidateThis, because validity reads every recorded error.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion
		
		#region Included code

		#endregion

		/// <summary>Names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetails</summary>
			public static readonly string CrewPersonalDetails = "CrewPersonalDetails";
		}
	}
}
