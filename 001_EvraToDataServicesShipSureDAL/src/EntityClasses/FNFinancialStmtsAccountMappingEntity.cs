using System;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNFinancialStmtsAccountMapping'.<br/><br/></summary>
	[global::System.Serializable]
	public class FNFinancialStmtsAccountMappingEntity : CommonEntityBase
	{
		private FNGroupStatementMappingEntity _fNGroupStatementMapping;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or a derived entity class, is constructed. </summary>
		static FNFinancialStmtsAccountMappingEntity()
		{
			// The per-field custom property tables are built once per type, before the first
			// instance exists. Every table is empty, so lookups find the field key but no
			// properties.
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Rules are keyed by field name, and the key is also the field that receives the error.
		/// The dictionary starts empty, and nothing in this class adds rules, so the shown rules
		/// check nothing by themselves.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="FNFinancialStmtsAccountMappingEntity"/> class.</summary>
		public FNFinancialStmtsAccountMappingEntity():base("FNFinancialStmtsAccountMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="FNFinancialStmtsAccountMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fieldsollection. Used internally by Adapter.</param>
		public FNFinancialStmtsAccountMappingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("FNFinancialStmtsAccountMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="FNFinancialStmtsAccountMappingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this FNFinancialStmtsAccountMappingEntity</param>
		public FNFinancialStmtsAccountMappingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("FNFinancialStmtsAccountMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="FNFinancialStmtsAccountMappingEntity"/> class.</summary>
		/// <param name="fsaId">PK value for FNFinancialStmtsAccountMapping which data should be fetched into this FNFinancialStmtsAccountMapping object</param>
		public FNFinancialStmtsAccountMappingEntity(System.String fsaId):base("FNFinancialStmtsAccountMappingEntity")
		{
			InitClassEmpty(null, null);
			// Sets only the key. Nothing is fetched by this constructor.
			this.FsaId = fsaId;
		}

		/// <summary>Initializes a new instance of the <see cref="FNFinancialStmtsAccountMappingEntity"/> class.</summary>
		/// <param name="fsaId">PK value for FNFinancialStmtsAccountMapping which data should be fetched into this FNFinancialStmtsAccountMapping object</param>
		/// <param name="validator">The custom validator object for this FNFinancialStmtsAccountMappingEntity</param>
		public FNFinancialStmtsAccountMappingEntity(System.String fsaId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("FNFinancialStmtsAccountMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.FsaId = fsaId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[global::System.Security.Permissions.SecurityPermission(global::System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected FNFinancialStmtsAccountMappingEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Rebuilt in the deserialization constructor because that path does not run
			// InitClassEmpty. Any rules added after construction are not serialized and are lost.
			_validationRules = new System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// With Fast optimization, the related mapping is neither written nor read here.
			// GetObjectData checks the same condition, so the writer and the reader must use the
			// same setting.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_fNGroupStatementMapping = (FNGroupStatementMappingEntity)info.GetValue("_fNGroupStatementMapping", typeof(FNGroupStatementMappingEntity));
				if(_fNGroupStatementMapping != null)
				{
					// Re-attaches the save notification that the live relation would have wired
					// up. Without it, a deserialized graph would not react when the related
					// mapping is saved.
					_fNGroupStatementMapping.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been set. For every relation in which this entity is the referencing entity, and the relation is 1:1 or n:1, the related entity is obtained and is desynced.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FNFinancialStmtsAccountMappingFieldIndex)fieldIndex)
			{
				case FNFinancialStmtsAccountMappingFieldIndex.FgsId:
					// Changing FgsId by hand breaks the link to the loaded mapping object. The
					// related entity is signalled, but the new FK value is not reset.
					DesetupSyncFNGroupStatementMapping(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNGroupStatementMapping":
					this.FNGroupStatementMapping = (FNGroupStatementMappingEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the specific field of the type of this current entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A valid RelationCollection instance, or null if the fieldname is invalid.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the specific property value.</summary>
		/// <param name="fieldName">The property name for which to retrieve the relations for.</param>
		/// <returns>A valid RelationCollection instance, or null if the object type name is invalid.</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "FNGroupStatementMapping":
					toReturn.Add(Relations.FNGroupStatementMappingEntityUsingFgsId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will return true if the entire entity is a one way relation</summary>
		/// <param name="propertyName">Name of the property mapping the relation to check for</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the null case defers to the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the fieldname on which the property was set.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNGroupStatementMapping":
					SetupSyncFNGroupStatementMapping(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the fieldname on which the property was unset.</param>
		/// <param name="signalRelatedEntityManyToOne">Defines wheter we should adjust an eventual 1:1 or m:1 relation.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNGroupStatementMapping":
					// Unsetting the navigator also resets the FgsId field. This differs from an FK
					// change, which keeps the value the caller has just set.
					DesetupSyncFNGroupStatementMapping(false, true);
					break;
				default:
					break;
			}

		}

		/// <summary>Gets a list of all entities referenced by this entity which depend on this entity, meaning this entity will only be saved when those entities are saved</summary>
		/// <returns>List of entities.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a List of all entities referenced by this entity, which this entity depend on, meaning those entities have to be saved first.</summary>
		/// <returns>List of entities</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The group mapping must be saved before this entity because this row's FgsId refers
			// to it. A null navigator adds no dependency.
			if(this._fNGroupStatementMapping!=null)
			{
				toReturn.Add(this._fNGroupStatementMapping);
			}

			return toReturn;
		}

		/// <summary>Gets a collection of all collections this entity instance contains.</summary>
		/// <returns>A collection with all the EntityCollections of this instance</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Required by ISerializable. Sets up the SerializationInfo with information specific about this class</summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Context info</param>
		[global::System.Security.Permissions.SecurityPermission(global::System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related mapping, so the
				// receiving side never reattaches the relation.
				info.AddValue("_fNGroupStatementMapping", (!this.MarkedForDeletion?_fNGroupStatementMapping:null));
			}
			
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns all the post save relations applicable to this type, to the passed type collection</summary>
		/// <returns>Collection with all relations for this entity</returns>
		/// <remarks>Only called when persisting the entity is successful.</remarks>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNFinancialStmtsAccountMappingRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, named by their member names.</summary>
		/// <returns>Dictionary with name of the member in this object as the key, and the related entity or entitycollection as the value, or null if this object has no relations with related data</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("FNGroupStatementMapping", _fNGroupStatementMapping);
			return toReturn;
		}
		/// <summary>Creates the relation info for all 1:1 and n:1 relations this entity has. Needed for lowlevel saving methods. The returned object describes the entity, all its n:1 related entities and the field values of passed to this method of this entity in relation to its n:1 related entities.</summary>
		/// <returns>IRelationPredicateBucket instance with all the relevant information</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFNGroupStatementMapping()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Builds a filter matching the group mapping whose FgsId equals this entity's FgsId.
			// FgsId is not nullable in the table, so a new entity with no FgsId set gives a filter
			// that cannot match a stored mapping.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNGroupStatementMappingFields.FgsId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.FgsId));
			return toReturn;
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>Newly created IEntityFactory2 instance</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNFinancialStmtsAccountMappingEntityFactory));
		}

		#region Custom Property Hashtable Setup
		/// <summary>Adds the member collections to queue</summary>
		/// <param name="collectionsQueue">Queue to add the entity collections to to fetch</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool foundOne=false;
			// Always false because this entity owns no collections. The result comes from the base
			// class.
			if(foundOne)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Gets the collections of related entities referenced by this entity which were also fetched. This method is used for the recursive search.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// One empty table per mapped field. The key must match the field name exactly, or
			// lookups for that field fail.
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FgsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FsaCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FsaCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FsaDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FsaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FsaUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FsaUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		/// <summary>Removes the sync logic for member _fNGroupStatementMapping</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNGroupStatementMapping(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fNGroupStatementMapping, new PropertyChangedEventHandler( OnFNGroupStatementMappingPropertyChanged ), "FNGroupStatementMapping", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNFinancialStmtsAccountMappingRelations.FNGroupStatementMappingEntityUsingFgsIdStatic, true, signalRelatedEntity, "FNFinancialStmtsAccountMappings", resetFKFields, new int[] { (int)FNFinancialStmtsAccountMappingFieldIndex.FgsId } );
			this._fNGroupStatementMapping = null;
		}
		
		/// <summary>setups the sync logic for member _fNGroupStatementMapping</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNGroupStatementMapping(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Re-assigning the same instance is a no-op. Otherwise the old relation is torn down,
			// with its FK reset and the related entity signalled, before the new one is wired up.
			if(_fNGroupStatementMapping!=relatedEntity)
			{
				DesetupSyncFNGroupStatementMapping(true, true);
				_fNGroupStatementMapping = (FNGroupStatementMappingEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fNGroupStatementMapping, new PropertyChangedEventHandler( OnFNGroupStatementMappingPropertyChanged ), "FNGroupStatementMapping", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNFinancialStmtsAccountMappingRelations.FNGroupStatementMappingEntityUsingFgsIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications on member _fNGroupStatementMapping</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnFNGroupStatementMappingPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// The entity does not react to any property change on the related mapping. The handler
			// exists so the sync setup has something to subscribe and unsubscribe.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNFinancialStmtsAccountMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Adapter-supplied fields are used as given. Otherwise a fresh field set is created,
			// so the entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Initializes the members, after a clone or deserialization.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNFinancialStmtsAccountMappingRelations Relations
		{
			// Returns a new relations object on each access, so callers should not rely on
			// instance identity.
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNFinancialStmtsAccountMappingRelations(); }
		}
		/// <summary>Static property for custom properties for hashtable</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns prefetch path element of the navigator property with target PrefetchPathFNGroupStatementMapping</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFNGroupStatementMapping
		{
			get
			{
				// Uses the first and only relation returned for the property, so this property
				// must stay in step with the FNGroupStatementMapping case in GetRelationsForField.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNGroupStatementMappingEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FNGroupStatementMapping")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFinancialStmtsAccountMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNGroupStatementMappingEntity, 0, null, null, null, null, "FNGroupStatementMapping", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Gets the custom properties for this entity type.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FNFinancialStmtsAccountMappingEntity.CustomProperties;}
		}

		/// <summary>Static property for custom properties for fields hashtable</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the field custom properties for this entity type.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FNFinancialStmtsAccountMappingEntity.FieldsCustomProperties;}
		}
		/// <summary>Represents the field which maps onto database field: AccId .<br/><br/></summary>
		/// <remarks>Mapped on database field: AccId . <br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>	
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)FNFinancialStmtsAccountMappingFieldIndex.AccId, true); }
			set	{ SetValue((int)FNFinancialStmtsAccountMappingFieldIndex.AccId, value); }
		}
		/// <summary>Represents the field which maps onto database field: FgsId .<br/><br/></summary>
		/// <remarks>Mapped on database field: FgsId . <br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>	
		public virtual System.String FgsId
		{
			get { return (System.String)GetValue((int)FNFinancialStmtsAccountMappingFieldIndex.FgsId, true); }
			set	{ SetValue((int)FNFinancialStmtsAccountMappingFieldIndex.FgsId, value); }
		}
		/// <summary>Represents the field which maps onto database field: FsaCreatedBy .<br/><br/></summary>
		/// <remarks>Mapped on database field: FsaCreatedBy . <br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>	
		public virtual System.String FsaCreatedBy
		{
			get { return (System.String)GetValue((int)FNFinancialStmtsAccountMappingFieldIndex.FsaCreatedBy, true); }
			set	{ SetValue((int)FNFinancialStmtsAccountMappingFieldIndex.FsaCreatedBy, value); }
		}
		/// <summary>Represents the field which maps onto database field: FsaCreatedOn .<br/><br/></summary>
		/// <remarks>Mapped on database field: FsaCreatedOn . <br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>	
		public virtual System.DateTime FsaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FNFinancialStmtsAccountMappingFieldIndex.FsaCreatedOn, true); }
			set	{ SetValue((int)FNFinancialStmtsAccountMappingFieldIndex.FsaCreatedOn, value); }
		}
		/// <summary>Represents the field which maps onto database field: FsaDeleted .<br/><br/></summary>
		/// <remarks>Mapped on database field: FsaDeleted . <br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>	
		public virtual System.Boolean FsaDeleted
		{
			get { return (System.Boolean)GetValue((int)FNFinancialStmtsAccountMappingFieldIndex.FsaDeleted, true); }
			set	{ SetValue((int)FNFinancialStmtsAccountMappingFieldIndex.FsaDeleted, value); }
		}
		/// <summary>Represents the field which maps onto database field: FsaId .<br/><br/></summary>
		/// <remarks>Mapped on database field: FsaId . <br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>	
		public virtual System.String FsaId
		{
			get { return (System.String)GetValue((int)FNFinancialStmtsAccountMappingFieldIndex.FsaId, true); }
			set	{ SetValue((int)FNFinancialStmtsAccountMappingFieldIndex.FsaId, value); }
		}
		/// <summary>Represents the field which maps onto database field: FsaUpdatedBy .<br/><br/></summary>
		/// <remarks>Mapped on database field: FsaUpdatedBy . <br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>	
		public virtual System.String FsaUpdatedBy
		{
			get { return (System.String)GetValue((int)FNFinancialStmtsAccountMappingFieldIndex.FsaUpdatedBy, true); }
			set	{ SetValue((int)FNFinancialStmtsAccountMappingFieldIndex.FsaUpdatedBy, value); }
		}
		/// <summary>Represents the field which maps onto database field: FsaUpdatedOn .<br/><br/></summary>
		/// <remarks>Mapped on database field: FsaUpdatedOn . <br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>	
		public virtual System.DateTime FsaUpdatedOn
		{
			// Nullable in the table, but exposed as a non-nullable DateTime, so reading a null
			// database value through this cast is not handled here.
			get { return (System.DateTime)GetValue((int)FNFinancialStmtsAccountMappingFieldIndex.FsaUpdatedOn, true); }
			set	{ SetValue((int)FNFinancialStmtsAccountMappingFieldIndex.FsaUpdatedOn, value); }
		}
		/// <summary>Represents the field which maps onto database field: Rowguid .<br/><br/></summary>
		/// <remarks>Mapped on database field: Rowguid . <br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>	
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNFinancialStmtsAccountMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNFinancialStmtsAccountMappingFieldIndex.Rowguid, value); }
		}






		/// <summary>Gets / sets related entity of type 'FNGroupStatementMappingEntity' which has to be set using a fresh instance. Setting this property will
		/// create an unsynchronized relation to the instance specified.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual FNGroupStatementMappingEntity FNGroupStatementMapping
		{
			get { return _fNGroupStatementMapping; }
			set
			{
				// During deserialization the sync is set up directly, so FK fields are not
				// synchronised again from a half-built graph. Normal assignment goes through the
				// navigator setter.
				if(base.IsDeserializing)
				{
					SetupSyncFNGroupStatementMapping(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator( value, "FNFinancialStmtsAccountMappings", "FNGroupStatementMapping", _fNGroupStatementMapping, true ); 
				}
			}
		}
		/// <summary>Returns the 'Model' of this entity class within the hierarchy this entity class is in.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		/// <summary>Returns true if this entity is a subType of another entity, so: it doesn't form a complete entity together with another entity. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary>Returns the value object of the enum mapping to this entity's type.</summary>
		/// <value>The type of the entity, as a value type.</value>
		/// <remarks>This property should always return the entity type enum which maps to this entity class. So when inheritance hierarchies are
		/// used, a subtype has to return the value of the enum which maps to the subtype.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFinancialStmtsAccountMappingEntity; }
		}
		
