#pragma warning disable 1591

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;
	

	/// <summary>Entity class which represents the entity 'MSTEngineCategory'.<br/><br/></summary>
	[Serializable]
	public class MSTEngineCategoryEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EntityCollection<MstMainEngineEntity> _mstMainEngines;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance creation of this entity class or derived classes.</summary>
		static MSTEngineCategoryEntity()
		{
			// Runs once per type, before any instance exists, so the static property tables are
			// ready for every constructor.
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Validation rules for ValidateThis, one per field name. Each function returns an error
		/// message, or null/empty when the field is valid.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public MSTEngineCategoryEntity()
			: base("MSTEngineCategoryEntity")
		{
			this.InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to link to. Background: entity classes can be tunneled through fields to support entity inheritance in tables.</param>
		public MSTEngineCategoryEntity(IEntityFields2 fields)
			: base("MSTEngineCategoryEntity")
		{
			this.InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this MSTEngineCategoryEntity</param>
		public MSTEngineCategoryEntity(IValidator validator)
			: base("MSTEngineCategoryEntity")
		{
			this.InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="mseId">PK value for MSTEngineCategory which data should be fetched into this MSTEngineCategory object</param>
		public MSTEngineCategoryEntity(System.String mseId):base("MSTEngineCategoryEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here. The entity still has no data until it is fetched by that
			// key.
			this.MseId = mseId;
		}

		/// <summary> CTor</summary>
		/// <param name="mseId">PK value for MSTEngineCategory which data should be fetched into this MSTEngineCategory object</param>
		/// <param name="validator">The custom validator object for this MSTEngineCategoryEntity</param>
		public MSTEngineCategoryEntity(System.String mseId, IValidator validator):base("MSTEngineCategoryEntity")
		{
			InitClassEmpty(validator, null);
			this.MseId = mseId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MSTEngineCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the related collection is not read here. It
			// comes back through the member collection queue methods instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._mstMainEngines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MstMainEngineEntity>)info.GetValue("_mstMainEngines", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MstMainEngineEntity>));
				// Fixup runs only after the collection has been restored, so it sees the related
				// engines.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		    }
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "MstMainEngines":
					// The cast fails at runtime if an entity of any other type is passed for this
					// property.
					this.MstMainEngines.Add((MstMainEngineEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations the current entity has by the name of the field referenced by the relation. The relation is specified as a field of a possibly related entity.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>A RelationCollection with the relations the current entity has with the specified entity (by relation).</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static lookup. An unknown field name gives an empty collection, not
			// an error.
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations the current entity has by the name of the field referenced by the relation. The relation is specified as a field of a possibly related entity.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>A RelationCollection with the relations the current entity has with the specified entity (by relation).</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "MstMainEngines":
					toReturn.Add(MSTEngineCategoryEntity.Relations.MstMainEngineEntityUsingMseId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		

		/// <summary> Checks if any relation between this entity and the entity type specified is a one on one relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the related entities type is related to this entities type with a relation which is 1:1, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relationsFound = 0;
			switch(propertyName)
			{
				default:
					// This entity has no 1:1 relations of its own, so the answer comes entirely
					// from the base class.
					return relationsFound > 0 || base.CheckOneWayRelations(propertyName);
			}
		}
		

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field which is mapped onto a property name in related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MstMainEngines":
					this.MstMainEngines.Add((MstMainEngineEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property
		/// is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">non-FALSE if the call to this method initialized from a related entity which is a 1:n related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property name</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MstMainEngines":
					base.PerformRelatedEntityRemoval(this.MstMainEngines, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		

		/// <summary> Gets a list of all entities this entity references/depends on, e.g. entities which will be saved before this entity should get saved.</summary>
		/// <returns>List of referenced entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is empty because no entity has to be saved before this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities which reference/depend on this entity, e.g. entities which has to be saved after this entity.</summary>
		/// <returns>List of referenced entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <summary>Gets a list of all member entity collections of type EntityCollection which contain entities with a relation to this entity with m:n or 1:m cardinality.</summary>
		/// <returns>List of 1:m/m:n related entities</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The engines collection is the only 1:n collection, so it is the only one reported
			// here.
			toReturn.Add(this.MstMainEngines);
			return toReturn;
		}

		/// <summary>Private Getter for the deserialization process of this class.</summary>
		/// <param name="info">info</param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The related engines are written only when the collection exists, is non-empty
				// and the entity is not marked for deletion. In every other case null is stored
				// under the key the deserialization constructor reads.
				info.AddValue("_mstMainEngines", ((_mstMainEngines!=null) && (_mstMainEngines.Count>0) && !this.MarkedForDeletion)?_mstMainEngines:null);
			}

			base.GetObjectData(info, context);
		}

		/// <returns>All element's relations as a list</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MSTEngineCategoryRelations().GetAllRelations();
		}

		/// <summary>Gets the related entities of type 'MstMainEngineEntity' to this entity using a relation of type '1:n'.</summary>
		/// <returns>Returns the IRelationPredicateBucket with the information necessary to fetch the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMstMainEngines()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Selects main engines whose MseId equals this category's MseId, so the key must be
			// set before the bucket is used.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MstMainEngineFields.MseId, null, ComparisonOperator.Equal, this.MseId));
			return bucket;
		}


		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity</summary>
		/// <returns>Create Entity factory for this type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MSTEngineCategoryEntityFactory));
		}

		/// <summary>Adds the member collections queue to the queue passed in, for further processing.</summary>
		/// <param name="collectionsQueue">The queue to enqueue the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue. Base collections come first, then the engines.
			collectionsQueue.Enqueue(_mstMainEngines);
		}
		
		/// <summary>Gets the member collections queue from the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue to get the member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This relies on the base class having already dequeued its own collections, so the
			// next item is the engines collection.
			_mstMainEngines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MstMainEngineEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has member collections which contain populated collections.
		/// For internal use only. </summary>
		/// <returns>true if this entity has non empty populated collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null collection counts as populated even when it holds no entities.
			toReturn |= _mstMainEngines != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.
		/// For internal use only.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from requiredQueue for this collection. When the flag is false,
			// null goes into the queue, and the lazy getter builds the collection later if needed.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MstMainEngineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MstMainEngineEntityFactory))) : null);
		}
		
		/// <summary>Dictionary which is used during the serialization process.</summary>
		/// <returns>Dictionary with the member entities and collections.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("MstMainEngines", _mstMainEngines);
			return toReturn;
		}

		/// <summary>Initializes all class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty table. The keys must match the field names exactly, because
			// lookups go by name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MseActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MseDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MseId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MseShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MseUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MseUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MSTEngineCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are reused as they are. Otherwise a fresh set is created, as for a
			// new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}



		/// <summary> Represents the navigator which is mapped onto the association 'MSTEngineCategory.MstMainEngine - MSTEngineCategory.MseId (m:1)'</summary>
		public static MSTEngineCategoryRelations Relations
		{
			// A new relations object is returned on each access. Callers should not expect the
			// same instance back.
			get	{ return new MSTEngineCategoryRelations(); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>A hashtable containing the enumerator name as the key, and the string value as the value, e.g. for mapping onto custom attributes.</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}



		/// <summary> Returns prefetch path which will prefetch the related entities of type 'MstMainEngineEntity' using a relation of type '1:n'</summary>
		public static IPrefetchPathElement2 PrefetchPathMstMainEngines { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MstMainEngineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MstMainEngineEntityFactory))), (IEntityRelation)GetRelationsForField("MstMainEngines")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MSTEngineCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MstMainEngineEntity, 0, null, null, null, null, "MstMainEngines", RelationType.OneToMany);}}




		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>A hashtable containing the enumerator name as the key, and the string value as the value, e.g. for mapping onto custom attributes.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return MSTEngineCategoryEntity.CustomProperties;}}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		/// <remarks>A hashtable which contains per fieldname (key) a hashtable of customproperty key values.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>A hashtable which contains per fieldname (key) a hashtable of customproperty key values.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return MSTEngineCategoryEntity.FieldsCustomProperties;}}

		/// <summary> The MseActive property of the Entity MSTEngineCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MSTEngineCategory"."MSEActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Property type characteristics (type, precision, scale, length): Boolean, 0, 0, 0.</remarks>
		public virtual System.Boolean MseActive
		{
			get { return (System.Boolean)GetValue((int)MSTEngineCategoryFieldIndex.MseActive, true); }
			set	{ SetValue((int)MSTEngineCategoryFieldIndex.MseActive, value);}
		}

		/// <summary> The MseDescription property of the Entity MSTEngineCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MSTEngineCategory"."MSEDescription".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 30.<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 0.</remarks>
		public virtual System.String MseDescription
		{
			get { return (System.String)GetValue((int)MSTEngineCategoryFieldIndex.MseDescription, true); }
			set	{ SetValue((int)MSTEngineCategoryFieldIndex.MseDescription, value);}
		}

		/// <summary> The MseId property of the Entity MSTEngineCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MSTEngineCategory"."MSEID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 0.</remarks>
		public virtual System.String MseId
		{
			get { return (System.String)GetValue((int)MSTEngineCategoryFieldIndex.MseId, true); }
			set	{ SetValue((int)MSTEngineCategoryFieldIndex.MseId, value);}
		}

		/// <summary> The MseShortCode property of the Entity MSTEngineCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MSTEngineCategory"."MSEShortCode".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 10.<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 0.</remarks>
		public virtual System.String MseShortCode
		{
			get { return (System.String)GetValue((int)MSTEngineCategoryFieldIndex.MseShortCode, true); }
			set	{ SetValue((int)MSTEngineCategoryFieldIndex.MseShortCode, value);}
		}

		/// <summary> The MseUpdatedBy property of the Entity MSTEngineCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MSTEngineCategory"."MSEUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 20.<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 0.</remarks>
		public virtual System.String MseUpdatedBy
		{
			get { return (System.String)GetValue((int)MSTEngineCategoryFieldIndex.MseUpdatedBy, true); }
			set	{ SetValue((int)MSTEngineCategoryFieldIndex.MseUpdatedBy, value);}
		}

		/// <summary> The MseUpdatedOn property of the Entity MSTEngineCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MSTEngineCategory"."MSEUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Property type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime MseUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MSTEngineCategoryFieldIndex.MseUpdatedOn, true); }
			set	{ SetValue((int)MSTEngineCategoryFieldIndex.MseUpdatedOn, value);}
		}

		/// <summary> The Rowguid property of the Entity MSTEngineCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MSTEngineCategory"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Property type characteristics (type, precision, scale, length): Guid, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MSTEngineCategoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MSTEngineCategoryFieldIndex.Rowguid, value);}
		}

		/// <remarks>Mapped on target field: "MstMainEngine"."MSEID". Accessor for an on the fly created and initialized resultset.</remarks>
		[TypeContained(typeof(MstMainEngineEntity))]
		public virtual EntityCollection<MstMainEngineEntity> MstMainEngines { get { return GetOrCreateEntityCollection<MstMainEngineEntity, MstMainEngineEntityFactory>("MSTEngineCategory", true, false, ref _mstMainEngines); } }

		/// <summary>Gets an inheritance type denoting the inheritance hierarchy to which this entity instance belongs.</summary>
		/// <remarks>This method of performing type inheritance checking is more flexible than exposing the TypeDiscriminatorExpression on the related factory class
		/// since the complete inheritance hierarchy is known at runtime.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary>Determines if this entity is a subtype of another entity in an inheritance structure</summary>
		/// <remarks>This method of performing type inheritance checking is more flexible than exposing the TypeDiscriminatorExpression on the related factory class
		/// since the complete inheritance hierarchy is known at runtime.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>The EntityType enum value for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MSTEngineCategoryEntity; }
		}



		/// <summary>Event which will be raised if a notification will be generated</summary>
		public event System.EventHandler ValidationChanged;
		
		/// <summary>Overriden Method that will be triggered after object instance is fully initialised</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>Is valid entity flag</summary>
		private bool _isValid;
		
		/// <summary>Property that indicates is entity valid</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only on a real change, so repeated validation with
				// the same outcome does not notify listeners again.
				if (_isValid == value) return;
				
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>Method that should validate this entity</summary>
		/// <returns>Boolean output value</returns>
		public bool ValidateThis()
		{
			// Each rule is keyed by field name and returns error text. A null or empty result
			// counts as a pass and adds nothing.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// Raising the change for the field lets bound views pick up the new error
					// text.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is based on every error recorded on the entity, not only the rules run in
			// this pass. An error set earlier, for example through SetRelatedEntityFieldError,
			// still makes the entity invalid here.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, not by a fixed list. For this entity only
			// MseUpdatedBy and MseUpdatedOn match, so the Created branches find nothing to set.
			foreach (var mseRoutineField in (Fields as IEntityFieldsCore).GetFieldNames())
			{
				//Set CreatedBy and CreatedOn If IsNew 
				if (IsNew)
				{
					if (mseRoutineField.EndsWith("CreatedBy"))
					{
						// If the current user has no UserId, the field keeps its previous value
						// instead of being cleared.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[mseRoutineField].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (mseRoutineField.EndsWith("CreatedOn"))
						Fields[mseRoutineField].CurrentValue = DateTime.Now;
				}

				//Set UpdatedBy and UpdatedOn
				if (mseRoutineField.EndsWith("UpdatedBy"))
				{
					// Same rule as above: a null UserId leaves the stored MseUpdatedBy untouched.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[mseRoutineField].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (mseRoutineField.EndsWith("UpdatedOn"))
				{
					Fields[mseRoutineField].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Flag to stop auto Auditing on save - this should be reset after each save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Method that will be called before entity save is performed</summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters. Audit stamps go on first, so validation sees the final values.
			// Validation runs before key generation, so a record that fails validation is never
			// given a generated key.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, MseUpdatedBy and MseUpdatedOn keep whatever values
			// the caller put in them.
			if(!ByPassAutoAuditing)
				SetAuditFields();
			
			if (!ValidateThis())
			{
				var exceptionMessage = new StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> keyValuePair in base.DataErrorInfoErrorsPerField)
					{
						exceptionMessage.Append(Environment.NewLine);
						exceptionMessage.Append(keyValuePair.Value);
					}
				}
				// Throwing here aborts the save, so nothing is written for an invalid record.
				// Every field error is joined into the message, one per line, including errors
				// that were set outside the rules.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + exceptionMessage, this);
			}

			// A key is generated only when all of these hold: the record is new, it has exactly
			// one primary key field, that field is a string, its value is still null, and the
			// generator accepts this entity. Otherwise the key the caller set is saved unchanged.
			if (IsNew)
			{
				//Primary key is string type with support for Evrato custom auto incermenter
				if (PrimaryKeyFields.Count == 1)
				{
					if ((PrimaryKeyFields[0]).DataType == typeof(string))
					{
						// A key the caller already assigned is never overwritten.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides whether this entity follows its identifier
							// scheme. If it declines, the key stays null here.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var UpdatePrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = UpdatePrimaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets code outside the entity attach an error to one of its fields. That error is then
		/// counted by the next ValidateThis and blocks the save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string MstMainEngines = "MstMainEngines";
		}

		}
}

#pragma warning restore 1591
