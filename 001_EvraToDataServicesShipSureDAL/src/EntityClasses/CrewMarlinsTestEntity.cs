using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewMarlinsTest'.<br/><br/></summary>
	[Serializable]
	public class CrewMarlinsTestEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMarlinsEntity> _crewDocumentMarlins;
		#endregion

		#region Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		#region ValidationHelper Generated

		#region Validation Events Implementation
		public event EventHandler ValidationChanged; 
		private bool _isValid;
		/// <summary>
		/// Setting the same value again raises no event; ValidationChanged fires only on an actual
		/// change of validity.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		/// <summary>
		/// Runs every registered rule and records each non-empty message as a field error, raising
		/// a property change so bound views refresh. Rules returning null or empty add nothing, but
		/// errors already recorded are not cleared here, so the result also reflects earlier
		/// errors.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var errorEntry in _validationRules)
			{
				var error = errorEntry.Value();
				if (string.IsNullOrEmpty(error)) continue;

				SetEntityFieldError(errorEntry.Key, error, false);
				OnPropertyChanged(errorEntry.Key);
			}

			// Validity is derived from the full error dictionary rather than from this pass alone;
			// a null dictionary counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrewMarlinsTestEntity()
		{
			SetupCustomPropertyHashtables();
		}
        /// <summary>
        /// Maps a field name to a rule returning an error message, with null or empty meaning the
        /// field passes. Nothing in this class adds entries, so with an empty map ValidateThis
        /// depends only on existing field errors.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="CrewMarlinsTestEntity"/> class.</summary>
		public CrewMarlinsTestEntity():base("CrewMarlinsTestEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewMarlinsTestEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewMarlinsTestEntity(IEntityFields2 fields):base("CrewMarlinsTestEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewMarlinsTestEntity"/> class using a custom validator implementation</summary>
		/// <param name="validator">Validator object to set for this entity, can be an overruled validator implementation</param>
		public CrewMarlinsTestEntity(IValidator validator):base("CrewMarlinsTestEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="CrewMarlinsTestEntity"/> class.</summary>
		/// <param name="mtmId">PK value for CrewMarlinsTest which data should be fetched into this CrewMarlinsTest object</param>
		public CrewMarlinsTestEntity(System.String mtmId):base("CrewMarlinsTestEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which record to fetch; the other fields stay at their
			// empty defaults until the entity is actually fetched.
			this.MtmId = mtmId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewMarlinsTestEntity"/> class using a custom validator implementation</summary>
		/// <param name="mtmId">PK value for CrewMarlinsTest which data should be fetched into this CrewMarlinsTest object</param>
		/// <param name="validator">Validator object to set for this entity, can be an overruled validator implementation</param>
		public CrewMarlinsTestEntity(System.String mtmId, IValidator validator):base("CrewMarlinsTestEntity")
		{
			InitClassEmpty(validator, null);
			this.MtmId = mtmId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewMarlinsTestEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related collection is not read back here, which mirrors
			// GetObjectData writing it only in the non-fast mode; both sides must use the same
			// check or deserialization will look for a missing entry.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._crewDocumentMarlins = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDocumentMarlinsEntity>)info.GetValue("_crewDocumentMarlins", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDocumentMarlinsEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewDocumentMarlins":
					this.CrewDocumentMarlins.Add((CrewDocumentMarlinsEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Unknown field names return an empty collection rather than throwing.
			switch(fieldName)
			{
				case "CrewDocumentMarlins":
					toReturn.Add(Relations.CrewDocumentMarlinsEntityUsingMtmId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if the related entities are directly related to this entity (so if the current entity is the PK side of the relations) </summary>
		/// <param name="propertyName">Name of the property for which the check is to be done</param>
		/// <returns>true if the related entities are directly related, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}

			// No one-way relations are declared for this entity, so the answer always comes from
			// the base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);

		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewDocumentMarlins":
					this.CrewDocumentMarlins.Add((CrewDocumentMarlinsEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property currently set to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewDocumentMarlins":
					base.PerformRelatedEntityRemoval(this.CrewDocumentMarlins, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all the EntityBase2 derived objects this entity depends on, which have to be saved before this entity.</summary>
		/// <returns>List of entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all the EntityBase2 derived objects which depend on this entity, which have to be saved after this entity.</summary>
		/// <returns>List of entities which depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List of entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewDocumentMarlins);
			return toReturn;
		}


		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written as null when it is null, empty, or the entity is
				// marked for deletion, so a deserialized copy of a deleted entity carries no
				// related documents.
				info.AddValue("_crewDocumentMarlins", ((this._crewDocumentMarlins!=null) && (this._crewDocumentMarlins.Count>0) && !this.MarkedForDeletion)?this._crewDocumentMarlins:null);
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of all relations of this entity.</returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewMarlinsTestRelations().GetAllRelations();
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewDocumentMarlins' to this entity.</summary>
		/// <returns>Requested IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentMarlins()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Related documents are matched on their MtmId equal to this entity's key, so an
			// unsaved entity with a null key yields a predicate comparing against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentMarlinsFields.MtmId, null, ComparisonOperator.Equal, this.MtmId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects for the entity represented by this class instance</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMarlinsTestEntityFactory));
		}
			

		#region Custom Entity code

		#region MemberNames

		public static class MemberNames
		{
			public static readonly string CrewDocumentMarlins = "CrewDocumentMarlins";
		}

		#endregion

		/// <summary>Adds the member entity collections to the queue, which need their own persistence, excluding self and excluding recursion. Used by the DataAccessAdapter to be able to handle recursive persistent storage.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue, with base members first and then this
			// collection, or collections would be assigned to the wrong members.
			collectionsQueue.Enqueue(this._crewDocumentMarlins);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crewDocumentMarlins = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDocumentMarlinsEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502", Justification="Generated Code"),
		 System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506", Justification="Generated Code")]
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even when it holds no
			// entities.
			toReturn |= this._crewDocumentMarlins != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from the required queue per collection, in the same order as
			// the other queue methods; a false flag enqueues null rather than an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDocumentMarlinsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentMarlinsEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewDocumentMarlins", this._crewDocumentMarlins);
			return toReturn;
		}

		/// <summary>Performs the dependency injection for this entity</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary; keys must match the field names exactly,
			// since lookups go by name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtmActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtmDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewMarlinsTestEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before InitClassMembers, because dependency injection and
			// the initialization hooks may read them; a null fields argument produces a fresh
			// empty field set.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewMarlinsTestRelations Relations
		{
			// Returns a new relations object on every access, so callers should not rely on
			// reference equality between calls.
			get { return new CrewMarlinsTestRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewDocumentMarlins' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentMarlins
		{
			// Takes the first relation for the field; GetRelationsForField returns exactly one
			// relation for "CrewDocumentMarlins", so index 0 is always present.
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMarlinsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentMarlinsEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentMarlins")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarlinsTestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMarlinsEntity, 0, null, null, null, null, "CrewDocumentMarlins", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The MtmActive property of the Entity CrewMarlinsTest</summary>
		public virtual System.Boolean MtmActive
		{
			get { return (System.Boolean)GetValue((int)CrewMarlinsTestFieldIndex.MtmActive, true); }
			set	{ SetValue((int)CrewMarlinsTestFieldIndex.MtmActive, value); }
		}

		/// <summary> The MtmDescription property of the Entity CrewMarlinsTest</summary>
		public virtual System.String MtmDescription
		{
			get { return (System.String)GetValue((int)CrewMarlinsTestFieldIndex.MtmDescription, true); }
			set	{ SetValue((int)CrewMarlinsTestFieldIndex.MtmDescription, value); }
		}

		/// <summary> The MtmId property of the Entity CrewMarlinsTest</summary>
		public virtual System.String MtmId
		{
			get { return (System.String)GetValue((int)CrewMarlinsTestFieldIndex.MtmId, true); }
			set	{ SetValue((int)CrewMarlinsTestFieldIndex.MtmId, value); }
		}

		/// <summary> The MtmUpdatedBy property of the Entity CrewMarlinsTest</summary>
		public virtual System.String MtmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewMarlinsTestFieldIndex.MtmUpdatedBy, true); }
			set	{ SetValue((int)CrewMarlinsTestFieldIndex.MtmUpdatedBy, value); }
		}

		/// <summary> The MtmUpdatedOn property of the Entity CrewMarlinsTest</summary>
		public virtual System.DateTime MtmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMarlinsTestFieldIndex.MtmUpdatedOn, true); }
			set	{ SetValue((int)CrewMarlinsTestFieldIndex.MtmUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewMarlinsTest</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewMarlinsTestFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewMarlinsTestFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewDocumentMarlinsEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(CrewDocumentMarlinsEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMarlinsEntity> CrewDocumentMarlins
		{
			// Creates the collection on first access, so reading this property never returns null,
			// but it is empty until fetched or filled.
			get { return GetOrCreateEntityCollection<CrewDocumentMarlinsEntity, CrewDocumentMarlinsEntityFactory>("CrewMarlinsTest", true, false, ref _crewDocumentMarlins);	}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarlinsTestEntity; }
		}
		#endregion
		#endregion
		
		#region Custom Entity Framework Code

		/// <summary>
		/// Stamps audit columns by name suffix, so any field whose name ends in "CreatedBy",
		/// "CreatedOn", "UpdatedBy" or "UpdatedOn" is matched, for example MtmUpdatedBy and
		/// MtmUpdatedOn here. Created fields are set only while the entity is new; updated fields
		/// are set on every save.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator, so a locator must
			// be configured before any save that is not bypassing auditing, otherwise resolution
			// fails here.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
				{
					if (this.IsNew)
					{
						if (fieldName.EndsWith("CreatedBy"))
						{
							// A null user id leaves the existing "by" value unchanged rather than
							// clearing it, while the "on" timestamps are always overwritten with
							// local time from DateTime.Now.
							if (userService.GetCurrentUser().UserId != null)
							{
								this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
							}
						}
						if (fieldName.EndsWith("CreatedOn"))
						{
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

		/// <summary>
		/// When true, the save skips audit stamping entirely, so caller-supplied audit values are
		/// persisted as given; validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save pipeline order matters: audit fields are stamped first so validation sees the final
		/// values, validation throws before any key is generated, and a key is generated only for a
		/// new entity whose single string primary key is still null.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation aborts the save by throwing, carrying every per-field error
			// message, each on its own line after the fixed prefix; nothing after this point runs
			// for an invalid entity.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				// When the error dictionary is null the exception message holds only the fixed
				// prefix and a trailing new line.
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this); 	 
			}

			// Key generation runs only for new entities with exactly one primary key field of type
			// string whose value is null; composite keys, non-string keys and keys already set by
			// the caller are left untouched. If the generator does not recognise the entity as a
			// standard identifier, the key stays null and the save proceeds with it.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var idGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (idGenerator.IsEvraToStandardIdentifier(this))
							{
								string newPrimaryKey = idGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error against the named field and raises the property change without running
		/// the rules, so the message stays until it is cleared elsewhere and counts toward the next
		/// ValidateThis result.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
