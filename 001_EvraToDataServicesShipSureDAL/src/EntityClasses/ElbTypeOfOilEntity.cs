using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ElbTypeOfOil'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ElbTypeOfOilEntity : CommonEntityBase
	{
		#region Private members

		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity> _elbVesselParameters;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		#region Custom Code

		/// <summary>
		/// Set up popular custom fields hashes
		/// </summary>
		static ElbTypeOfOilEntity()
		{
			// Runs once per type, so the custom property tables exist before any instance or
			// static accessor is used.
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Starts empty; with no rules added, ValidateThis reports only errors already recorded on
		/// fields.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		#endregion

		/// <summary> Initializes a new instance of the <see cref="ElbTypeOfOilEntity"/> class.</summary>
		public ElbTypeOfOilEntity() : base("ElbTypeOfOilEntity")
		{
			InitClassEmpty(null, null);
			
		}

		/// <summary> Initializes a new instance of the <see cref="ElbTypeOfOilEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only used internally for entity instantiation. Don't use directly.</remarks>
		public ElbTypeOfOilEntity(IEntityFields2 fields) : base("ElbTypeOfOilEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ElbTypeOfOilEntity"/> class using a <see cref="IValidator"/></summary>
		/// <param name="validator">The custom validator object for this ElbTypeOfOilEntity</param>
		public ElbTypeOfOilEntity(IValidator validator) : base("ElbTypeOfOilEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="ElbTypeOfOilEntity"/> class.</summary>
		/// <param name="etoId">PK value for ElbTypeOfOil which data should be fetched into this ElbTypeOfOil object</param>
		public ElbTypeOfOilEntity(System.String etoId) : base("ElbTypeOfOilEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which record to fetch; nothing is loaded here.
			this.EtoId = etoId;
		}

		/// <summary> Initializes a new instance of the <see cref="ElbTypeOfOilEntity"/> class using a <see cref="IValidator"/></summary>
		/// <param name="etoId">PK value for ElbTypeOfOil which data should be fetched into this ElbTypeOfOil object</param>
		/// <param name="validator">The custom validator object for this ElbTypeOfOilEntity</param>
		public ElbTypeOfOilEntity(System.String etoId, IValidator validator) : base("ElbTypeOfOilEntity")
		{
			InitClassEmpty(validator, null);
			this.EtoId = etoId;
		}

		/// <summary> Private constructor, for (de)serialization purposes.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected ElbTypeOfOilEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related collection is carried by the member-collections
			// queue instead, so it is read here only in the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._elbVesselParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity>)info.GetValue("_elbVesselParameters", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>  Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ElbVesselParameters":
					this.ElbVesselParameters.Add((ElbVesselParameterEntity)entity);
					break;
				default:
					// Unknown names are passed to the partial hook rather than ignored, so custom
					// relations can be added there.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for calculated fields marked with a attribute that point to 1 or more 1:1 relations to fetch related data for that calculated field. Calculated fields (e.g. not in a mapping), which are marked as such but are not
		/// available in a mapping (it's not persistent but depends on the relations) and the field to fetch is marked as such
		/// require prefetches to fetch their field value. If the field to fetch's RelationToTraverse in its FieldMappingDefinition is assigned we know what relation to fetch to traverse and we therefore can
		/// add it to the prefetch path and employ a 2nd / nested query. See FieldMappingDefinition.RelationToTraverse for general comments about the functionality.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A ready to use RelationCollection or empty collection in case relations can't be followed for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for calculated fields marked with a attribute that point to 1 or more 1:1 relations to fetch related data for that calculated field. Calculated fields (e.g. not in a mapping), which are marked as such but are not
		/// available in a mapping (it's not persistent but depends on the relations) and the field to fetch is marked as such.
		/// require prefetches to fetch their field value. If the field to fetch's RelationToTraverse in its FieldMappingDefinition is assigned we know what relation to fetch to traverse and we therefore can
		/// add it to the prefetch path and employ a 2nd / nested query. See FieldMappingDefinition.RelationToTraverse for general comments about the functionality.
		/// This method is used by the static entity fields factory object in each entity class.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A ready to use RelationCollection which can be used to prefetch entities related to this entity based on the field name specified which represents the data to fetch</returns>
		/// <remarks>Used by the static entity fields factory object</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ElbVesselParameters":
					toReturn.Add(ElbTypeOfOilEntity.Relations.ElbVesselParameterEntityUsingEtoId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the entity has any 1:1 one way relations. If the propertyName passed in is null and the entity doesn't have any 1:1 one
		/// way relation, it will return false </summary>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so with a null name the answer
					// comes from the base class alone.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
				


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the related data for</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ElbVesselParameters":
					this.ElbVesselParameters.Add((ElbVesselParameterEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset the related data for</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ElbVesselParameters":
					this.PerformRelatedEntityRemoval(this.ElbVesselParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on using our reversed method (e.g. the mapped by property). Used for
		/// save routines. </summary>
		/// <returns>List with entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity using our reversed method (e.g. the mapped by property). Used for delete routines.</summary>
		/// <returns>List with entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all member entity collections which have open (so dirty) member collections in need of saving as their parent is
		/// being saved. Currently only checks any many:many collections. </summary>
		/// <returns>List with collections with dirty entity collections in need of a save.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();

			// The vessel parameter collection is returned so that its dirty members are saved
			// together with this entity.
			toReturn.Add(this.ElbVesselParameters);

			return toReturn;
		}

		#region Custom Serialization code

		/// <summary>GetObjectData implementation, custom code to serialize optimized</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection of an entity marked for deletion, is
				// written as null so related rows are not carried across with it.
				info.AddValue("_elbVesselParameters", ((this._elbVesselParameters == null) || (this._elbVesselParameters.Count<=0) || base.MarkedForDeletion) ? null : this._elbVesselParameters);
			}

			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>Generated list with all the relation in this entity. Only relations which can be navigated are added. Type constraints on 1:n relations are taken into account.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ElbTypeOfOilRelations().GetAllRelations();
		}	

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ElbVesselParameter' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbVesselParameters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches vessel parameters on this record's EtoId; while the key is still null the
			// predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbVesselParameterFields.EtoId, null, ComparisonOperator.Equal, this.EtoId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbTypeOfOilEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue and dequeue order must match CreateMemberEntityCollectionsQueue and
			// GetFromMemberEntityCollectionsQueue: base members first, then this collection.
			collectionsQueue.Enqueue(this._elbVesselParameters);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast relies on the queue holding this entity's collection at this position;
			// changing the order in any one of the three queue methods breaks fast
			// deserialization.
			this._elbVesselParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even when it holds no
			// entities.
			toReturn |=(this._elbVesselParameters != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from requiredQueue per collection; false enqueues null so
			// positions stay aligned with the writer.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbVesselParameterEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ElbVesselParameters", _elbVesselParameters);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty table; the keys must match the field names used by
			// FieldsCustomProperties lookups.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TypeofOil", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ElbTypeOfOilEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields supplied by the framework are used as given; otherwise a fresh set is
			// created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ElbTypeOfOilRelations Relations
		{
			// Returns a new relations object on each call; nothing is cached.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ElbTypeOfOilRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ElbVesselParameter' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathElbVesselParameters
		{
			// The relation is taken from index 0 of GetRelationsForField, which holds it only for
			// the name "ElbVesselParameters"; 957 is this entity's type value, matching
			// LLBLGenProEntityTypeValue.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbVesselParameterEntityFactory))), (IEntityRelation)GetRelationsForField("ElbVesselParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTypeOfOilEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselParameterEntity, 0, null, null, null, null, "ElbVesselParameters", RelationType.OneToMany); }
		}
		#endregion

		#region Custom Properties
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ElbTypeOfOilEntity.CustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields for this entity type per field name.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ElbTypeOfOilEntity.FieldsCustomProperties;}
		}
		
		#endregion

		#region Custom Entity code
		/// <summary> The EtoId property of the Entity ElbTypeOfOil<br/><br/></summary>
		public virtual System.String EtoId
		{
			get { return (System.String)GetValue((int)ElbTypeOfOilFieldIndex.EtoId, true); }
			set	{ SetValue((int)ElbTypeOfOilFieldIndex.EtoId, value); }
		}

		/// <summary> The Rowguid property of the Entity ElbTypeOfOil<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ElbTypeOfOilFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ElbTypeOfOilFieldIndex.Rowguid, value); }
		}

		/// <summary> The TypeofOil property of the Entity ElbTypeOfOil<br/><br/></summary>
		public virtual System.String TypeofOil
		{
			get { return (System.String)GetValue((int)ElbTypeOfOilFieldIndex.TypeofOil, true); }
			set	{ SetValue((int)ElbTypeOfOilFieldIndex.TypeofOil, value); }
		}

		/// <summary> Gets / sets related entity of type 'ElbVesselParameterEntity' which has a to-n relation with this entity. (one-to-many relation)</summary>
		[TypeContainedAttribute(typeof(ElbVesselParameterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity> ElbVesselParameters
		{
			// Created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<ElbVesselParameterEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbVesselParameterEntityFactory>("ElbTypeOfOil", true, false, ref _elbVesselParameters); }
		}
		/// <summary>Gets a value indicating whether the entity can use a subtype for creating new entities.</summary>
		/// <remarks>This property is used by the entity factory in case a new entity has to be created. If this property returns true, the factory will prevent
		/// the creation of such an entity by throwing an ORMUnsuitableEntityCreationException. This is required as the actual type of the instance
		/// is going to be a subtype of the type of this entity. This happens when an entity in an inheritance hierarchy uses a entity factory and no abstract
		/// factory is used, but one of the inheritance subtype factories. Because the requested entity type is a subtype, it has to be created using
		/// that factory: the abstract factory can't create that entity</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this instance is a subtype.</summary>
		/// <remarks>If this instance is a subtype, it will signal other parts of the code to prevent verification croaks if the subtype doesn't
		/// define a value on a PK/UQ field used in a relation the supertype also has. In that case, the value is already set by the sync logic with
		/// the correct PK/UQ values.
		/// </remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
			
		/// <summary>Returns the datafactory to use to produce datafactories runtime</summary>
		/// <remarks>Needed by deflat mechanism</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTypeOfOilEntity; }
		}
		#endregion

		/// <summary>
		/// Called when [initialized].
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region ValidateThis

		/// <summary>
		/// Event to notify that validation status has changed
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// Gets or sets if the entity is valid
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{
				// ValidationChanged fires only on an actual change of state, so repeated
				// validation with the same outcome raises no event.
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

		/// <summary>
		/// Method to validate the entity rules.  Errors are shown by adding messages to the IDataErrorInfo
		/// </summary>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message record an error; a rule returning null or
			// an empty string leaves any earlier error on its field untouched, so errors
			// accumulate until cleared elsewhere.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from all field errors present, not only those set by this pass,
			// so an error recorded by SetRelatedEntityFieldError also makes the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}


		#endregion

		#region Custom Audit Fields

		private void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped; this entity's own fields match none of
			// these suffixes.
			foreach (string field in this.Fields.GetFieldNames())
			{
				// Created fields are set only while the record is new; updated fields are set on
				// every save, including the first.
				if(this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field's current value in place rather than
						// clearing it.
						if (user.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = user.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// Local time is used, not UTC.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = user.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		#endregion

		/// <summary>
		/// Gets or sets whether the audit fields are left untouched when the entity is saved.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		

		/// <summary>
		/// Runs audit stamping, then validation, then key generation; a failed validation throws
		/// before any key is assigned, so an invalid new record never consumes a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit fields are stamped before validation so rules that read them see the values
			// that will be saved; with ByPassAutoAuditing set, whatever the caller put in those
			// fields is kept.
			if (!ByPassAutoAuditing) SetAuditFields();

			if (!ValidateThis())
			{
				StringBuilder errMsg = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> info in DataErrorInfoErrorsPerField)
					{
						errMsg.Append(Environment.NewLine);
						errMsg.Append(info.Value);
					}
				}

				// The message lists one error per line, each preceded by a newline, and carries
				// this entity so the caller can inspect the failing instance.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errMsg.ToString(), this);
			}

			// A key is generated only for a new record with exactly one primary key field, of type
			// string, still null; an empty string counts as set and is left as is.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// Key is a string - Generate Key
							var keyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard string key
							// applies; when it does not, the null key is left for the database or
							// caller to fill.
							var isEvraToGeneratedKey = keyGen.IsEvraToStandardIdentifier(this);
							if (isEvraToGeneratedKey)
							{
								var key = keyGen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}

				}



			}
		}

		/// <summary>
		/// Sets the field-specific error based on the specified result.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Unlike ValidateThis, this does not update IsValidEntity; the error counts only on
			// the next validation.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		/// <summary>Member names class for static field name based access</summary>
		/// <remarks>Use of this class is preferrable over direct usage of field name strings for referencing fields in handcoded queries and predicate expressions and such.</remarks>
		public static class MemberNames
		{
			/// <summary>Static property to retrieve the field name ElbVesselParameters</summary>
			public static readonly string ElbVesselParameters = "ElbVesselParameters";
		}
	}
}
