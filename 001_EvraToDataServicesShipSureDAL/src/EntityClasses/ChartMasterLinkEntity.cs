using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'ChartMasterLink'.<br/><br/></summary>
	[Serializable()]
	public class ChartMasterLinkEntity : CommonEntityBase
    	{

		/// <summary>
		/// Defaults to false until ValidateThis or the IsValidEntity setter runs, so a new entity
		/// reports itself invalid before it has been validated.
		/// </summary>
		private bool	_isValid;

		/// <summary>Create a new, detached copy of this Entity. This is a deep copy, so all sub-entities are cloned as well.</summary>
		/// <typeparam name="T">Type of the Entity you want to create. This should be simply typeof(EntityType), unless you specifically makeuse of inheritance, in which case it should be the actiual type specified in the inheritance hierarchy,
		/// such that any overridden method from inheriting entities is called properly. Override this method and write</typeparam>
		/// <returns>DeepClone of this instance.</returns>
		public override T CopyToNewEntity<T>()
		{
			// Only field values are copied onto the new T. The summary's mention of deep-cloning
			// related entities does not match what this method does.
			var toReturn = new T();
			// Rowguid and CmlId are left out of the copy. The new entity therefore has a null key,
			// which lets save-time key generation fill it, and it does not duplicate the row's
			// unique identifier.
			foreach( var field in this.Fields.Where(f => f.Name!="Rowguid" && f.Name!="CmlId"))
			{
				// Fields are matched by name, so T must have a field with each copied name, or the
				// indexer fails.
				toReturn.Fields[field.Name].CurrentValue = field.CurrentValue;
			}

			return toReturn;

		}
		#region Statics

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary>
		/// Runs once per type, before any instance exists, so the static CustomProperties and
		/// FieldsCustomProperties are never null when read.
		/// </summary>
		static ChartMasterLinkEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Rules are keyed by field name, so each field can hold at most one rule. Adding a second
		/// rule under the same key throws.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary>Initializes a new instance of the <see cref="ChartMasterLinkEntity"/> class.</summary>
		public ChartMasterLinkEntity():base("ChartMasterLinkEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="ChartMasterLinkEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ChartMasterLinkEntity(IEntityFields2 fields):base("ChartMasterLinkEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="ChartMasterLinkEntity"/> class using a custom validation object.</summary>
		/// <param name="validator">Custom validator object for this entity.</param>
		public ChartMasterLinkEntity(IValidator validator):base("ChartMasterLinkEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="ChartMasterLinkEntity"/> class.</summary>
		/// <param name="cmlId">PK value for ChartMasterLink which data should be fetched into this ChartMasterLink object</param>
		public ChartMasterLinkEntity(System.String cmlId):base("ChartMasterLinkEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here; nothing is fetched. The entity still counts as new until
			// an adapter fills it.
			this.CmlId = cmlId;
		}

		/// <summary>Initializes a new instance of the <see cref="ChartMasterLinkEntity"/> class using a custom validation object.</summary>
		/// <param name="cmlId">PK value for ChartMasterLink which data should be fetched into this ChartMasterLink object</param>
		/// <param name="validator">Custom validator object for this entity.</param>
		public ChartMasterLinkEntity(System.String cmlId, IValidator validator):base("ChartMasterLinkEntity")
		{
			InitClassEmpty(validator, null);
			this.CmlId = cmlId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ChartMasterLinkEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the base constructor handles field restoration.
			// Fixup is needed only for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations this entity has for a particular field of typeof (entityclass) fieldName.</summary>
		/// <param name="fieldName">Fieldname to get the relations for.</param>
		/// <returns>RelationCollection for EntityClass and FieldName</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ChartMasterLinkEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field FieldName for EntityClass ChartMasterLinkEntity</summary>
		/// <param name="fieldName">Name of the field to get the relations for. </param>
		/// <returns>Relations object for field fieldName and EntityClass type ChartMasterLinkEntity</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

			switch (fieldName)
			{
				default:
					break;
			}

			return relations;
		}
		/// <summary>Determines whether this entity has the related entity property, specified by the parameter. This method looks for both many-to-one and one-to-one relations.</summary>
		/// <param name="propertyName">Name of the property which has the related entity.</param>
		/// <returns>true if the property points to a prefetched entity, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relations = 0;
			switch(propertyName)
			{
				case null:
					return (relations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>
		/// Every field gets its own empty dictionary rather than a shared one. A later change to
		/// one field's properties therefore does not show up on the others.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> SetupFieldsCustomProperties()
		{
			Dictionary<string, Dictionary<string, string>> fieldHashtable = new Dictionary<string, Dictionary<string, string>>();
			var fieldCustomProperties = new Dictionary<string, string>();
			fieldHashtable.Add("ChdAccDesc", fieldCustomProperties);
			fieldCustomProperties = new Dictionary<string, string>();
			fieldHashtable.Add("ChdAccId", fieldCustomProperties);
			fieldCustomProperties = new Dictionary<string, string>();
			fieldHashtable.Add("ChhId", fieldCustomProperties);
			fieldCustomProperties = new Dictionary<string, string>();
			fieldHashtable.Add("CmhAccdesc", fieldCustomProperties);
			fieldCustomProperties = new Dictionary<string, string>();
			fieldHashtable.Add("CmhAccid", fieldCustomProperties);
			fieldCustomProperties = new Dictionary<string, string>();
			fieldHashtable.Add("CmhChartType", fieldCustomProperties);
			fieldCustomProperties = new Dictionary<string, string>();
			fieldHashtable.Add("CmhId", fieldCustomProperties);
			fieldCustomProperties = new Dictionary<string, string>();
			fieldHashtable.Add("CmlId", fieldCustomProperties);
			fieldCustomProperties = new Dictionary<string, string>();
			fieldHashtable.Add("CmlUpdatedBy", fieldCustomProperties);
			fieldCustomProperties = new Dictionary<string, string>();
			fieldHashtable.Add("CmlUpdatedOn", fieldCustomProperties);
			fieldCustomProperties = new Dictionary<string, string>();
			fieldHashtable.Add("Rowguid", fieldCustomProperties);
			return fieldHashtable;
		}

		/// <summary>Sets the related entity (many to one) " fieldName" to the entity specified. Effectively creates a 1:n relation.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity.</param>
		/// <param name="fieldName">Name of the field which maps the relation and which property on this entity points to the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity (many to one) " fieldName" to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to unset as the related entity.</param>
		/// <param name="fieldName">Name of the field which maps the relation and which property on this entity points to the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on. Dependent entities are entities which have to be persisted prior to this entity, usually because this entity has a pointer to these entities.</summary>
		/// <returns>List with dependent entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity, e.g. all entities which have a direct relation to this entity. Dependent entities are entities
		/// which have to be persisted after this entity, usually because these entities have a pointer to this entity</summary>
		/// <returns>List with dependent entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		/// <summary>Gets a list of all entity collections which store entities of a higher hierarchy than this entity, e.g. this entity is in the same hierarchy and is of a subtype of those other entities.</summary>
		/// <returns>List with entity collections which store entities of a higher hierarchy than this entity, e.g. this entity is in the same hierarchy and is of a subtype of those other entities.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}
		/// <summary>Performs the serialization process for an object graph. Used for custom serialization, this method is actually called for the parent entity in a
		/// hierarchy tree, so info gets also all child entities assigned.</summary>
		/// <param name="info">Serialization information object</param>
		/// <param name="context">Streaming context; not used.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the ChartMasterLinkEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ChartMasterLinkRelations().GetAllRelations();
		}


		/// <summary>Creates a new, empty entity factory and returns it.</summary>
		/// <returns>A new IEntityFactory object able to produce entity objects of the type this entity is of. F.e. The factory object for the OrderEntity entity returns
		/// an entity factory which produces OrderEntity objects when requested.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ChartMasterLinkEntityFactory));
		}


		/// <summary>Adds itself and its own member entity collections to the collectionsQueue specified. This method is called during a recursive save action, where all 
		/// (dependent) entity collections of this entity are saved as well, so the entire hierarchy of objects gets saved. </summary>
		/// <param name="collectionsQueue">Queue with entity collections which have to be saved as well.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets from the datasource the collections for the fields in the collectionsQueue queue. The collectionsqueue contains entity collections which contain all 
		/// the target entities for all the specified relationships of this entity to fetch. So if <see cref="AddToMemberEntityCollectionsQueue"/> is implemented in such a way that
		/// e.g. the property "Orders" is added to the collectionsQueue, this method should at least pass on the collectionsQueue with this argument value to the base class, which results
		/// in this method getting the value of the navigator property while processing the queue recursively.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}



		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if it has populated member entity collecitons, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		
		/// <summary>Creates the queue of member entity collections recursively. If an entity has multiple paths to an entity collection, the passed-in requiredQueue contains information about whether an entity collection
		/// has to be added to the queue (true) or should be skipped (false) because another recursive method call will add the collection.</summary>
		/// <param name="collectionsQueue">The collections queue to add all member entity collections to.</param>
		/// <param name="requiredQueue">A parallel queue with booleans which indicate whether the collection passed via the collectionsQueue with the same index has to be included (true) or skipped (false)</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets all related data objects, stored in a dictionary with the key being the index in the entity's Fields collection and the value being the related entity
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
								
			
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the property hashtables. Is only called when the _customPropertyHashtable hashtable is not initialized and a get action occurs on this hashtable</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = SetupFieldsCustomProperties();
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ChartMasterLinkEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in, they are used as they are. Otherwise a fresh empty field
			// set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			// Dependency injection runs after Fields and Validator are assigned, so anything
			// injected can rely on both being present.
			InitClassMembers();
			

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ChartMasterLinkRelations Relations { get { return new ChartMasterLinkRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ChartMasterLinkEntity.CustomProperties;}}

		/// <summary>The custom properties per field for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}
		

		/// <summary>The custom properties per field for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ChartMasterLinkEntity.FieldsCustomProperties;}}


		/// <summary>Represents the field mapped onto the database field 'ChartDetail.AccDesc'. This type is a DbType.String field. This property doesn't have a setter.<br/>
		/// Mapped on table field: "ChartDetail"."AccDesc". <br/>Database table field properties: (type=NVARCHAR, nullable=True, PK=False, FK=False, ElCo=False, Length=4000, Precision=0, Scale=0)</summary>
		/// <remarks>Setter for this property is generated because it has no set accessibility. Warning: do not use the generated setter in code (the property is read-only)</remarks>
		public virtual System.String ChdAccDesc
		{
			get { return (System.String)GetValue((int)ChartMasterLinkFieldIndex.ChdAccDesc, true); }
			set { SetValue((int)ChartMasterLinkFieldIndex.ChdAccDesc, value); }
		}

		/// <summary>Represents the field mapped onto the database field 'ChartDetail.AccID'. This type is a DbType.String field. This property doesn't have a setter.<br/>
		/// Mapped on table field: "ChartDetail"."AccID". <br/>Database table field properties: (type=VARCHAR, nullable=False, PK=True, FK=False, ElCo=True, Length=50, Precision=0, Scale=0)</summary>
		/// <remarks>Setter for this property is generated because it has no set accessibility. Warning: do not use the generated setter in code (the property is read-only)</remarks>
		public virtual System.String ChdAccId
		{
			get { return (System.String)GetValue((int)ChartMasterLinkFieldIndex.ChdAccId, true); }
			set { SetValue((int)ChartMasterLinkFieldIndex.ChdAccId, value); }
		}

		/// <summary>Represents the field mapped onto the database field 'CHH_ID'. This type is a DbType.String field. This property doesn't have a setter.<br/>
		/// Mapped on table field: "CHH_ID". <br/>Database table field properties: (type=NVARCHAR, nullable=False, PK=False, FK=False, ElCo=False, Length=100, Precision=0, Scale=0)</summary>
		/// <remarks>Setter for this property is generated because it has no set accessibility. Warning: do not use the generated setter in code (the property is read-only)</remarks>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)ChartMasterLinkFieldIndex.ChhId, true); }
			set { SetValue((int)ChartMasterLinkFieldIndex.ChhId, value); }
		}

		/// <summary>Represents the field mapped onto the database field 'ChartMaster.AccDesc'. This type is a DbType.String field. This property doesn't have a setter.<br/>
		/// Mapped on table field: "ChartMaster"."AccDesc". <br/>Database table field properties: (type=NVARCHAR, nullable=True, PK=False, FK=False, ElCo=False, Length=4000, Precision=0, Scale=0)</summary>
		/// <remarks>Setter for this property is generated because it has no set accessibility. Warning: do not use the generated setter in code (the property is read-only)</remarks>
		public virtual System.String CmhAccdesc
		{
			get { return (System.String)GetValue((int)ChartMasterLinkFieldIndex.CmhAccdesc, true); }
			set { SetValue((int)ChartMasterLinkFieldIndex.CmhAccdesc, value); }
		}

		/// <summary>Represents the field mapped onto the database field 'ChartMaster.AccID'. This type is a DbType.String field. This property doesn't have a setter.<br/>
		/// Mapped on table field: "ChartMaster"."AccID". <br/>Database table field properties: (type=VARCHAR, nullable=False, PK=False, FK=False, ElCo=True, Length=50, Precision=0, Scale=0)</summary>
		/// <remarks>Setter for this property is generated because it has no set accessibility. Warning: do not use the generated setter in code (the property is read-only)</remarks>
		public virtual System.String CmhAccid
		{
			get { return (System.String)GetValue((int)ChartMasterLinkFieldIndex.CmhAccid, true); }
			set { SetValue((int)ChartMasterLinkFieldIndex.CmhAccid, value); }
		}

		/// <summary>Represents the field mapped onto the database field 'ChartMaster.ChartType'. This type is a DbType.String field. This property doesn't have a setter.<br/>
		/// Mapped on table field: "ChartMaster"."ChartType". <br/>Database table field properties: (type=NVARCHAR, nullable=False, PK=False, FK=False, ElCo=False, Length=50, Precision=0, Scale=0)</summary>
		/// <remarks>Setter for this property is generated because it has no set accessibility. Warning: do not use the generated setter in code (the property is read-only)</remarks>
		public virtual System.String CmhChartType
		{
			get { return (System.String)GetValue((int)ChartMasterLinkFieldIndex.CmhChartType, true); }
			set { SetValue((int)ChartMasterLinkFieldIndex.CmhChartType, value); }
		}

		/// <summary>Represents the field mapped onto the database field 'ChartMaster.ID'. This type is a DbType.String field. This property doesn't have a setter.<br/>
		/// Mapped on table field: "ChartMaster"."ID". <br/>Database table field properties: (type=VARCHAR, nullable=False, PK=True, FK=False, ElCo=False, Length=50, Precision=0, Scale=0)</summary>
		/// <remarks>Setter for this property is generated because it has no set accessibility. Warning: do not use the generated setter in code (the property is read-only)</remarks>
		public virtual System.String CmhId
		{
			get { return (System.String)GetValue((int)ChartMasterLinkFieldIndex.CmhId, true); }
			set { SetValue((int)ChartMasterLinkFieldIndex.CmhId, value); }
		}

		/// <summary>Represents the field mapped onto the database field 'ChartMasterLink.CML_ID'. This property is the primary key field of this entity. This type is a DbType.String field. Character set: Unicode. This property doesn't have a setter.<br/>
		/// Mapped on table field: "ChartMasterLink"."CML_ID". <br/>Database table field properties: (type=NVARCHAR, nullable=False, PK=True, FK=False, ElCo=False, Length=100, Precision=0, Scale=0). The description of the field is: "The unique identifier for the chart types linked to the accounts".</summary>
		/// <remarks>Setter for this property is generated because it has no set accessibility. Warning: do not use the generated setter in code (the property is read-only)</remarks>
		public virtual System.String CmlId
		{
			get { return (System.String)GetValue((int)ChartMasterLinkFieldIndex.CmlId, true); }
			set { SetValue((int)ChartMasterLinkFieldIndex.CmlId, value); }
		}

		/// <summary>Represents the field mapped onto the database field 'ChartMasterLink.CML_UpdatedBy'. This type is a DbType.String field. This property doesn't have a setter.<br/>
		/// Mapped on table field: "ChartMasterLink"."CML_UpdatedBy". <br/>Database table field properties: (type=NVARCHAR, nullable=False, PK=False, FK=False, ElCo=False, Length=100, Precision=0, Scale=0)</summary>
		/// <remarks>Setter for this property is generated because it has no set accessibility. Warning: do not use the generated setter in code (the property is read-only)</remarks>
		public virtual System.String CmlUpdatedBy
		{
			get { return (System.String)GetValue((int)ChartMasterLinkFieldIndex.CmlUpdatedBy, true); }
			set { SetValue((int)ChartMasterLinkFieldIndex.CmlUpdatedBy, value); }
		}

		/// <summary>Represents the field mapped onto the database field 'ChartMasterLink.CML_UpdatedOn'. This type is a DbType.DateTime field. This property doesn't have a setter.<br/>
		/// Mapped on table field: "ChartMasterLink"."CML_UpdatedOn". <br/>Database table field properties: (type=DATETIME, nullable=False, PK=False, FK=False, ElCo=False, Length=0, Precision=3, Scale=0)</summary>
		/// <remarks>Setter for this property is generated because it has no set accessibility. Warning: do not use the generated setter in code (the property is read-only)</remarks>
		public virtual System.DateTime CmlUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ChartMasterLinkFieldIndex.CmlUpdatedOn, true); }
			set { SetValue((int)ChartMasterLinkFieldIndex.CmlUpdatedOn, value); }
		}

		/// <summary>Represents the field mapped onto the database field 'ChartMasterLink.rowguid'. This type is a DbType.Guid field. This property doesn't have a setter.<br/>
		/// Mapped on table field: "ChartMasterLink"."rowguid". <br/>Database table field properties: (type=UNIQUEIDENTIFIER, nullable=False, PK=False, FK=False, ElCo=False, Length=0, Precision=0, Scale=0)</summary>
		/// <remarks>Setter for this property is generated because it has no set accessibility. Warning: do not use the generated setter in code (the property is read-only)</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ChartMasterLinkFieldIndex.Rowguid, true); }
			set { SetValue((int)ChartMasterLinkFieldIndex.Rowguid, value); }
		}


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets a value indicating whether this instance is a subtype in a hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartMasterLinkEntity;} }

                                                                                                                protected override void	OnInitialized()
                                                                                                        {
                                                                                                                base.OnInitialized();
				                }

				/// <summary>
				/// ValidationChanged event
				/// </summary>
				public event EventHandler ValidationChanged;

				/// <summary>Returns true if the entity is in a valid state. False otherwise. Will always be true unless Validators are assigned and not all business rules are passed.</summary>
				public bool		IsValidEntity
				{
					get { return _isValid;}
					// ValidationChanged is raised only when the value actually flips. Setting the
					// same value again stays silent.
					set
					{
						if(_isValid!=value)
						{
							_isValid=value;
							if (ValidationChanged!=null)
							{
								ValidationChanged(this, EventArgs.Empty);
							}
						}
					}
				}
				
        /// <summary>
        /// Runs every registered rule. A rule that returns a non-empty message records an error
        /// against the rule's key, which is a field name. A rule that returns null or empty adds
        /// nothing, but it does not clear an error that an earlier pass recorded. Validity is
        /// worked out from the whole error set, not just from this run. For example, if no rules
        /// are registered and no errors are stored, the result is true.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // A null error collection counts as valid, the same as an empty one.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
				
                /// <summary>
                /// Fills the audit fields by matching name suffixes rather than fixed field names.
                /// Any field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is
                /// written. For this entity only CmlUpdatedBy and CmlUpdatedOn match.
                /// </summary>
                private void SetAuditFields()
                {
                    // The user service is resolved through the service locator. This throws if no
                    // IContextUserService is registered, and it does so only when auditing is not
                    // bypassed.
                    var contextUserService = 
                        Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance
                            <Shared.Interfaces.IContextUserService>();

                    foreach (var fieldName in this.Fields.GetFieldNames())
                    {

                        // The Created fields are written only for new entities, so an existing
                        // entity keeps its original creation stamp. The Updated fields are written
                        // on every save.
                        if (this.IsNew)
                        {
                            if (fieldName.EndsWith("CreatedBy"))
                            {
                                // When the current user has a null UserId, the existing value is
                                // left in place rather than being cleared.
                                if (contextUserService.GetCurrentUser().UserId != null)
                                {
                                    Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;

                                }
                            }

                            if (fieldName.EndsWith("CreatedOn"))
                            {
                                // DateTime.Now is local server time, not UTC. The target column is
                                // DATETIME with precision 3.
                                Fields[fieldName].CurrentValue = DateTime.Now;
                            }
                        }

                        // Unlike the Created fields, this runs for both new and existing entities.
                        if (fieldName.EndsWith("UpdatedBy"))
                        {
                            if (contextUserService.GetCurrentUser().UserId != null)
                                Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }

                        if (fieldName.EndsWith("UpdatedOn"))
                        {
                            Fields[fieldName].CurrentValue = DateTime.Now;
                        }

                    }

                }

                public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs the save-time steps in a set order: audit stamping, then validation, then key
		/// generation. Audit fields are filled before validation, so a rule that needs CmlUpdatedBy
		/// or CmlUpdatedOn sees the stamped values. A new key is generated only after validation
		/// has passed, so a save that validation rejects never asks the key generator for a value.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips all stamping. The audit fields then keep whatever
			// the caller set, and that includes the nullable=False CmlUpdatedBy column.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// If ValidateThis returns false, the save stops with an exception here. The key block
			// below then never runs, and the entity keeps a null key if it had one.
			if (!ValidateThis())
			{
				var sb= new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField can be null. In that case the message carries only
				// the fixed header text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> anError in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(anError.Value);
					}
				}
				// The exception carries this entity, so the caller can read the per-field errors
				// from it. Each error's message is placed on its own line after the header.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

            // A primary key is generated only for new entities. An entity that has already been
            // saved keeps its key unchanged.
            if (IsNew)
            {
                // Only a single-field primary key is handled. Composite keys, or an entity with no
                // key fields, get no value generated here.
                switch (PrimaryKeyFields.Count)
                {
                    case 1:
                        {
                            // Generation applies only when the key field is a string. CmlId is a
                            // string, so this entity qualifies.
                            if (PrimaryKeyFields[0].DataType == typeof(string))
                            {

                                // A key the caller has already set is never overwritten. An empty
                                // string counts as set here, because the check is only against
                                // null.
                                if (PrimaryKeyFields[0].CurrentValue == null)
                                {
                                    // The generator is resolved through the service locator. This
                                    // throws if no IPrimaryKeyGenerator is registered, and it does
                                    // so only when a new entity with a null string key is being
                                    // saved.
                                    var keyGenerator =
                                        Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance
                                            <Shared.Interfaces.IPrimaryKeyGenerator>();

                                    // The generator decides whether this entity uses the standard
                                    // identifier scheme. If it answers false, the key stays null
                                    // and the save goes ahead with that null key.
                                    if (keyGenerator.IsEvraToStandardIdentifier(this))
                                    {
                                        var newPk = keyGenerator.GeneratePrimaryKey(this);

                                        PrimaryKeyFields[0].CurrentValue = newPk;
                                    }
                                }
                            }

                            break;
                        }
                }
            }
			
		}
		/// <summary>Sets the indicated field with the indicated validation result.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">Result message</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
}
