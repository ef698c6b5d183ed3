using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLFrequency'.<br/><br/></summary>
	[Serializable]
	public class PRLFrequencyEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity> _pRLClients;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			this.OnInitClassMembersComplete();
		}

		static PRLFrequencyEntity()
		{
			// Runs once per type, so the custom property dictionaries are shared by all instances.
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Maps a field name to a rule returning an error message. Nothing in this class adds
		/// entries, so ValidateThis starts with an empty rule set.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLFrequencyRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLFrequencyRelations(); }
		}

 		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned is readonly and should not be modified.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
				

		/// <summary> Gets a prefetch path element which can be used to eager fetch entity related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLClients
		{
			// Index [0] relies on GetRelationsForField("PRLClients") returning exactly the one
			// PpqId relation.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClients")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLFrequencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientEntity, 0, null, null, null, null, "PRLClients", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns the custom properties container for this type. Is read only and used in all Custom Property handling methods.</summary>
		/// <remarks>The data returned is readonly and should not be modified</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
 		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned is readonly and should not be modified.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom properties container for the fields of this type. Is read only and used in all Custom Property handling methods.</summary>
		/// <remarks>The data returned is readonly and should not be modified</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}


		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpqActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpqCalendarMonth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpqClientVisible", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpqDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpqDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpqFrequency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty per-field dictionary for each mapped field name. The names must
			// match the property names to be found.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes a new instance of the <see cref="PRLFrequencyEntity"/> class.</summary>
		public PRLFrequencyEntity():base("PRLFrequencyEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PRLFrequencyEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLFrequencyEntity(IEntityFields2 fields):base("PRLFrequencyEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="PRLFrequencyEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PRLFrequencyEntity</param>
		public PRLFrequencyEntity(IValidator validator):base("PRLFrequencyEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="PRLFrequencyEntity"/> class.</summary>
		/// <param name="ppqId">PK value for PRLFrequency which data should be fetched into this PRLFrequency object</param>
		public PRLFrequencyEntity(System.String ppqId):base("PRLFrequencyEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key on a new, empty entity. Fetching its data is left to an
			// adapter.
			PpqId = ppqId;
		}

		/// <summary> Initializes a new instance of the <see cref="PRLFrequencyEntity"/> class.</summary>
		/// <param name="ppqId">PK value for PRLFrequency which data should be fetched into this PRLFrequency object</param>
		/// <param name="validator">The custom validator object for this PRLFrequencyEntity</param>
		public PRLFrequencyEntity(System.String ppqId, IValidator validator):base("PRLFrequencyEntity")
		{
			InitClassEmpty(validator, null);
			PpqId = ppqId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLFrequencyEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The key and type here must match what GetObjectData writes. With Fast
				// optimization nothing is stored under this key, so the collection is rebuilt
				// through the member-collection queue methods instead.
				_pRLClients = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity>)info.GetValue("_pRLClients", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity>));
				// Field info is fixed up only on this path, after the collection is restored.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PRLClients":
					((CollectionCore<PRLClientEntity>)PRLClients).Add((PRLClientEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the specified field. For fields which aren't FK fields, an empty relations collection is returned</summary>
		/// <param name="fieldName">Name of the field which has to be matched to the relation(s)</param>
		/// <returns>a RelationCollection with the relations for the field name specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PRLFrequencyEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for the specified field. For fields which aren't FK fields, an empty relations collection is returned. Static version</summary>
		/// <param name="fieldName">Name of the field which has to be matched to the relation(s)</param>
		/// <returns>a RelationCollection with the relations for the field name specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch (fieldName)
			{
				case "PRLClients":
					// Any other field name returns an empty collection, not null.
					relations.Add(PRLFrequencyEntity.Relations.PRLClientEntityUsingPpqId);
					break;
			}
			return relations;
		}
		/// <summary> Checks whether the given field is involved in a one way relationship of the specified type. (opposite of m:1/1:1).</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the field is involved in a one way relationship at the many side, which was the case for the fields which were marked as IsForeignKey = true in the old SelfServicing templates, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared for this entity, so every property falls through
			// to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					if(numberOfOneWayRelations == 0)
					{
						return base.CheckOneWayRelations(propertyName);
					}
					break;
			}
			return (numberOfOneWayRelations > 0);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field according to which the related entity is set.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PRLClients":
					((CollectionCore<PRLClientEntity>)PRLClients).Add((PRLClientEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field according to which the related entity is unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PRLClients":
					base.PerformRelatedEntityRemoval(PRLClients, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Creates an entity collection and fills it with the entities which are related using an m:1 relation to this entity, and for which this entity is the depending entity (so the entity referenced is the PK side).</summary>
		/// <returns>Related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Creates an entity collection and fills it with the entities which are related using an m:1 relation to this entity, and for which this entity is the PK side (so the entity referenced is the depending entity).</summary>
		/// <returns>Related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
				
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with all entity collections in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(PRLClients);
			return toReturn;
		}

		/// <summary>Adds the member entity collections to the serialization info, unless fast serialization is used.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The collection is written only when it holds items and this entity is not marked
				// for deletion; otherwise null is stored under the same key, so the deserializing
				// constructor always finds "_pRLClients".
				bool storeClients = (_pRLClients != null) && (_pRLClients.Count > 0) && !this.MarkedForDeletion;
				info.AddValue("_pRLClients", storeClients ? _pRLClients : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relations of this entity with other entities.</summary>
		/// <returns>ArrayList with relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLFrequencyRelations().GetAllRelations();
		}
		

		/// <summary>Returns a new IPredicateExpression which filters on a single 1:n related entity, stored in the collection field PRLClients</summary>
		/// <returns>IPredicateExpression for filtering a subset of the complete set of PRLClientEntity entities related to this entity using a relation of this entity to that entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClients()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Filters client rows on this entity's PpqId. If PpqId is unset, the comparison is
			// made against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLClientFields.PpqId, null, ComparisonOperator.Equal, this.PpqId));

			return bucket;
		}

		/// <summary> Creates a new IEntityFactory2 object which can be used to create new EntityFields objects.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLFrequencyEntityFactory));
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Adds the member entity collections queue for recursive save.</summary>
		/// <param name="collectionsQueue">Collections queue to add the member entity collections queue to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Adds to the queue after the base class, one entry for PRLClients.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must keep
			// this order and count, or collections are handed to the wrong member.
			collectionsQueue.Enqueue(this._pRLClients);
		}

		/// <summary> Gets the from the member entity collections queue.</summary>
		/// <param name="collectionsQueue">Collections queue to add the member entity collections queue to.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Takes exactly one entry, after the base class has taken its own. This mirrors the
			// order used when adding to the queue.
			_pRLClients = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity>) collectionsQueue.Dequeue();
		}
		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns>
		///    <c>true</c> if populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A created but empty collection still counts as populated; only a null field does
			// not.
			toReturn |= this._pRLClients != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		/// <param name="requiredQueue">A queue containing bits which indicated whether the collection should recursively call GetMultiManyToOne.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Uses exactly one flag from requiredQueue for this collection. If the flag is false,
			// null is queued, so the entry count still matches the dequeue side.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientEntityFactory))) : null);
		}
		/// <summary> Gets all related data objects, stored in the member variables of this entity. The name of the member variable is the key, the value the related data object. Protected as it is only called by internal framework code.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The raw field is returned, so the value may be null if PRLClients was never
			// accessed.
			toReturn.Add("PRLClients", this._pRLClients);
			return toReturn;
		}
		#region Class Property Declarations
				/// <summary>Gets / sets the value of the WPPPRLFrequency field.<br/><br/></summary>
		/// <remarks>Mapped on database field: WPPPRLFrequency.PPQActive</remarks>
		public virtual System.Boolean PpqActive
		{
			get { return (System.Boolean)GetValue((int)PRLFrequencyFieldIndex.PpqActive, true); }
			set { SetValue((int)PRLFrequencyFieldIndex.PpqActive, value); }
		}
		/// <summary>Gets / sets the value of the WPPPRLFrequency field.<br/><br/></summary>
		/// <remarks>Mapped on database field: WPPPRLFrequency.PPQCalendarMonth</remarks>
		public virtual System.Boolean PpqCalendarMonth
		{
			get { return (System.Boolean)GetValue((int)PRLFrequencyFieldIndex.PpqCalendarMonth, true); }
			set { SetValue((int)PRLFrequencyFieldIndex.PpqCalendarMonth, value); }
		}
		/// <summary>Gets / sets the value of the WPPPRLFrequency field.<br/><br/></summary>
		/// <remarks>Mapped on database field: WPPPRLFrequency.PPQClientVisible</remarks>
		public virtual System.Boolean PpqClientVisible
		{
			get { return (System.Boolean)GetValue((int)PRLFrequencyFieldIndex.PpqClientVisible, true); }
			set { SetValue((int)PRLFrequencyFieldIndex.PpqClientVisible, value); }
		}
		/// <summary>Gets / sets the value of the WPPPRLFrequency field.<br/><br/></summary>
		/// <remarks>Mapped on database field: WPPPRLFrequency.PPQDays</remarks>
		public virtual System.Decimal PpqDays
		{
			get { return (System.Decimal)GetValue((int)PRLFrequencyFieldIndex.PpqDays, true); }
			set { SetValue((int)PRLFrequencyFieldIndex.PpqDays, value); }
		}
		/// <summary>Gets / sets the value of the WPPPRLFrequency field.<br/><br/></summary>
		/// <remarks>Mapped on database field: WPPPRLFrequency.PPQDescription</remarks>
		public virtual System.String PpqDescription
		{
			get { return (System.String)GetValue((int)PRLFrequencyFieldIndex.PpqDescription, true); }
			set	{ SetValue((int)PRLFrequencyFieldIndex.PpqDescription, value); }
		}

		/// <summary>Gets / sets the value of the WPPPRLFrequency field.<br/><br/></summary>
		/// <remarks>Mapped on database field: WPPPRLFrequency.PPQFrequency</remarks>
		public virtual System.String PpqFrequency
		{
			get { return (System.String)GetValue((int)PRLFrequencyFieldIndex.PpqFrequency, true); }
			set	{ SetValue((int)PRLFrequencyFieldIndex.PpqFrequency, value); }
		}

		/// <summary>Gets / sets the value of the WPPPRLFrequency field.<br/><br/></summary>
		/// <remarks>Mapped on database field: WPPPRLFrequency.PPQId</remarks>
		public virtual System.String PpqId
		{
			get { return (System.String)GetValue((int)PRLFrequencyFieldIndex.PpqId, true); }
			set	{ SetValue((int)PRLFrequencyFieldIndex.PpqId, value); }
		}

		/// <summary>Gets / sets the value of the WPPPRLFrequency field.<br/><br/></summary>
		/// <remarks>Mapped on database field: WPPPRLFrequency.rowguid</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLFrequencyFieldIndex.Rowguid, true); }
			set { SetValue((int)PRLFrequencyFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'PRLClientEntity' which has to be handled as a collection for the field: PRLClients</summary>
		[TypeContainedAttribute(typeof(PRLClientEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity> PRLClients
		{
			// Created lazily on first access, so this never returns null, unlike the _pRLClients
			// field itself.
			get	{ return GetOrCreateEntityCollection<PRLClientEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientEntityFactory>("PRLFrequency", true, false, ref _pRLClients); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Gets a value indicating whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLFrequencyEntity; }
		}

		#endregion

		#region Included Code

		#endregion

		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// When no fields are passed, a fresh field set is created from the entity factory.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			// This runs after Fields and Validator are assigned, so dependency injection sees a
			// fully set-up entity.
			InitClassMembers();
			OnInitialized();

		}
		/// <summary>Performs extra logic after the entity was initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Included code

		#endregion
		#region Data Validation Helpers

        /// <summary>
        /// Indicates whether or not the entity has passed field and entity validation.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the value actually changes. Assigning the same
                // value twice raises nothing.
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

        private bool _isValid;

        /// <summary>
        /// Invokes ondemand validation of this particular instance of this type.
        /// </summary>
        /// <returns>true if the item is valid, otherwise false</returns>
        public bool ValidateThis()
        {

            // A rule returning null or an empty string means it passed. Only failing rules record
            // an error; passing rules do not clear an earlier error on the same key.
            foreach (var item in _validationRules)
            {
                var result = item.Value();
                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(item.Key, result, false);
                    OnPropertyChanged(item.Key);
                }
            }

            // Validity comes from every recorded field error, not only from the rules run above.
            // An error set earlier, for example through SetRelatedEntityFieldError, still makes
            // the entity invalid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null
                              || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

        /// <summary>
        /// Event that fires when the IsValidEntity value changes
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// On Save, we will: 
        ///    1) set audit fields 
        ///    2)  and in case of new entities, generate a new ID from the 
        ///    generator supplied.
        ///    3) Proof read validation prior to save.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // first call the base.
            base.OnBeforeEntitySave();

            //next set the audit fields (if we're doing that).
            if (ByPassAutoAuditing == false)
                SetAuditFields();

            //next, conduct validation.
            if (!ValidateThis())
            {
                //if we're not valid, build a message from the data error info container.
                var message = new StringBuilder();

                // There may be no error container at all, in which case the exception message has
                // no per-field lines.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        message.Append(Environment.NewLine);
                        message.Append(error.Value);
                    }
                }

                //this is a rather ugly bit of code, but, the framework doesn't provide a good
                //event for doing this kind of work....
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + message, this);
            }


            // finally, we're going to generate the ID using the injected instance of the Primary Key Generation. 
            // note: we don't want to do this if we're not new (e.g. this is an update), nor do we want to do this 
            // if our pk field isn't a standard identifier.

            if (IsNew)
            {
                //check if we have a single PK of type string.
                var keys = ((IEntity2)this).PrimaryKeyFields;

                // Keys are generated only for a single string primary key. Composite or non-string
                // keys are left to the database or the caller.
                if (keys.Count == 1 && keys[0].DataType == typeof(string))
                {
                    //first, we're going to set the current value if that value is not already set.
                    if (keys[0].CurrentValue == null)
                    {
                        //Now, we attempt to resolve the Primary Key Generator implementation
                        //and see if this is a standard identifier.
                        var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // The injected generator decides per entity whether the standard
                        // identifier format applies. A key already set by the caller is never
                        // overwritten, because the null check above is done first.
                        var isEvraToStandardID = generator.IsEvraToStandardIdentifier(this);

                        if (isEvraToStandardID)
                        {
                            // This runs only after auditing and validation have succeeded, so a
                            // save that fails validation throws before any key is generated.
                            var id = generator.GeneratePrimaryKey(this);
                            keys[0].CurrentValue = id;
                        }
                    }
                }
            }
        }

        private void SetAuditFields()
        {
            // Resolved on every save; ServiceLocator.Current must be configured before any entity
            // with auditing enabled is saved.
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped. The field names set up in
            // SetupCustomPropertyHashtables carry none of these suffixes.
            foreach (var fieldName in Fields.GetFieldNames())
            {
                //// check if we're setting a created by field
                if (IsNew && fieldName.EndsWith("CreatedBy"))
                {
                    // When the current user has no UserId, the field keeps whatever value it
                    // already had.
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                // Created stamps are applied only to new entities, while updated stamps are
                // applied on every save, including the first.
                if (IsNew && fieldName.EndsWith("CreatedOn"))
                {
                    // DateTime.Now is local server time, not UTC.
                    Fields[fieldName].CurrentValue = DateTime.Now;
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
        /// Gets or sets a bit which controls whether to apply automatic auditing or not on save.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        #endregion


        /// <summary> Sets an error on the given field and raises the property changed notification for it.
        /// </summary>

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {

            // Records the error without the optional flag and raises a change notification. The
            // error then counts in the next ValidateThis.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #region Nested type: MemberNames


        /// <summary>
        /// Simple accessor for member names.
        /// </summary>

        // ReSharper disable InconsistentNaming
        public static class MemberNames
        {
            #region Constants

            // ReSharper disable InconsistentNaming
            public static readonly string PRLClients = "PRLClients";
            #endregion
	    }
        #endregion

	}
}
