using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using EvraTo.DataServices.Shared.Interfaces;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Entity class which represents the entity 'PpmWorkOrderLogEventType'.<br/><br/></summary>
	[Serializable]
	public class PpmWorkOrderLogEventTypeEntity : CommonEntityBase
	{
		private EntityCollection<PpmWorkOrderAuditLogEntity> _ppmWorkOrderAuditLogs;
		private static Dictionary<string, string>  _customProperties;
		private static Dictionary<string, Dictionary<string, string>>  _fieldsCustomProperties;
		private bool _isValid;



		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		  /// <summary>
		  /// Runs once per type, before any instance exists, so the static custom-property
		  /// dictionaries are always populated when read.
		  /// </summary>
		  static PpmWorkOrderLogEventTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}



		/// <summary> CTor</summary>
		public PpmWorkOrderLogEventTypeEntity():base("PpmWorkOrderLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmWorkOrderLogEventTypeEntity(IEntityFields2 fields):base("PpmWorkOrderLogEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}




		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PpmWorkOrderLogEventTypeEntity</param>
		public PpmWorkOrderLogEventTypeEntity(IValidator validator):base("PpmWorkOrderLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="petId">PK value for PpmWorkOrderLogEventType which data should be fetched into this PpmWorkOrderLogEventType object</param>
		public PpmWorkOrderLogEventTypeEntity(System.String petId):base("PpmWorkOrderLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// PetId is assigned after InitClassEmpty because the fields object must exist before
			// SetValue can write to it.
			this.PetId = petId;
		}

		/// <summary> CTor</summary>
		/// <param name="petId">PK value for PpmWorkOrderLogEventType which data should be fetched into this PpmWorkOrderLogEventType object</param>
		/// <param name="validator">The custom validator object for this PpmWorkOrderLogEventTypeEntity</param>
		public PpmWorkOrderLogEventTypeEntity(System.String petId, IValidator validator):base("PpmWorkOrderLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.PetId = petId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmWorkOrderLogEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the collection travels through the member collection queue
			// methods instead of SerializationInfo.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{	_ppmWorkOrderAuditLogs = (EntityCollection<PpmWorkOrderAuditLogEntity>)info.GetValue("_ppmWorkOrderAuditLogs", typeof(EntityCollection<PpmWorkOrderAuditLogEntity>));
			
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		



		/// <summary>Sets the related entity property to the entity specified. If the propertyname is null, it will iterate all possibilities</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set as the releated entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				case "PpmWorkOrderAuditLogs":
					// The cast throws InvalidCastException if an entity of any other type is
					// passed for this property name.
					this.PpmWorkOrderAuditLogs.Add((PpmWorkOrderAuditLogEntity)entity);
					break;
				default:
					// Names not handled here are handed to the partial hook rather than ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations of this entity, with the field that's mapped with the passed in fieldname. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relations for the passed in fieldname</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of this entity, with the field that's mapped with the passed in fieldname. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relations for the passed in fieldname</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "PpmWorkOrderAuditLogs":
					toReturn.Add(PpmWorkOrderLogEventTypeEntity.Relations.PpmWorkOrderAuditLogEntityUsingPetId);
					break;

				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if for the field on which the modification is called, a 1:1 related entity is set. If so, it will unset the relation, and optionally delete the related
		/// entity.</summary>
		/// <param name="propertyName">The property on which the modification to set the value to null will be executed.</param>
		/// <returns>true if succeeded, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
          // No one-way relations exist for this entity, so the result always comes from the base
          // class.
          var toReturn = 0;
          switch(propertyName)
          {
              default:
                  break;
          }
          return (toReturn >0) || base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Performs the sync logic for setting a related entity. Every non-quering Set* method will call this method, with the exception of 1:1
		/// relations, which are optimistic.</summary>
		/// <param name="relatedEntity">The entity to set the relation with.</param>
		/// <param name="fieldName">Name of field mapped onto the related entity's property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmWorkOrderAuditLogs":
					this.PpmWorkOrderAuditLogs.Add((PpmWorkOrderAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Performs the sync logic for removing a related entity. Every set* method will call this method.</summary>
		/// <param name="relatedEntity">The entity to unset the relation with.</param>
		/// <param name="fieldName">Name of field mapped onto the related entity's property.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmWorkOrderAuditLogs":
					base.PerformRelatedEntityRemoval(this.PpmWorkOrderAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, contained in this Entity that are owned by this entity. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity owns no related single entities; the audit logs are
			// reached only through GetMemberEntityCollections.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

  
		/// <summary>Gets a list of all entities, referenced by this Entity</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections, contained in this Entity. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PpmWorkOrderAuditLogs);
			return toReturn;
		}
		
		/// <summary> Adds the member data of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written as null when it is missing, empty, or when the entity
				// is marked for deletion. Those cases all deserialize to a null field, and the
				// collection is recreated lazily on first access.
				info.AddValue("_ppmWorkOrderAuditLogs", ((_ppmWorkOrderAuditLogs!=null) && _ppmWorkOrderAuditLogs.Count>0 && !this.MarkedForDeletion ? _ppmWorkOrderAuditLogs : null));
			}
			
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderLogEventTypeEntity and PpmWorkOrderAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmWorkOrderLogEventType.PetId - PpmWorkOrderAuditLog.PetId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// This filters audit logs on the current PetId value. A new entity with no key yet
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmWorkOrderAuditLogFields.PetId, null, ComparisonOperator.Equal, this.PetId));
			
			return bucket;
		}


		/// <summary>Gets all relations of this entity. Usefull for entity-adapter operations </summary>
		/// <returns>All the relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmWorkOrderLogEventTypeRelations().GetAllRelations();
		}
		
		/// <summary>Creates the entity factory instance for this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderLogEventTypeEntityFactory));
		}

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue) 
		{
			// The base class enqueues its collections first and this entity's collection last.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must
			// dequeue in exactly the same order, or collections get assigned to the wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_ppmWorkOrderAuditLogs);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast throws if the queue order is out of step and a different collection type
			// sits at this position.
			_ppmWorkOrderAuditLogs = (EntityCollection<PpmWorkOrderAuditLogEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false; 
			// A collection that exists but is empty still counts as populated, because only null
			// is checked.
			toReturn |= (this._ppmWorkOrderAuditLogs != null);
			return toReturn | base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from requiredQueue per collection, in the same position as the
			// enqueue order. False leaves a null placeholder so later positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmWorkOrderAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderAuditLogEntityFactory))) : null);
		}

		/// <summary>Gets the related data for navigator. Mainly related to FetchNewClone() to fill all member collections and singular targets</summary>
		/// <returns>Dictionary which contains the sub entities and entity collections related to this entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmWorkOrderAuditLogs", _ppmWorkOrderAuditLogs);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initialize the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. Sharing one instance would make a property
			// added for one field appear on all of them.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PetName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PetUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PetUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The custom validator object for this PpmWorkOrderLogEventTypeEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means a fresh, empty field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}

		
		#region Class Property Declarations
		
		/// <summary>Gets the relations of this entity.</summary>
		public static PpmWorkOrderLogEventTypeRelations Relations
		{
			get	{ return new PpmWorkOrderLogEventTypeRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Mainly used by the designers.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		


		/// <summary>Represents the navigator which is mapped onto the association 'PpmWorkOrderLogEventType.PpmWorkOrderAuditLogs - PpmWorkOrderAuditLog.PpmWorkOrderLogEventType (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderAuditLogs
		{
			get
			{
				// Index [0] relies on GetRelationsForField returning exactly one relation for
				// "PpmWorkOrderAuditLogs". Any other name yields an empty collection, and the
				// index would throw.
				return new PrefetchPathElement2(new EntityCollection<PpmWorkOrderAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderAuditLogEntityFactory))),	(IEntityRelation)GetRelationsForField("PpmWorkOrderAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderLogEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderAuditLogEntity, 0, null, null, null, null, "PpmWorkOrderAuditLogs", RelationType.OneToMany);
			}
		}

		
		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Mainly used by the designers.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the field custom properties for this entity type.</summary>
		/// <remarks>Mainly used by the designers.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the field custom properties for this entity type.</summary>
		/// <remarks>Mainly used by the designers.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		



		/// <summary>The PetId property of the Entity PpmWorkOrderLogEventType<br/><br/></summary>
		public virtual System.String PetId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderLogEventTypeFieldIndex.PetId, true); }
			set	{ SetValue((int)PpmWorkOrderLogEventTypeFieldIndex.PetId, value); }
		}

		/// <summary>The PetName property of the Entity PpmWorkOrderLogEventType<br/><br/></summary>
		public virtual System.String PetName
		{
			get { return (System.String)GetValue((int)PpmWorkOrderLogEventTypeFieldIndex.PetName, true); }
			set	{ SetValue((int)PpmWorkOrderLogEventTypeFieldIndex.PetName, value); }
		}

		/// <summary>The PetUpdatedBy property of the Entity PpmWorkOrderLogEventType<br/><br/></summary>
		public virtual System.String PetUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmWorkOrderLogEventTypeFieldIndex.PetUpdatedBy, true); }
			set	{ SetValue((int)PpmWorkOrderLogEventTypeFieldIndex.PetUpdatedBy, value); }
		}

		/// <summary>The PetUpdatedOn property of the Entity PpmWorkOrderLogEventType<br/><br/></summary>
		public virtual System.DateTime PetUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmWorkOrderLogEventTypeFieldIndex.PetUpdatedOn, true); }
			set	{ SetValue((int)PpmWorkOrderLogEventTypeFieldIndex.PetUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity PpmWorkOrderLogEventType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmWorkOrderLogEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmWorkOrderLogEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PpmWorkOrderAuditLogEntity' which are related to this entity via a relation of type '1:n'. The collection is created on first access.</summary>
		[TypeContainedAttribute(typeof(PpmWorkOrderAuditLogEntity))]
		public virtual EntityCollection<PpmWorkOrderAuditLogEntity> PpmWorkOrderAuditLogs
		{
			// The collection is created on first access, so reading this property makes
			// _ppmWorkOrderAuditLogs non-null. After that, HasPopulatedMemberEntityCollections
			// returns true.
			get	{ return GetOrCreateEntityCollection<PpmWorkOrderAuditLogEntity, PpmWorkOrderAuditLogEntityFactory>("PpmWorkOrderLogEventType", true, false, ref _ppmWorkOrderAuditLogs); }
		}	
		


		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			get { return InheritanceHierarchyType.None;}
		} 

		protected override bool LLBLGenProIsSubType 
		{ 
			get { return false; }
		} 
		/// <summary>Gets the entity type value of this entity.</summary>
        [Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderLogEventTypeEntity;} 
		}
		

		#endregion


		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		public event EventHandler ValidationChanged;

		/// <summary>
		/// The value reflects the last ValidateThis call, not the current field values.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the value actually flips. Re-validating with
				// the same outcome raises no event.
				if (_isValid == value) return;
				_isValid = value;

				if(ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			// Each rule returns null or empty for a pass and an error message for a fail. The
			// dictionary key is used as the field name, so it must match a real property name for
			// the error and change notification to land on that property. If there are no rules,
			// only existing errors decide the result.
			foreach (var func in _validationRules)
			{
				var result = func.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(func.Key, result, false);
					OnPropertyChanged(func.Key);
				}

			}

		    // Validity comes from the whole per-field error dictionary, not only from rules that
		    // failed in this call. Errors set earlier, for example through
		    // SetRelatedEntityFieldError, still count. No rule ever clears an error here, so a
		    // field stays invalid until something else removes its entry.
		    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

        /// <summary>
        /// Method used to set some ppmworkorderloglog entity fields on save.
        /// CreatedBy and CreatedOn will be set if it's new. Then UpdatedBy and UpdatedOn
        /// will be set whenever the entity is saved.
        /// </summary>
        private void SetAuditFields()
        {
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Fields are matched by name suffix, so "PetUpdatedBy" and "PetUpdatedOn" are picked
            // up without naming them. None of the field names registered in
            // SetupCustomPropertyHashtables ends in CreatedBy or CreatedOn, so for this entity the
            // IsNew branch sets nothing.
            foreach (var field in Fields.GetFieldNames())
            {
                // Set The CreatedBy and CreatedOn
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the field keeps whatever value it
                        // already holds rather than being set to null. GetCurrentUser is called
                        // once for the check and again for the value.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC, so stamps from machines in
                        // different time zones are not directly comparable.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                // Set The UpdatedBy and UpdatedOn
                if (field.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                // UpdatedOn is stamped on every save, new or existing, unless ByPassAutoAuditing
                // is set.
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When true, OnBeforeEntitySave skips only the audit stamping. Validation and key
        /// generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
		#region Override Methods

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // The order matters here. Audit fields are stamped first, so validation sees the final
            // UpdatedBy/UpdatedOn values. Validation runs next, and a failure throws, which aborts
            // the save before a primary key is generated. A rejected new entity therefore keeps a
            // null key.
            if (!ValidateThis())
            {
                var stringBuilder = new StringBuilder();
                // The error dictionary may be null even when the entity is invalid. In that case
                // the message carries no error lines.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        stringBuilder.Append(Environment.NewLine);
                        stringBuilder.Append(error.Value);
                    }
                }
                // Each error value is placed on its own line after the heading. The entity is
                // attached to the exception so callers can inspect its field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringBuilder, this);
            }

            // For a new entity with a single string primary key that has not been populated,
            // the key generator supplies the value when it recognises the entity as a standard identifier.

            if (IsNew)
            {
                // A key is generated only when all of these hold: the entity is new, it has
                // exactly one primary key field, that field is a string, its current value is
                // null, and the generator recognises the entity. Any value already assigned, such
                // as one passed to the petId constructor, is kept.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyCreator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity type qualifies. When it
                            // declines, the key stays null and the save goes ahead with that
                            // value.
                            if (primaryKeyCreator.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKeyValue = primaryKeyCreator.GeneratePrimaryKey(this);

                                PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                            }
                        }
                    }
                }
                
            }
 
        }


		#endregion

		/// <summary>
		/// Lets a caller record an error against a field, for example one derived from related
		/// entities. The error then counts toward ValidateThis on the next save. Raising
		/// PropertyChanged makes bound UIs re-read the error.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

        #region Included Member Names
	    public static class MemberNames
	    {
	        public static readonly string PpmWorkOrderAuditLogs = "PpmWorkOrderAuditLogs";
	    }
	    #endregion
	}
}
