using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewOptimiserRequestStatus'.<br/><br/></summary>
	[Serializable]
	public class CrewOptimiserRequestStatusEntity : CommonEntityBase
	{
		private EntityCollection<CrewOptimiserRequestEntity> _crewOptimiserRequests;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		static CrewOptimiserRequestStatusEntity()
		{
			// Runs once per type, so the custom property tables are shared by all instances. Each
			// field's inner table starts empty.
			SetupCustomPropertyHashtables();
		}

		#endregion

		#region Class Constructors

		/// <summary>Validation rules for the various fields of the entity (property name as key).</summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="CrewOptimiserRequestStatusEntity"/> class.</summary>
		public CrewOptimiserRequestStatusEntity():base("CrewOptimiserRequestStatusEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewOptimiserRequestStatusEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewOptimiserRequestStatusEntity(IEntityFields2 fields):base("CrewOptimiserRequestStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewOptimiserRequestStatusEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this CrewOptimiserRequestStatusEntity</param>
		public CrewOptimiserRequestStatusEntity(IValidator validator):base("CrewOptimiserRequestStatusEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewOptimiserRequestStatusEntity"/> class</summary>
		/// <param name="orsId">PK value for CrewOptimiserRequestStatus which data should be fetched into this CrewOptimiserRequestStatus object</param>
		public CrewOptimiserRequestStatusEntity(System.String orsId):base("CrewOptimiserRequestStatusEntity")
		{
			// Only sets the key value; no data is fetched here.
			InitClassEmpty(null, null);
			this.OrsId = orsId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewOptimiserRequestStatusEntity"/> class</summary>
		/// <param name="orsId">PK value for CrewOptimiserRequestStatus which data should be fetched into this CrewOptimiserRequestStatus object</param>
		/// <param name="validator">The custom validator object for this CrewOptimiserRequestStatusEntity</param>
		public CrewOptimiserRequestStatusEntity(System.String orsId, IValidator validator):base("CrewOptimiserRequestStatusEntity")
		{
			InitClassEmpty(validator, null);
			this.OrsId = orsId;
		}
        /// <summary>Protected CTor for deserialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewOptimiserRequestStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the collection is not read here, so this branch must stay
			// in step with the matching one in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key name must match the one used in GetObjectData, or deserialisation fails
				// to find the value.
				_crewOptimiserRequests = (EntityCollection<CrewOptimiserRequestEntity>)info.GetValue("_crewOptimiserRequests", typeof(EntityCollection<CrewOptimiserRequestEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


        /// <inheritdoc />
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewOptimiserRequests":
					this.CrewOptimiserRequests.Add((CrewOptimiserRequestEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewOptimiserRequestStatusEntity.GetRelationsForField(fieldName);
		}

        /// <summary> Retrieves the relations for the field specified (which represents an FK). Used by the prefetch logic.</summary>
		/// <param name="fieldName">Name of field of which the relations to return.</param>
		/// <returns>RelationCollection with the relations for the field. </returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name gives back an empty collection, not an error.
			switch(fieldName)
			{
				case "CrewOptimiserRequests":
					toReturn.Add(Relations.CrewOptimiserRequestEntityUsingOrsId);
					break;
			}
			return toReturn;
		}

        /// <inheritdoc/>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
			}
		}


		/// <inheritdoc/>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewOptimiserRequests":
					this.CrewOptimiserRequests.Add((CrewOptimiserRequestEntity)relatedEntity);
					break;
			}
		}

		/// <inheritdoc/>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewOptimiserRequests":
					base.PerformRelatedEntityRemoval(this.CrewOptimiserRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <inheritdoc/>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <inheritdoc/>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <inheritdoc/>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewOptimiserRequests);
			return toReturn;
		}

        /// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written only when it holds items and the entity is not marked
				// for deletion; otherwise null is stored. On deserialising, the collection is then
				// absent and is rebuilt lazily on first access.
				info.AddValue("_crewOptimiserRequests", ((_crewOptimiserRequests!=null) && (_crewOptimiserRequests.Count>0) && !this.MarkedForDeletion)?_crewOptimiserRequests:null);
			}
			base.GetObjectData(info, context);
		}

		/// <inheritdoc />
		protected override List<IEntityRelation> GetAllRelations() {
			return new CrewOptimiserRequestStatusRelations().GetAllRelations();
		}


		/// <summary>Retrieves the related entities of type 'CrewOptimiserRequests', using a relation of type 'n:1'</summary>
		/// <returns>A parameter bucket, containing the reference to the object to filter on, the relation object to navigate and a predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewOptimiserRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters requests by this status's OrsId. When OrsId is null, the compare uses a null
			// value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewOptimiserRequestFields.OrsId, null, ComparisonOperator.Equal, this.OrsId));
			return bucket;
		}

		/// <summary>Gets a new IEntityFactory2 implementing object which is used by this entity object to produce new instances of itself or derived entity objects from its factory</summary>
		/// <returns>Entity factory to use for related entities children</returns>
		/// <remarks>When overriding this method in a derived class, make sure to create the new factory object using <see cref="EntityFactoryCache2"/>.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserRequestStatusEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue. Used by <see LLBLGen.Pro.ORMSupportClasses.IPersistenceInfoProvider.GetPersistenceInfo >IPersistenceInfoProvider.GetPersistenceInfo</see>.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueue and dequeue must match across these queue methods. The base
			// class goes first, then this collection, so each side takes back exactly what the
			// other put in.
			collectionsQueue.Enqueue(this._crewOptimiserRequests);
		}

		/// <summary>Gets the member collections from queue. Used by <see LLBLGen.Pro.ORMSupportClasses.IPersistenceInfoProvider.GetPersistenceInfo >IPersistenceInfoProvider.GetPersistenceInfo</see>.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewOptimiserRequests = (EntityCollection<CrewOptimiserRequestEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections. Used by <see LLBLGen.Pro.ORMSupportClasses.IPersistenceInfoProvider.GetPersistenceInfo >IPersistenceInfoProvider.GetPersistenceInfo</see>.</summary>
		/// <returns>True if this instance has one or more populated member entity collections, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This counts as populated once the collection has been created, even if it is empty.
			toReturn |= (this._crewOptimiserRequests != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue. Used by <see LLBLGen.Pro.ORMSupportClasses.IPersistenceInfoProvider.GetPersistenceInfo >IPersistenceInfoProvider.GetPersistenceInfo</see>.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for each collection. When the flag is false,
			// null is queued instead of a collection so that the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewOptimiserRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserRequestEntityFactory))) : null);
		}

		/// <summary>Gets a collection with all NON-Empty member collections. Used by CompareTo()</summary>
		/// <returns>null if not a single member collection was not empty, or a collection with filled member collections</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewOptimiserRequests", _crewOptimiserRequests);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrsDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrsPollingRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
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
		/// <param name="validator">The validator object for this CrewOptimiserRequestStatusEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied, a fresh set is created, so every constructor leaves
			// Fields non-null before the validator and members are set up.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewOptimiserRequestStatusRelations Relations
		{
			get { return new CrewOptimiserRequestStatusRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewOptimiserRequest' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewOptimiserRequests
		{
			// 709 matches LLBLGenProEntityTypeValue for this entity. Index 0 relies on
			// GetRelationsForField returning exactly one relation for this name.
			get	{ return new PrefetchPathElement2( new EntityCollection<CrewOptimiserRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserRequestEntityFactory))), (IEntityRelation)GetRelationsForField("CrewOptimiserRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRequestStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRequestEntity, 0, null, null, null, null, "CrewOptimiserRequests", RelationType.OneToMany); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The OrsActive property of the Entity CrewOptimiserRequestStatus</summary>
		public virtual Nullable<System.Boolean> OrsActive
		{
			// Fields 0 and 5 are nullable booleans, so a null database value reads as null rather
			// than false.
			get { return (Nullable<System.Boolean>)GetValue(0, false); }
			set	{ SetValue(0, value); }
		}

		/// <summary>The OrsCreatedBy property of the Entity CrewOptimiserRequestStatus</summary>
		public virtual System.String OrsCreatedBy
		{
			get { return (System.String)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary>The OrsCreatedOn property of the Entity CrewOptimiserRequestStatus</summary>
		public virtual System.DateTime OrsCreatedOn
		{
			// The read casts straight to DateTime, which is not nullable, so this property cannot
			// hold null.
			get { return (System.DateTime)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary>The OrsDescription property of the Entity CrewOptimiserRequestStatus</summary>
		public virtual System.String OrsDescription
		{
			get { return (System.String)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary>The OrsId property of the Entity CrewOptimiserRequestStatus</summary>
		public virtual System.String OrsId
		{
			get { return (System.String)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary>The OrsPollingRequired property of the Entity CrewOptimiserRequestStatus</summary>
		public virtual Nullable<System.Boolean> OrsPollingRequired
		{
			get { return (Nullable<System.Boolean>)GetValue(5, false); }
			set	{ SetValue(5, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewOptimiserRequestStatus</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(6, true); }
			set	{ SetValue(6, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewOptimiserRequestEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewOptimiserRequestEntity))]
		public virtual EntityCollection<CrewOptimiserRequestEntity> CrewOptimiserRequests
		{
			// Created on first access, so reading this property on a fresh entity always gives a
			// collection, never null.
			get { return GetOrCreateEntityCollection<CrewOptimiserRequestEntity, CrewOptimiserRequestEntityFactory>("CrewOptimiserRequestStatu", true, false, ref _crewOptimiserRequests);	}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRequestStatusEntity;}
		}

		#endregion

		/// <inheritdoc/>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity code

		 
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change, so listeners are not told again when a
				// repeated validation gives the same result.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		private bool _isValid;
		public event System.EventHandler ValidationChanged;


		/// <summary>
		/// Validate the properties of the entity
		/// </summary>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message record an error. A rule that now passes
			// does not clear an error it recorded before, so validity is judged from all errors
			// currently stored on the entity.
			foreach (var validationRule in _validationRules)
			{
				var result = (validationRule.Value).Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// The entity is valid only when no field errors are stored at all. A null error store
			// counts as valid. Setting this property raises ValidationChanged only when the value
			// actually changes.
			IsValidEntity = (base.DataErrorInfoErrorsPerField == null ||
							 base.DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>Sets the audit fields</summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Field names are matched by suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is filled. On this entity only OrsCreatedBy and
			// OrsCreatedOn match.
			foreach (var fieldname in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so resaving an existing
				// record never overwrites who created it or when. Updated fields are written on
				// every save, new or not.
				if (IsNew)
				{
					//If the field end with CreatedBy and the value of the field has not been set, we want to set it to be the current logged in user
					if (fieldname.EndsWith("CreatedBy")
						&& contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldname].CurrentValue =
							contextUserService.GetCurrentUser().UserId;

					// Uses local server time from DateTime.Now, not UTC, so stored times follow
					// the clock of the machine that saves.
					if (fieldname.EndsWith("CreatedOn"))
						this.Fields[fieldname].CurrentValue = DateTime.Now;
				}

				if (fieldname.EndsWith("UpdatedBy")
					&& contextUserService.GetCurrentUser().UserId != null)
					this.Fields[fieldname].CurrentValue =
					contextUserService.GetCurrentUser().UserId;

				if (fieldname.EndsWith("UpdatedOn"))
					this.Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//We want to do the audit before the validate since the audit will set the value before the validation occur
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation throws, which stops the save. The message lists every field
			// error, each on its own line, taken from the per-field error store rather than only
			// from the rules run just now.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in base.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
						  Environment.NewLine + errors, this);
			}

			// Runs only for a new entity, after auditing and validation have passed, so a record
			// that fails validation never consumes a generated key. The key is set only when the
			// primary key is a single string field that is still null; a composite key, a
			// non-string key or one already given by the caller is left as it is.
			if (IsNew)
			{
				//We want to do the Auto PrimaryKey set here when saving a new entry
				//This will set the PrimaryKey (if not set) and it is part of the ShipSure standard
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(String)
					&& this.PrimaryKeyFields[0].CurrentValue == null)
				{
					var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					// The generator decides whether this entity follows the standard key scheme;
					// if it does not, the key stays null and the save goes ahead without one.
					if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
					{
						var valueToSet = primaryKeyGenerator.GeneratePrimaryKey(this);
						this.PrimaryKeyFields[0].CurrentValue = valueToSet;
					}
				}
			}
		}


		/// <summary>
		/// Lets other code record an error on a field of this entity and raise change notice for
		/// it, the same way the validation rules do.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string CrewOptimiserRequests = "CrewOptimiserRequests";
		  
		}
		#endregion
	}
}