#region Custom Entity code

		/// <summary>Method which is called from constructor</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        public event EventHandler ValidationChanged;
		/// <summary>
		/// Reports the outcome of the last ValidateThis call. It starts as false, so a fresh entity
		/// reads as invalid until it has been validated once.
		/// </summary>
		public bool IsValidEntity {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    
                    if (ValidationChanged != null)
                        ValidationChanged(this,EventArgs.Empty);
                }
            }
        }

		/// <summary>
		/// Runs every registered rule and records each non-empty message as a field error, then
		/// raises a property change so bound views refresh. Rules returning null or empty record
		/// nothing and do not clear earlier errors. Validity is therefore judged from all errors
		/// currently held, including ones set elsewhere, for example through
		/// SetRelatedEntityFieldError.
		/// </summary>
		public bool ValidateThis()
		{
			  foreach (var rule in _validationRules)
            {
                var error = rule.Value.Invoke();
                if (!string.IsNullOrEmpty(error))
                {
                    SetEntityFieldError(rule.Key,error,false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // The entity counts as valid when the per-field error collection is null or empty.
            // Assigning IsValidEntity raises ValidationChanged only when the value actually flips.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
		}



        /// <summary>
        /// Sets the audit fields.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved from the service locator on every save. If no IContextUserService is
            // registered, the save fails here, before validation runs.
            IContextUserService userprovider = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                
                //check if entity is a New Entity
                if (this.IsNew)
                {
                    //check if audit field is Createdby
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the existing CreatedBy value as it is rather than
                        // overwriting it with null. GetCurrentUser is called twice, once for the
                        // check and once for the value.
                        if (userprovider.GetCurrentUser().UserId != null)
                            this.Fields[fieldName].CurrentValue = userprovider.GetCurrentUser().UserId;
                    }

                    //check if audit field is Createdon
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Uses local time from DateTime.Now, not UTC. The created and updated
                        // stamps come from separate Now calls, so on an insert they can differ by
                        // a few ticks.
                        this.Fields[fieldName].CurrentValue = System.DateTime.Now;
                    }
                }
               
                //check if audit field is UpdatedBy
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userprovider.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = userprovider.GetCurrentUser().UserId;
                }

                //check if audit field is UpdatedOn
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = System.DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When true, the save skips audit stamping entirely, and the caller keeps whatever audit
        /// values it set. Validation and key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing
        {
            get;
            set;
        }


        /// <summary>
        /// Save hook, run in a fixed order. First it stamps the audit fields, unless
        /// ByPassAutoAuditing is set. Then it validates and throws ORMEntityValidationException if
        /// any field error is recorded. Only after that, and only for a new entity, does it fill in
        /// a missing string primary key. Because of this order, a validation failure leaves the key
        /// unassigned, while the audit stamps written in the first step stay on the entity.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!this.ByPassAutoAuditing)
                SetAuditFields();


            // Validation runs after auditing, so a rule that checks the created/updated fields
            // sees the values just stamped and not the caller's values.
            var valid = ValidateThis();

            // The message joins every recorded field error, each on its own line. If
            // DataErrorInfoErrorsPerField is null, the exception still carries the fixed prefix
            // but lists no errors.
            if (!valid)
            {
                var sb=new StringBuilder();
                if (DataErrorInfoErrorsPerField!= null)
                {
                    foreach (var pair in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(pair.Value);
                    }
                }

            
              throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine+sb.ToString(), this);
            }
            
            
            //Identify if it is a Primary Key
            if (this.IsNew)
            { 
                // Key generation applies only when the entity is new and has exactly one
                // primary-key field. That field must be a string whose current value is null. A
                // composite key, a non-string key or an empty-string key is left untouched.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    // Get Data Type of PKey Field
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        //Get Value set of PK
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            //Get instance to the service provider
                            IPrimaryKeyGenerator primarykeygenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            //Check if field fits the standard PK format
                            if (primarykeygenerator.IsEvraToStandardIdentifier(this))
                            {
                                //Generate PK string and set to object
                                string key = primarykeygenerator.GeneratePrimaryKey(this);
                                // The generated key is written only when the generator accepts
                                // this entity as a standard identifier. If it does not, the key
                                // stays null and the save goes ahead without a key value.
                                this.PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }

                }
            }

        }

        /// <summary>
        /// Records an error against a field from outside the entity and notifies bindings. The
        /// error stays in place, so the next ValidateThis, and therefore the next save, fails until
        /// it is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname,result,false);
            OnPropertyChanged(fieldname);
        }

 #endregion

		/// <summary>Member names of the related entities of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string FNGroupStatementMapping = "FNGroupStatementMapping";
		}
 
 }
}
