///<summary>
/// The ParameterValueSetModeEntity class. 
/// </summary>
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security;

using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;




namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{	
	/// <summary>
	/// Entity class which represents the entity 'ParameterValueSetMode'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ParameterValueSetModeEntity : CommonEntityBase
	{
		private EntityCollection<ReportParameterEntity> _reportParameters;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		/// <summary>
		/// The static constructor builds the shared custom property tables before any instance or
		/// subclass instance exists.
		/// </summary>
		static ParameterValueSetModeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or a derived entity class is constructed. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty table, so looking up a known field name never fails.
			_fieldsCustomProperties.Add("PvmDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		/// <summary> CTor</summary>
		public ParameterValueSetModeEntity()
			: base("ParameterValueSetModeEntity") 
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to use for this entity, containing values to initialize it with.</param>
		/// <remarks>Used for Entity Quicksave.</remarks>
		public ParameterValueSetModeEntity(IEntityFields2 fields) : base("ParameterValueSetModeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ParameterValueSetModeEntity</param>
		public ParameterValueSetModeEntity(IValidator validator) : base("ParameterValueSetModeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="pvmId">PK value for ParameterValueSetMode which data should be fetched into this ParameterValueSetMode object</param>
		public ParameterValueSetModeEntity(System.String pvmId) : base("ParameterValueSetModeEntity")
		{
			InitClassEmpty(null, null);
			// Assigning the key only sets the field; the data is not fetched here.
			this.PvmId = pvmId;
		}

		/// <summary> CTor</summary>
		/// <param name="pvmId">PK value for ParameterValueSetMode which data should be fetched into this ParameterValueSetMode object</param>
		/// <param name="validator">The custom validator object for this ParameterValueSetModeEntity</param>
		public ParameterValueSetModeEntity(System.String pvmId, IValidator validator) : base("ParameterValueSetModeEntity")
		{
			InitClassEmpty(validator, null);
			this.PvmId = pvmId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ParameterValueSetModeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The member collection is read only when Fast optimization is off. This must match
			// the check in GetObjectData, or the reader asks for a value that was never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_reportParameters = (EntityCollection<ReportParameterEntity>)info.GetValue("_reportParameters", typeof(EntityCollection<ReportParameterEntity>));

				// Fixup runs after the collection is restored, so the related entities can be
				// reattached to this instance.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ReportParameters":
					// The cast fails if the prefetch supplies anything other than a
					// ReportParameterEntity.
					this.ReportParameters.Add((ReportParameterEntity)entity);
					break;
				default:
					// Unknown property names are passed to the partial hook so that extensions can
					// handle them.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ParameterValueSetModeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ReportParameters":
					// The one-to-many relation joins on PvmId, the same field used in
					// GetRelationInfoReportParameters.
					toReturn.Add(ParameterValueSetModeEntity.Relations.ReportParameterEntityUsingPvmId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks one way relations for integrity on fieldname param</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfTimesReferenced = 0;
			switch(propertyName)
			{
				case null:
					return numberOfTimesReferenced > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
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
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it  will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ReportParameters":
					// Removal goes through the base helper so the many-to-one side can be notified
					// when signalRelatedEntityManyToOne is true.
					base.PerformRelatedEntityRemoval(this.ReportParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the dependent related entities. Recursion is done by the caller, parameterless, protected overload</summary>
		/// <returns>A list of IEntity2 entities which are dependent on the current entity instance.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is returned here, so no other entity is saved before this one because of
			// this relation.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the dependent related entities. Recursion is done by the caller, parameterless, protected overload</summary>
		/// <returns>A list of IEntity2 entities which are depending on the current entity instance.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, by performing a recursive graph traversal</summary>
		/// <returns>A list of all related data objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The report parameter collection is included so graph traversal and recursive saves
			// reach its entities.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ReportParameters);
			return toReturn;
		}
		
		/// <summary>Object Graph Traversal helper method, which is used by ISerializable implementation, internal part.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. The deserializing constructor then reads back null rather than
				// an empty collection.
				info.AddValue("_reportParameters", ((_reportParameters!=null) && (_reportParameters.Count>0) && !this.MarkedForDeletion)?_reportParameters:null);
			}

			base.GetObjectData(info, context);
		}
		/// <summary>Gets all relations of this Entity with other entities. Useful for entity fetch loop detection</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ParameterValueSetModeRelations().GetAllRelations();
		}
		
		/// <summary>Returns an IRelationPredicateBucket object which contains the information on the relation between this entity and the related entity ReportParameter for the ReportParameters property</summary>
		/// <returns>A fully set IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReportParameters()
		{
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // The filter uses the PvmId value at call time. Change the id first and the bucket
            // matches the new value.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportParameterFields.PvmId, null, ComparisonOperator.Equal, this.PvmId));
            
			return bucket;
		}

		/// <summary> Creates a new IEntityFactory2 instance which is capable of constructing new entity objects. Override to create a factory for the actual entity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ParameterValueSetModeEntityFactory));
		}
		/// <summary>Adds the member entity collections to queue for transactional save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Collections go onto the queue after the base class's, and
			// GetFromMemberEntityCollectionsQueue takes them off in the same order. Adding a
			// collection means changing both methods and CreateMemberEntityCollectionsQueue
			// together.
			collectionsQueue.Enqueue(_reportParameters);
		}
		/// <summary>Gets the member entity collections from queue for transactional save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeued item can be null when the matching required flag was false.
			_reportParameters = (EntityCollection<ReportParameterEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>
		/// 	<br/>True if there are member entity collections that are populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that has been created counts as populated even when it holds no
			// entities.
			toReturn |= (_reportParameters != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue for transactional save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">bitarray telling which entity collections are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is taken per member collection, in the same order as above. A
			// false flag queues null instead of a new collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue()?new EntityCollection<ReportParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportParameterEntityFactory))):null);
		}
		/// <summary> Gets a list of all entity references, where the entity objects are contained in this entity</summary>
		/// <returns>Dictionary with per name of the related member the related entity or entity collection.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The value may be null when the collection has never been created.
			toReturn.Add("ReportParameters", _reportParameters);
			return toReturn;
		}

		/// <summary>Performs the injection of the Dependency(s) which were specified using the [Dependency] attribute in this class </summary>
		private void InitClassMembers()
		{
			
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ParameterValueSetModeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields object means a fresh, empty field set. The quicksave constructor
			// passes its own set instead.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialised after Fields and Validator are assigned, so dependency
			// injection sees a fully set entity.
			InitClassMembers();
			OnInitialized();
		}
		#region Custom Property Hashtable Setup
        /// <summary> All names of relations between this entity, and other entity types, directed towards those other entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ReportParameters</summary>
			public static readonly string ReportParameters = "ReportParameters";
		}
		#endregion
		/// <summary> Gets the Relations instance for a certain entity type attached to this entity. Is used by the DAO classes to performantly create prefetch paths</summary>
		public static ParameterValueSetModeRelations Relations
		{
			// A new relations object is returned on each access.
			get	{ return new ParameterValueSetModeRelations(); }
		}
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in LLBLGen Pro runtime library projects</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ReportParameter' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathReportParameters
		{
			get
			{
				// Index 0 always exists because GetRelationsForField adds exactly one relation for
				// "ReportParameters".
				return new PrefetchPathElement2(new EntityCollection<ReportParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportParameterEntityFactory))), (IEntityRelation)GetRelationsForField("ReportParameters")[0], (int)EntityType.ParameterValueSetModeEntity, (int)EntityType.ReportParameterEntity, 0, null, null, null, null, "ReportParameters", RelationType.OneToMany);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The PvmDescription property of the Entity ParameterValueSetMode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ParameterValueSetMode"."PvmDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 200, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PvmDescription
		{
			get { return (System.String)GetValue((int)ParameterValueSetModeFieldIndex.PvmDescription, true); }
			set	{ SetValue((int)ParameterValueSetModeFieldIndex.PvmDescription, value); }
		}

		/// <summary> The PvmId property of the Entity ParameterValueSetMode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ParameterValueSetMode"."PvmId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 20, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String PvmId
		{
			get { return (System.String)GetValue((int)ParameterValueSetModeFieldIndex.PvmId, true); }
			set	{ SetValue((int)ParameterValueSetModeFieldIndex.PvmId, value); }
		}

		/// <summary> The Rowguid property of the Entity ParameterValueSetMode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ParameterValueSetMode"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ParameterValueSetModeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ParameterValueSetModeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the custom properties for the passed in field in here.</summary>
		/// <returns>
		/// Only available in the LLBLGen Pro runtime libraries. 
		/// </returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}


		/// <summary> Gets / sets related entity of type 'ReportParameterEntity' which has to be set using a fetch action earlier.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ReportParameterEntity))]
		public virtual EntityCollection<ReportParameterEntity> ReportParameters
		{
			// The collection is created on first access, so this getter never returns null.
			get { return GetOrCreateEntityCollection<ReportParameterEntity, ReportParameterEntityFactory>("ParameterValueSetMode", true, false, ref _reportParameters); }
		}
		
		/// <summary> Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Determines whether this entity is a subtype, i.e. it has a supertype in an inheritance hierarchy</summary>
		/// <remarks>Is false, because there are no hierarchies.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.ParameterValueSetModeEntity; }
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		#region Included code

		public event EventHandler ValidationChanged;

		/// <summary>
		/// Validity starts false, so the first ValidateThis that passes raises ValidationChanged.
		/// </summary>
		private bool _isValid = false;

		public bool IsValidEntity
		{
		    get { return _isValid; }
		    set
		    {
		        // The event is raised only when the value actually changes, so repeated
		        // validations with the same outcome stay silent.
		        if (_isValid == value) return;
		        _isValid = value;
		        if (ValidationChanged != null)
		        {
		            ValidationChanged(this, EventArgs.Empty);
		        }
		    }
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

	    public bool ValidateThis()
		{
            foreach (var ruleKeyValuePair in _validationRules)
            {
                var ruleResult = ruleKeyValuePair.Value();
                // A null or empty result means the rule passed. A passing rule does not clear an
                // error set earlier for the same key.
                if (string.IsNullOrEmpty(ruleResult)) continue;
                SetEntityFieldError(ruleKeyValuePair.Key, ruleResult, false);
                // Raising PropertyChanged for the rule's key lets bound views pick up the new
                // error text.
                OnPropertyChanged(ruleKeyValuePair.Key);                 // refresh UI
            }
            // Validity comes from every field error the entity holds, not only those this loop
            // just set. An error recorded by SetRelatedEntityFieldError or elsewhere still blocks
            // the save.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
		}

        /* auto fields setting */
        private void SetAuditFields()
        {
            // The service is resolved on every save, so ServiceLocator.Current must be configured
            // before any entity is saved.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are matched by name suffix, so any field whose name ends in one of
            // these suffixes is overwritten.
            var appAuditFieldNames = this.Fields.GetFieldNames();

            foreach (var appAuditFieldName in appAuditFieldNames)
            {
                // Created fields are stamped only on insert. The Updated fields below are stamped
                // on every save, including the first insert.
                if (IsNew)
                {                      
                    if (appAuditFieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the field keeps its existing value
                        // instead of being set to null.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            this.Fields[appAuditFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    // The local server time is used, not UTC.
                    if (appAuditFieldName.EndsWith("CreatedOn"))
                        this.Fields[appAuditFieldName].CurrentValue = DateTime.Now;
                }

                if (appAuditFieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        this.Fields[appAuditFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }

                if (appAuditFieldName.EndsWith("UpdatedOn"))
                    this.Fields[appAuditFieldName].CurrentValue = DateTime.Now;
            }

        }

        /* skips setting the audit fields on save */
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // With ByPassAutoAuditing set, the audit fields keep whatever values the caller gave
            // them, but validation still runs.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // Validation runs after the audit stamping, so rules see the stamped values. A failing
            // rule throws here and aborts the save before any key is generated.
            if (!ValidateThis())
            {
                var validationErrorsMSgStr = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorForFieldKeyValuePair in DataErrorInfoErrorsPerField)
                    {
                        validationErrorsMSgStr.Append(Environment.NewLine);
                        validationErrorsMSgStr.Append(errorForFieldKeyValuePair.Value);
                    }
                }
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationErrorsMSgStr.ToString(), this
                );
            }

            // Keys are generated only for new entities with exactly one primary key field, of type
            // string and still null. An id set by the caller, for example through the pvmId
            // constructor, is kept as is.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // continues without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newPrimaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newPrimaryKeyValue; // set the primary key field                        
                            }
                        }
                    }
                }
            }            
        }

        /// <summary>
        /// This marks a field as invalid from outside, for example for an error found on a related
        /// entity. The error lasts until it is cleared and it blocks the next save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);    
        }


		#endregion
	}
}
