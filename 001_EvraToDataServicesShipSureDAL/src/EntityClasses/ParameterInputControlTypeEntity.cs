using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'ParameterInputControlType'.<br/><br/></summary>
	[Serializable]
	public class ParameterInputControlTypeEntity : CommonEntityBase
	{
		private EntityCollection<ReportParameterEntity>	_reportParameters;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Statics

		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name ReportParameters</summary>
			public static readonly string ReportParameters = "ReportParameters";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ParameterInputControlTypeEntity()
		{
			// Runs once per type, before any instance exists, so the custom property dictionaries
			// are always non-null for instances.
			SetupCustomPropertyHashtables();
		}
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START DeclarationsInternal
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> CTor</summary>
		public ParameterInputControlTypeEntity():base("ParameterInputControlTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ParameterInputControlTypeEntity(IEntityFields2 fields):base("ParameterInputControlTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ParameterInputControlTypeEntity</param>
		public ParameterInputControlTypeEntity(IValidator validator):base("ParameterInputControlTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ictId">PK value for ParameterInputControlType which data should be fetched into this ParameterInputControlType object</param>
		public ParameterInputControlTypeEntity(System.String ictId):base("ParameterInputControlTypeEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here only fills the field; the data still has to be fetched through
			// an adapter.
			this.IctId = ictId;
		}

		/// <summary> CTor</summary>
		/// <param name="ictId">PK value for ParameterInputControlType which data should be fetched into this ParameterInputControlType object</param>
		/// <param name="validator">The custom validator object for this ParameterInputControlTypeEntity</param>
		public ParameterInputControlTypeEntity(System.String ictId, IValidator validator):base("ParameterInputControlTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.IctId = ictId;
		}

		/// <summary>Protected Constructor for deserialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected ParameterInputControlTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key "_reportParameters" must match the one written in GetObjectData; both
				// sides skip it under Fast optimization, where the base class serializes members
				// its own way.
				this._reportParameters = (EntityCollection<ReportParameterEntity>)info.GetValue("_reportParameters", typeof(EntityCollection<ReportParameterEntity>));
				
				// Runs only after the collection is restored, so the fixup sees the deserialized
				// member state.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as one of the collections in this entity, it will perform an Add or AddRange (if the related entity is a collection containing entities of the type of the collection specified).</summary>
		/// <param name="propertyName">Name of the property which is a navigator property to a single entity or a collection collectoin e.g. for Order, property 'OrderDetails' will be recognized as a collection and 'Customer' as a single entity property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			switch(propertyName)
			{
				case "ReportParameters":
					// Adds rather than replaces, so prefetching the same parameter twice adds it
					// twice unless the collection itself rejects duplicates.
					this.ReportParameters.Add((ReportParameterEntity)entity);
					break;
				default:
					// Unknown names are passed on so custom code can handle them; the
					// related-entity setters below silently ignore unknown names instead.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a field of the type specified. The relations collection returned doesn't contain relation objects from inheritance hierarchies the field isn't part of. For example, if you use this method for field CustomerId it will only return relations for this entity to Customer and for this entity to Order (these are one-way relations).</summary>
		/// <returns>RelationCollection with all relations for this entity which have the field type specified on it.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a field with the name specified. The relations collection returned doesn't contain relation objects from inheritance hierarchies the field isn't part of. For example, if you use this method for field 'CustomerId' it will only return relations for this entity to Customer and for this entity to Order (these are one-way relations).</summary>
		/// <returns>RelationCollection with all relations for this entity which have the field with the name specified on it.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ReportParameters":
					toReturn.Add(Relations.ReportParameterEntityUsingIctId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>This method checks for navigator properties which have a cardinality of 1:1 and where the PK side is the current Entity. If so, it will keep track of the changes made on the FK entity so that the back-link can be set on save of the changes of the entity.</summary>
		/// <param name="propertyName">Name of the navigator property to check</param>
		/// <returns>True if there are pending changes made to the entity related through the navigator property specified, which should be processed on save of the entity.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-to-one relations have this entity on the primary key side, so the count stays
			// zero and the answer comes from the base class.
			return (relations > 0) || base.CheckOneWayRelations(propertyName); 
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as one of the collections in this entity, it will perform an Add or AddRange (if the related entity is a collection containing entities of the type of the collection specified).</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the private member representing the navigator property to set, e.g. "Customer" for CustomerEntity instance for the 'Customer' property of the entity.</param>
		/// <remarks>Used by (data)binding logic, do not use directly.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ReportParameters":
					this.ReportParameters.Add((ReportParameterEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is recognized as one of the collections in this entity, it will perform a Remove on that collection (if supported)..</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the private member which represents the navigator property to unset, e.g. "Customer" for the 'Customer' property of the entity (which is of type CustomerEntity so '_customer'.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity related to this entity, that this entity has been disconnected. Otherwise it will not. Only usefull in M:1 situations. Not for the dev.</param>
		/// <remarks>Used by (data)binding logic, do not use directly.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ReportParameters":
					base.PerformRelatedEntityRemoval(this.ReportParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a List of all entity references present in the fields of this entity, which form part of a Unique Constraint.</summary>
		/// <returns>A List containing Tuples of the FieldName and the entity reference.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a List of all entity references present in the fields of this entity, for which this entity is a PK in a Referential Constraint.</summary>
		/// <returns>A List containing references to the entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns the list of member entity collections, for those kind of collections which are persisted. Without the queue information</summary>
		/// <returns>
		/// A List containing IEntityCollection2 based collections, which have to be saved and were prefetched with this entity as the parent
		/// </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ReportParameters);
			return toReturn;
		}

		/// <summary>Stores the member collections of this entity for serialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Stores null instead of the collection when it is null, empty or the entity is
				// marked for deletion, so the deserialization constructor reads null back in those
				// cases and a deleted entity carries no children across the wire.
				info.AddValue("_reportParameters", ((_reportParameters != null) && (_reportParameters.Count > 0) && !this.MarkedForDeletion) ? _reportParameters : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a List of all EntityRelation objects that this entity needs to support change tracking, lazy loading and binding.</summary>
		/// <returns>A List containing EntityRelation objects that this entity needs to support change tracking, lazy loading and binding.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ParameterInputControlTypeRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new relation predicate bucket to fetch the related entities of type 'ReportParameter' of this entity.</summary>
		/// <returns>The relation predicate bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReportParameters()
		{
			var bucket = new RelationPredicateBucket();
			// Selects report parameters whose IctId equals this entity's IctId; the value is read
			// when the bucket is built, so a later key change is not reflected.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportParameterFields.IctId, null, ComparisonOperator.Equal, this.IctId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ParameterInputControlTypeEntityFactory));
		}


		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets an entry, even with no custom properties, so lookups by
			// field name do not fail.
			_fieldsCustomProperties.Add("IctDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{ 
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			this.OnInitClassMembersComplete();

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ParameterInputControlTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as given; otherwise a fresh set for this entity
			// type is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Members, including dependency injection, are set up after Fields and Validator so
			// injected code can use them.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ParameterInputControlTypeRelations Relations
		{
			// Returns a new relations object on every call.
			get	{ return new ParameterInputControlTypeRelations(); }
		}

		/// <summary>Returns the custom properties defined for this entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ReportParameter' for this entity.</summary>
		/// <returns>Prefetch path element</returns>
		public static IPrefetchPathElement2 PrefetchPathReportParameters
		{
			get	
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for
				// "ReportParameters".
				return new PrefetchPathElement2(new EntityCollection<ReportParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportParameterEntityFactory))), (IEntityRelation)GetRelationsForField("ReportParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParameterInputControlTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportParameterEntity, 0, null, null, null, null, "ReportParameters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Returns the custom properties defined for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ParameterInputControlTypeEntity.CustomProperties;}
		}
		
		/// <summary>Returns the custom properties defined for the fields of this entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties	
		{ 
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the custom properties defined for the fields of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ParameterInputControlTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>The IctDescription property of the Entity ParameterInputControlType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ParameterInputControlType"."ICTDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String IctDescription
		{
			get { return (System.String)GetValue((int)ParameterInputControlTypeFieldIndex.IctDescription, true); }
			set	{ SetValue((int)ParameterInputControlTypeFieldIndex.IctDescription, value); }
		}

		/// <summary>The IctId property of the Entity ParameterInputControlType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ParameterInputControlType"."ICTId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String IctId
		{
			get { return (System.String)GetValue((int)ParameterInputControlTypeFieldIndex.IctId, true); }
			set	{ SetValue((int)ParameterInputControlTypeFieldIndex.IctId, value); }
		}

		/// <summary>The Rowguid property of the Entity ParameterInputControlType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ParameterInputControlType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ParameterInputControlTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ParameterInputControlTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'ReportParameterEntity' which has to be set using a fetch action earlier. If not set, the action is performed using the current Transaction, which has to be set in that case.</summary>
		[TypeContainedAttribute(typeof(ReportParameterEntity))]
		public virtual EntityCollection<ReportParameterEntity> ReportParameters
		{
			// Creates the collection on first read, so reading this property alone makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<ReportParameterEntity, ReportParameterEntityFactory>("ParameterInputControlType", true, false, ref _reportParameters); }
		}





		/// <summary>Gets the inheritance hierarchy type this instance is in. If the value returned is InheritanceHierarchyType.None then this instance is not in an inheritance hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Indicates whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>The entity type of the entity as a number.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParameterInputControlTypeEntity; }
		}

		/// <summary> Initializes any collections needed for fetching task.</summary>
		/// <param name="collectionsQueue">Queue to enqueue the collections</param>
		/// <param name="requiredQueue">Queue to enqueue the required value for Required fetching of collections</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

			// Consumes exactly one flag from requiredQueue after the base class has taken its own;
			// the order of Dequeue and Enqueue calls here must match
			// AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue, or
			// collections get paired with the wrong member.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ReportParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportParameterEntityFactory))) : null);
		}

		/// <summary> Finds out if the current object has persistent collections that have to be stored</summary>
		/// <returns>True if the object has persistent collections that have been modified which have to be stored, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result = false;
			// True as soon as the collection has been created, even when it holds no entities,
			// because reading ReportParameters creates it.
			result |= (_reportParameters != null);
			return result || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Adds the member collections to collectionQueue for later save</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueued after the base class members, the same position
			// GetFromMemberEntityCollectionsQueue reads it back from; null is enqueued when the
			// collection was never created.
			collectionsQueue.Enqueue(_reportParameters);
		}

		/// <summary> Gets the member collections from the collection queue after save. Prefetch logic by CollectionFetcher.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Replaces the member with whatever the queue holds at this position, which may be
			// null when the collection was not required.
			_reportParameters = (EntityCollection<ReportParameterEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Gets related data objects, which were related to this entity by a relationname and which aren't maintained by this instance.</summary>
		/// <returns>The related data object, maintained by the relation specified.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			
			toReturn.Add("ReportParameters", _reportParameters);
			return toReturn;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>
		/// The method used to initialize the object after the OnInitialized event has fired, but before when the EntityInitialized event is fired.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
#region Validation Layer

		public event EventHandler ValidationChanged;

		bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the value actually changes, so repeated validations
				// with the same outcome raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule; a rule returning null or an empty string counts as passed.
		/// Errors are only added here, so validity comes from whatever errors the entity holds
		/// after the loop.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();
				if (string.IsNullOrEmpty(result))
					continue;

				// The rule key is used as the field name, so each key should name a field of this
				// entity for the error to show against it.
				this.SetEntityFieldError(rule.Key, result, false);
				OnPropertyChanged(rule.Key);
			}
			// Valid only when no field errors are recorded at all, including errors set earlier
			// through SetRelatedEntityFieldError.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}
		#endregion

		/// <summary>
		/// Matches fields by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy or
		/// UpdatedOn is stamped, whatever its prefix.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved from the service locator on each save, so a container registration for
			// IContextUserService must exist or this throws before saving.
			IContextUserService userservicelocator = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var field in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only for new entities; updated fields are stamped on
				// every save, including the first.
				if (this.IsNew == true)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId the existing value is left as it is
						// rather than overwritten with null.
						if (userservicelocator.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = userservicelocator.GetCurrentUser().UserId;

					}


					if (field.EndsWith("CreatedOn"))
					{
						// Uses local server time from DateTime.Now, not UTC.
						this.Fields[field].CurrentValue = DateTime.Now;

					}


				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (userservicelocator.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = userservicelocator.GetCurrentUser().UserId;

				}

				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}



			}

		}

		public bool ByPassAutoAuditing
		{
			get;
			set;
		}
		/// <summary>
		/// Audit fields are set before validation so rules see the stamped values; the primary key
		/// is generated only after validation passes, so rules run while a new key may still be
		/// null.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true the caller must fill the created and updated fields
			// itself.
			if (ByPassAutoAuditing == false)
					SetAuditFields();
			
			// A failed validation throws before any key is generated, so nothing is saved and the
			// key stays unset.
			if (!(ValidateThis()))
			{
				var errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line after the fixed message text; with
						// no errors recorded the message ends after the header.
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// A key is generated only for a new entity with a single string primary key that is
			// still null; an empty string counts as set and is kept.
			if( this.IsNew )
			{
				if ( this.PrimaryKeyFields.Count == 1 )
				{
					if ( this.PrimaryKeyFields[ 0 ].DataType == typeof( System.String ) )
					{
						if ( this.PrimaryKeyFields[ 0 ].CurrentValue == null )
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier; if not, the key stays null and the save proceeds without
							// one.
							if(generator.IsEvraToStandardIdentifier(this) )
							{
								var key = generator.GeneratePrimaryKey(this);	
								this.PrimaryKeyFields[ 0 ].CurrentValue = key;
							}
						}
					}
				}
			}

			


		}
		/// <summary>
		/// Sets the entity field error and invokes a event on the entity. Used by clints to set a user defined validation error.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Raises a property change for the field so bound clients refresh and show the error;
			// the error then makes ValidateThis return false on the next save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
