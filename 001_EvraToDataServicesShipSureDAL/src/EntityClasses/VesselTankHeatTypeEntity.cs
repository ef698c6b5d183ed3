///////////////////////////////////////////////////////////////
// This is generated code. 
///////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselTankHeatType'.<br/><br/></summary>
	[System.Serializable]
	public class VesselTankHeatTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity> _vesselTankCargos;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static VesselTankHeatTypeEntity()
		{
			// The field entries must exist before any instance is built, since the instance
			// properties return these shared static dictionaries.
			SetupCustomPropertyHashtables();
		}


		/// <summary>
		/// Rules map a field name to a function returning an error message, with null or empty
		/// meaning the field passed.
		/// </summary>
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="VesselTankHeatTypeEntity"/> class.</summary>
		public VesselTankHeatTypeEntity():base("VesselTankHeatTypeEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="VesselTankHeatTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object of which the field values are to be set in the new instance.</param>
		public VesselTankHeatTypeEntity(IEntityFields2 fields):base("VesselTankHeatTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		
		/// <summary>Initializes a new instance of the <see cref="VesselTankHeatTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VesselTankHeatTypeEntity</param>
		public VesselTankHeatTypeEntity(IValidator validator):base("VesselTankHeatTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="VesselTankHeatTypeEntity"/> class.</summary>
		/// <param name="thtId">PK value for VesselTankHeatType which data should be fetched into this VesselTankHeatType object</param>
		public VesselTankHeatTypeEntity(System.String thtId):base("VesselTankHeatTypeEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; the entity is not fetched here and stays new until an
			// adapter fills it.
			this.ThtId = thtId;
		}

		/// <summary>Initializes a new instance of the <see cref="VesselTankHeatTypeEntity"/> class.</summary>
		/// <param name="thtId">PK value for VesselTankHeatType which data should be fetched into this VesselTankHeatType object</param>
		/// <param name="validator">The custom validator object for this VesselTankHeatTypeEntity</param>
		public VesselTankHeatTypeEntity(System.String thtId, IValidator validator):base("VesselTankHeatTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.ThtId = thtId;
		}
				
		/// <summary>Required for Runtime Serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected VesselTankHeatTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization the member collection travels through the collections queue
			// methods below instead of SerializationInfo, so both paths must read and write the
			// same fields.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselTankCargos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity>)info.GetValue("_vesselTankCargos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity>));
				

				// Restores internal references after the graph is read; it must follow reading the
				// collection so the cargo entities are included.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Keys must match the field names exactly; each field gets an empty dictionary, so
			// lookups by name never miss.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ThtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ThtType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ThtUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ThtUpdatedOn", fieldHashtable);
		}
		#endregion
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselTankCargos":
					this.VesselTankCargos.Add((VesselTankCargoEntity)entity);
					break;
				default:
					// Names other than VesselTankCargos are passed to the partial hook so custom
					// code can handle them.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity which are of a type which is/are mapped onto a physical foreign key field.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations</param>
		/// <returns>A collection of relations which represent foreign key associations of this entity</returns>
		/// <remarks>Using this method one can retrieve the relations which are valid to use when for example joining in a prefetch path so the fields
		/// which are read are the fields of the actual target in the database, not related fields in the FK target entity's field set.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VesselTankHeatTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity which are of a type which is/are mapped onto a physical foreign key field.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations</param>
		/// <returns>A collection of relations which represent foreign key associations of this entity</returns>
		/// <remarks>Using this method one can retrieve the relations which are valid to use when for example joining in a prefetch path so the fields
		/// which are read are the fields of the actual target in the database, not related fields in the FK target entity's field set.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Unknown field names return an empty collection instead of throwing.
			switch(fieldName)
			{
				case "VesselTankCargos":
					toReturn.Add(Relations.VesselTankCargoEntityUsingThtId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if all the one way relations of this entity are specified which are required (e.g. for entity save or delete)</summary>
		/// <param name="propertyName">If specified, only the required relations for the property with this name are checked, otherwise all required relations are checked</param>
		/// <returns>True if the required one way relations of this entity are set, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNonExistingRelationsInGraph = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are defined here, so the counter stays zero and the
					// result comes from the base check.
					return ((numberOfNonExistingRelationsInGraph > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation for which the relation was established with the entity specified.</param>
		/// <remarks>The reason for the fieldname parameter is that in a relation between two entities
		/// more than one foreign key can be defined (so more than one relation of the same type between two entities can be defined). </remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselTankCargos":
					this.VesselTankCargos.Add((VesselTankCargoEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation for which the relation was unset with the entity specified.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselTankCargos":
					base.PerformRelatedEntityRemoval(this.VesselTankCargos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns all related entities which have a physical relation to this entity, using relations in the database,
		/// and are not mapped onto a field in the entity's field list.</summary>
		/// <returns>A list of IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Returns all related entities which have a physical relation to this entity, using relations in the database,
		/// and are mapped onto a field in the entity's field list.</summary>
		/// <returns>A list of IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Returns the member entity collections of this entity.</summary>
		/// <returns>A list of IEntityCollection2 instances.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(VesselTankCargos);

			return toReturn;
		}
			
		
		#region Custom Serialization logic
		/// <summary>Adds the data of this entity to the serialization info.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Writes null instead of an empty collection or when the entity is marked for
				// deletion, so deserialization yields a null field that the property getter
				// recreates lazily.
				info.AddValue("_vesselTankCargos", ((_vesselTankCargos!=null) && (_vesselTankCargos.Count>0) && !this.MarkedForDeletion)?_vesselTankCargos:null);
			}

			base.GetObjectData(info, context);
		}

		
		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of IEntityRelation instances.</returns>
		protected override List<IEntityRelation> GetAllRelations() 
		{
			return new VesselTankHeatTypeRelations().GetAllRelations();
		}
		#endregion
			

		#region Custom Entity logic

		/// <summary>Gets the relationinfo for the retrieval of related entities of type 'VesselTankCargoEntity' using the relation the related property uses.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTankCargos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches cargos on ThtId; for a new entity whose key is still null this compares
			// against null and finds no rows until the key has been generated and saved.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTankCargoFields.ThtId, null, ComparisonOperator.Equal, this.ThtId));

			return bucket;
		}
	
		#endregion
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselTankHeatTypeEntityFactory));
		}
		/// <summary>Adds the member collections to the collections queue (_memberCollectionsQueue) for deserialization processing</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue, base collections first, then the cargo
			// collection.
			collectionsQueue.Enqueue(_vesselTankCargos);
		}
		/// <summary>Gets the member collections from the collections queue (_memberCollectionsQueue). Used during deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_vesselTankCargos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether this entity has child entities left over in one or more of its collections after a fetch</summary>
		/// <returns>True if there are child entities left over, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null collection counts as populated even when empty, because the getter
			// creates it on first access.
			toReturn |= _vesselTankCargos != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates entity collections using the LLBLGenProSingleton for use in the member collections queue (_memberCollectionsQueue)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is dequeued per collection; false enqueues null so positions stay aligned
			// with the required queue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselTankCargoEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselTankCargos", _vesselTankCargos);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselTankHeatTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields replace the defaults entirely; with null a fresh field set is
			// created, so the entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesselTankHeatTypeRelations Relations
		{
			// Returns a new object on each call, so cache it when used repeatedly.
			get	{ return new VesselTankHeatTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselTankCargo' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselTankCargos
		{
			// Index 0 is valid because GetRelationsForField always returns exactly one relation
			// for VesselTankCargos.
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselTankCargoEntityFactory))), (IEntityRelation)GetRelationsForField("VesselTankCargos")[0], (int)EntityType.VesselTankHeatTypeEntity, (int)EntityType.VesselTankCargoEntity, 0, null, null, null, null, "VesselTankCargos", RelationType.OneToMany); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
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
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The Rowguid property of the Entity VesselTankHeatType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselTankHeatTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselTankHeatTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>The ThtId property of the Entity VesselTankHeatType</summary>
		public virtual System.String ThtId
		{
			get { return (System.String)GetValue((int)VesselTankHeatTypeFieldIndex.ThtId, true); }
			set	{ SetValue((int)VesselTankHeatTypeFieldIndex.ThtId, value); }
		}

		/// <summary>The ThtType property of the Entity VesselTankHeatType</summary>
		public virtual System.String ThtType
		{
			get { return (System.String)GetValue((int)VesselTankHeatTypeFieldIndex.ThtType, true); }
			set	{ SetValue((int)VesselTankHeatTypeFieldIndex.ThtType, value); }
		}

		/// <summary>The ThtUpdatedBy property of the Entity VesselTankHeatType</summary>
		public virtual System.String ThtUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselTankHeatTypeFieldIndex.ThtUpdatedBy, true); }
			set	{ SetValue((int)VesselTankHeatTypeFieldIndex.ThtUpdatedBy, value); }
		}

		/// <summary>The ThtUpdatedOn property of the Entity VesselTankHeatType</summary>
		public virtual Nullable<System.DateTime> ThtUpdatedOn
		{
			// Unlike the other fields this read does not fall back to a default value, so a
			// database null is returned as null.
			get { return (Nullable<System.DateTime>)GetValue((int)VesselTankHeatTypeFieldIndex.ThtUpdatedOn, false); }
			set	{ SetValue((int)VesselTankHeatTypeFieldIndex.ThtUpdatedOn, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'VesselTankCargoEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(VesselTankCargoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity> VesselTankCargos
		{
			// Created on first access and linked back through the cargo side's VesselTankHeatType
			// property, so adding a cargo here also sets its reference to this heat type.
			get { return GetOrCreateEntityCollection<VesselTankCargoEntity, VesselTankCargoEntityFactory>("VesselTankHeatType", true, false, ref _vesselTankCargos);	}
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

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.VesselTankHeatTypeEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Validation logic

		/// <summary>
		/// Raises ValidationChanged only when the value actually flips, so repeated validation with
		/// the same outcome sends no event.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{
				if (_isValid != value)
				{
					_isValid = value;

					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, System.EventArgs.Empty);
					}
				} 
			}
		}

		public event System.EventHandler ValidationChanged;

		public static class MemberNames
		{
			public static readonly string VesselTankCargos = "VesselTankCargos";
		}

		/// <summary>
		/// Runs every registered rule and records a field error for each non-empty message. Errors
		/// already present from earlier calls are not cleared here, so validity also reflects them.
		/// With no rules registered the result depends only on existing errors.
		/// </summary>
		public bool ValidateThis()
		{

			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}

			// Valid means no field errors at all; a null error dictionary counts as valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			
			return IsValidEntity;
		}

		/// <summary>
		/// Fills audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped; for this entity only ThtUpdatedBy and ThtUpdatedOn
		/// match. Requires a service locator configured with an IContextUserService, otherwise
		/// resolution throws before any field is touched.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// Created fields are stamped only while the entity is new, so an update never
					// overwrites the original creator or creation time.
					if (fieldName.EndsWith("CreatedBy"))
						if (contextUserService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;				
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
				// Updated fields are stamped on every save, new or existing; a null current user
				// id leaves the previous UpdatedBy value in place rather than clearing it.
				if (fieldName.EndsWith("UpdatedBy"))
					if (contextUserService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;				
				// Uses local time, not UTC, so stored values depend on the server's time zone.
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = System.DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters: audit fields are filled before validation so rules see the stamped
		/// values, and the key is generated only after validation passes, so an invalid entity
		/// throws without consuming a generated id.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing lets callers keep audit values they set themselves, for
			// example when copying records.
			if (!ByPassAutoAuditing) SetAuditFields();

			// Throwing here aborts the save; the message lists one line per field error collected
			// in DataErrorInfoErrorsPerField.
			if (!ValidateThis())
			{
				var errorBuilder = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var de in DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(System.Environment.NewLine);
						errorBuilder.Append(de.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errorBuilder, this);
			}

			//IdPrimaryKey Generation
			if(IsNew)
			{
				// Key generation applies only to new entities with a single string key still null;
				// a caller-supplied ThtId is always kept, and composite or non-string keys are
				// never generated.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var provider = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether it uses the standard
							// identifier; if it declines, the key stays null and the save proceeds
							// with that value.
							if(provider.IsEvraToStandardIdentifier(this))
							{
								var newId = provider.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newId;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets field error onto the related entity.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Marks the named field with an error and raises a change notification so bound views
			// show it; ValidateThis counts this error on its next run.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
