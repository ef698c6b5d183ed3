using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'FormGroup'.<br/><br/>
    /// 
    /// </summary>
    [Serializable]
    public class FormGroupEntity : CommonEntityBase
    {
        private FormEntity _form;
        private FormGroupTableEntity _formGroupTable;

        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// The grouping table id is always set to the Forms grouping table, whatever the entity
        /// held before. Assigning FormId and GroupTableId goes through the FK setters, which desync
        /// any related Form or FormGroupTable already attached.
        /// </summary>
        public void UpdateFormGroupProperties(string formId, string pjlId)
        {
            GroupingId = pjlId;
            FormId = formId;
            GroupTableId = EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Common.FormGroupTable.Forms);
        }

        #region Class Constructors



        /// <summary>
        /// Initializes a new instance of the <see cref="FormGroupEntity"/> class.
        /// </summary>
        static FormGroupEntity()
        {
            SetupCustomPropertyHashtables();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormGroupEntity"/> class.
        /// </summary>
        public FormGroupEntity() : base("FormGroupEntity")
        {
			InitClassEmpty(null, null);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormGroupEntity"/> class using the specified <see cref="IEntityFields2"/> object. 
        /// </summary>
        /// <param name="fields">Fields of this entity</param>
        /// <remarks>Used Entity Inheritance.</remarks>
		public FormGroupEntity(IEntityFields2 fields) : base("FormGroupEntity")
		{
			InitClassEmpty(null, fields);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormGroupEntity"/> class using the specified <see cref="IValidator"/> instance.
        /// </summary>
        /// <param name="validator">The validator object for this FormGroupEntity</param>
        public FormGroupEntity(IValidator validator) : base("FormGroupEntity")
        {
			InitClassEmpty(validator, null);
		}
		
		/// <summary>
        /// Initializes a new instance of the <see cref="FormGroupEntity"/> class using the specified <see cref="string"/> value.
        /// </summary>
        /// <param name="formGroupId">PK value for FormGroup which data should be fetched into this FormGroup object</param>
		public FormGroupEntity(string formGroupId) : base("FormGroupEntity")
		{
			InitClassEmpty(null, null);
			FormGroupId = formGroupId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FormGroupEntity"/> class using the specified <see cref="string"/> value.
		/// </summary>
		/// <param name="formGroupId">PK value for FormGroup which data should be fetched into this FormGroup object</param>
		/// <param name="validator">The custom validator object for this FormGroupEntity</param>
		public FormGroupEntity(string formGroupId, IValidator validator) : base("FormGroupEntity")
		{
			InitClassEmpty(validator, null);
			FormGroupId = formGroupId;
		}

        /// <summary>
        /// Required for Serialization support.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> to be used.</param>
        /// <param name="context">The <see cref="StreamingContext"/> to be used.</param>
        /// <remarks>Required by the Serialization engine.</remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected FormGroupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The field initializer does not run for this constructor, so the rule dictionary is
            // recreated here; without it validation would hit a null dictionary after
            // deserialization.
            _validationRules = new Dictionary<string, Func<string>>();

			// Under fast serialization the related entities are not written by GetObjectData, so
			// none are read back here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				this._form = (FormEntity)info.GetValue("_form", typeof(FormEntity));
				if(this._form!=null)
				{
					// AfterSave handlers are not serialized, so they are re-attached to each
					// restored related entity to keep it in step after saves.
					this._form.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._formGroupTable = (FormGroupTableEntity)info.GetValue("_formGroupTable", typeof(FormGroupTableEntity));
				if(this._formGroupTable!=null)
				{
					this._formGroupTable.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The fix-up runs once both related references are restored, so it sees the full
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		#region Custom Property Hashtable Setup

        /// <summary>
        /// Every mapped field gets an empty entry, so lookups by field name in the per-field
        /// dictionary find a key even though no custom properties are defined.
        /// </summary>
        private static void SetupCustomPropertyHashtables() 
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormGroupId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupingId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupTableId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
		#endregion

		#region Custom Methods

		/// <summary>
		/// Performs the desync setup when a FK field has been changed. This function will determine which related entity has to be desync'ed and will do so.
		/// So when the FK field field fieldIndex is changed, this entity will be desync'ed from the entity it was related to through that field. After a call to
		/// this method, the entity is fully desynced. 
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
			// Changing an FK value breaks the link to the entity it pointed to, but the FK itself
			// is kept, which is why resetFKFields is false here.
			switch((FormGroupFieldIndex)fieldIndex)
			{
				case FormGroupFieldIndex.FormId:
					DesetupSyncForm(true, false);
					break;
				case FormGroupFieldIndex.GroupTableId:
					DesetupSyncFormGroupTable(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

        /// <summary>
        /// Sets the related entity property to the entity specified. Looks up which property is mapped onto the fieldName specified and sets that property
        /// with the entity specified.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">The entity.</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
				case "Form":
					this.Form = (FormEntity)entity;
					break;
				case "FormGroupTable":
					this.FormGroupTable = (FormGroupTableEntity)entity;
					break;
                default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

        /// <summary>
        /// Gets the relations for field of type.
        /// </summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return FormGroupEntity.GetRelationsForField(fieldName);
        }

        /// <summary>
        /// Gets the relations for field.
        /// </summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
			RelationCollection toReturn = new RelationCollection();
					
			switch(fieldName)
			{
				case "Form":
					toReturn.Add(FormGroupEntity.Relations.FormEntityUsingFormId);
					break;
				case "FormGroupTable":
					toReturn.Add(FormGroupEntity.Relations.FormGroupTableEntityUsingGroupTableId);
					break;
				default:
					break;
			}
			return toReturn;
		}

        /// <summary>
        /// CheckOneWayRelations checks the 1Way dependent relations (so where the passed in propertyName is a Multi:1) of this entity and, depending on the fetch strategy
        /// recursively calls CheckOneWayRelations on Related Entities in 1:1 relations, causing the found 1:1 relation to become OneWay as well.
        /// CheckTwoWayRelations is called after constructing the 1:1 related entity (To solve #FD13121), directly after it is added to the SetRelatedEntity call in e.g. creator pattern
        /// deserialization or after loading from the database.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <remarks>ONLY called from the autogenerated code</remarks>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int relationsFromThisEntityToOtherEntities = 0;
            switch(propertyName)
            {
                case null:
                    // really nothing else left, call base
                    return (relationsFromThisEntityToOtherEntities > 0) || base.CheckOneWayRelations(null);
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }

		/// <summary>
		/// Sets the related entity property to the entity specified. Looks up which FK field and entity instance is mapped onto the fieldName specified and sets that field
		/// with the specified related entity.
		/// </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapping onto the related entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Form":
					SetupSyncForm(relatedEntity);
					break;
				case "FormGroupTable":
					SetupSyncFormGroupTable(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity of type 'entityType'. Looks up which field has to be used
		/// and unsets the reference.
		/// </summary>
        /// <param name="relatedEntity">Related entity to unset</param>
        /// <param name="fieldName">Name of field mapping onto the related entity to unset.</param>
        /// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
        /// <remarks>Used by EntityCollection for q.e. removing entities from the collection</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Form":
					// On unset the FK fields are reset, because the related entity is gone and the
					// stored key no longer refers to a loaded object.
					DesetupSyncForm(false, true);
					break;
				case "FormGroupTable":
					DesetupSyncFormGroupTable(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Gets a list of all entities which depend on this entity (so entities which will be saved after this entity)
		/// </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>
        /// Gets a list of all entities this entity depends on (so entities which will be saved prior to this entity)
        /// </summary>
        /// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Form and FormGroupTable are saved before this entity so their keys exist when this
			// row's foreign keys are written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._form!=null)
			{
				toReturn.Add(this._form);
			}
			if(this._formGroupTable!=null)
			{
				toReturn.Add(this._formGroupTable);
			}
			return toReturn;
		}

        /// <summary>
        /// Gets a list of all EntityCollections this entity has. (E.g. Customer has CustomerCollection Orders, OrderCollection)
        /// </summary>
        /// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#endregion

		#region Serialization Code
		
		/// <summary>
		/// Gets the info for serialization.<br/><br/>
		/// This method is used for serialization purposes. It gathers all non public data for serialization.
		/// </summary>
		/// <param name="info">The <see cref="SerializationInfo"/> to be used.</param>
		/// <param name="context">The <see cref="StreamingContext"/> to be used.</param>
		/// <remarks>Required by the Serialization engine.</remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not serialized when this entity is marked for deletion; a
				// null is written instead and read back as no relation.
				info.AddValue("_form", (!this.MarkedForDeletion?_form:null));
				info.AddValue("_formGroupTable", (!this.MarkedForDeletion?_formGroupTable:null));
			}
			base.GetObjectData(info, context);
		}
	
		#endregion

        /// <summary>
        /// Gets all relations of the FormGroupEntity as a list of IEntityRelation objects.
        /// </summary>
        /// <returns>a list of IEntityRelation objects</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new FormGroupRelations().GetAllRelations();
        }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'FormEntity'.</summary>
		/// <returns>Bucket with a filter on the FormId of this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoForm()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current FormId value; when FormId is null the
			// predicate compares to null and the bucket fetches no matching Form.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormFields.FormId, null, ComparisonOperator.Equal, FormId));
			return bucket;
		}

        /// <summary> Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'FormGroupTableEntity'.</summary>
        /// <returns>Bucket with a filter on the GroupTableId of this entity</returns>
        public virtual IRelationPredicateBucket GetRelationInfoFormGroupTable()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormGroupTableFields.GroupTableId, null, ComparisonOperator.Equal, GroupTableId));
			return bucket;
		}

		/// <summary>
        /// Creates the EntityFactory for the entity type which this entity represents, so FormGroupEntityFactory.
        /// </summary>
        /// <returns>EntityFactory to produce new instances for this entity's type.</returns>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(FormGroupEntityFactory));
        }

		/// <summary>
		/// Adds the member entity collections to the collectionsQueue for later processing by child classes of this entity when specific information
		/// is required, for example during a delete action. The default implementation adds all entity collections of this entity automatically, so
		/// overriding methods can first add their own member entity collections before calling this base implementation to let that processing all 
		/// others.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue )
        {
			// add all member collections, if any
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Retrieves the full objects graph which was queued for deletion while executing a delete action and was sofar untracked. Default
		/// implementation doesn't track fetches for 1:n collections, but overriding entity classes can implement it to get this feature (which is experimental).
		/// </summary>
		/// <param name="collectionsQueue">The queue which collected the entity collections which are part of the delete process</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue )
		{
			// get all member collections, if any
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

        /// <summary>
        /// Checks whether this entity has populated EntityCollections.
        /// </summary>
        /// <returns></returns>
	    protected override bool HasPopulatedMemberEntityCollections()
	    {
		    return base.HasPopulatedMemberEntityCollections();
	    }

		/// <summary>
		/// Creates new member entity collections objects for all defined member entity collections of type <see cref="IEntityCollection2"/>
		/// according to the element type of the entity collection. 
		/// </summary>
		/// <param name="collectionsQueue">The collections queue to add the newly made entity objects to.</param>
		/// <param name="requiredQueue">The queue with booleans which will define if the collection object is required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue )
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

        /// <summary>
        /// Gets the relations of this entity instance as a dictionary.
        /// </summary>
        /// <returns>
        /// <see cref="Dictionary{TKey,TValue}"/> with all the (updated) relations of this instance.
        /// </returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            var dictionary = new Dictionary<string, object>();
            dictionary.Add("Form", this._form);
            dictionary.Add("FormGroupTable", this._formGroupTable);
            return dictionary;
        }

		#region Custom  code

        private void InitClassMembers()
        {
		    this.PerformDependencyInjection();
            OnInitClassMembersComplete();
        }
        #endregion

		#region Included code

		#region Methods

        private void DesetupSyncForm(bool signalRelatedEntity, bool resetFKFields)
        {
            this.PerformDesetupSyncRelatedEntity(_form, new PropertyChangedEventHandler(OnFormPropertyChanged), "Form", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormGroupRelations.FormEntityUsingFormIdStatic, true, signalRelatedEntity, "FormGroups", resetFKFields, new int[] { (int)FormGroupFieldIndex.FormId } );
            _form = null;
        }
		
		/// <summary> setups the sync logic for member _form</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncForm(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op; otherwise the old link is first torn down
			// and its FK fields reset before the new entity is attached.
			if(_form!=relatedEntity)
			{		
				DesetupSyncForm(true, true);
				_form = (FormEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormGroupRelations.FormEntityUsingFormIdStatic, true, new string[] { } );
			}
		}
		

		/// <summary>Handles property changed events of the related entity of type 'FormEntity'. These events are raised when a property of the related entity has been changed.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data.</param>
		private void OnFormPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            string propertyName = e.PropertyName;


        }

        private void DesetupSyncFormGroupTable(bool signalRelatedEntity, bool resetFKFields)
        {
            this.PerformDesetupSyncRelatedEntity(_formGroupTable, new PropertyChangedEventHandler(OnFormGroupTablePropertyChanged), "FormGroupTable", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormGroupRelations.FormGroupTableEntityUsingGroupTableIdStatic, true, signalRelatedEntity, "FormGroups", resetFKFields, new int[] { (int)FormGroupFieldIndex.GroupTableId } );
            _formGroupTable = null;
        }

		/// <summary> setups the sync logic for member _formGroupTable</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFormGroupTable(IEntityCore relatedEntity)
		{
			if(_formGroupTable!=relatedEntity)
			{		
				DesetupSyncFormGroupTable(true, true);
				_formGroupTable = (FormGroupTableEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_formGroupTable, new PropertyChangedEventHandler( OnFormGroupTablePropertyChanged ), "FormGroupTable", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormGroupRelations.FormGroupTableEntityUsingGroupTableIdStatic, true, new string[] { } );
			}
		}
		

		/// <summary>Handles property changed events of the related entity of type 'FormGroupTableEntity'. These events are raised when a property of the related entity has been changed.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data.</param>
		private void OnFormGroupTablePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            string propertyName = e.PropertyName;


        }

		
        /// <summary>
        /// Initializes the class with empty data, as if it is a new Entity.
        /// </summary>
        /// <param name="validator">The validator object for this FormGroupEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
			OnInitializing();
			// Fields passed by a caller are used as they are; only a null argument makes a fresh
			// field set.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			// Members are initialized after the fields and validator exist, because dependency
			// injection and the completion hook may read them.
			InitClassMembers();

			OnInitialized();
		}
		
		#endregion

		#region Custom Attributes

		/// <summary>
        /// Returns the relations object with which relations can be build to a certain entity
        /// </summary>
        public static FormGroupRelations Relations
        {
            // A new relations object is built on every access, so callers do not share state
            // through it.
            get	{ return new FormGroupRelations(); }
        }

		/// <summary>
		/// Gets all possible custom properties that can be used with this entity.
		/// </summary>
		/// <value>Dictionary with key a property name and as value a default value of the property, null if the default value is not deserializeable.</value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>
		/// Gets the custom properties for this entity type.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

        /// <summary>
        /// Gets all possible custom properties that can be used with this entity grouped per field
        /// </summary>
        /// <value>Dictionary with key a fieldname and as value another dictionary containing the custom properties for the associated field keyed on the custom property name</value>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties;}
        }

		/// <summary>
		/// Gets the custom properties for the fields of this entity type.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		#endregion

		#region Included Code
				
		/// <summary>
        /// Returns prefetch path elements with an empty filter, prefetching related entities of type 'FormEntity' for this entity.
        /// </summary>
        /// <returns>
        /// PrefetchPathElement to be used in a Prefetch Path for retrieving related entities of type 'FormEntity'
        /// </returns>
        /// <remarks>
        /// Can be used to define nested prefetch paths which allow to define further prefetch paths for the entities related to this entity (if collection).
        /// </remarks>
		public static IPrefetchPathElement2 PrefetchPathForm
		{
			// The prefetch path is many-to-one with no limit, so each FormGroup gets at most one
			// Form loaded into the Form property.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FormEntityFactory))), FormGroupEntity.Relations.FormEntityUsingFormId,(int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormEntity, 0, null, null, null, null, "Form", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
				
		/// <summary>
        /// Returns prefetch path elements with an empty filter, prefetching related entities of type 'FormGroupTableEntity' for this entity.
        /// </summary>
        /// <returns>
        /// PrefetchPathElement to be used in a Prefetch Path for retrieving related entities of type 'FormGroupTableEntity'
        /// </returns>
        /// <remarks>
        /// Can be used to define nested prefetch paths which allow to define further prefetch paths for the entities related to this entity (if collection).
        /// </remarks>
		public static IPrefetchPathElement2 PrefetchPathFormGroupTable
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FormGroupTableEntityFactory))), FormGroupEntity.Relations.FormGroupTableEntityUsingGroupTableId,(int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormGroupTableEntity, 0, null, null, null, null, "FormGroupTable", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#endregion


		#region Custom Properties

		/// <summary>
		/// Gets or sets the FormGroupId field. 
		/// </summary>
		/// <remarks>Mapped on  table field: "FormGroup"."FormGroupId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String FormGroupId
		{
			get { return (System.String)GetValue((int)FormGroupFieldIndex.FormGroupId, true); }
			set	{ SetValue((int)FormGroupFieldIndex.FormGroupId, value); }		
		}
		/// <summary>
		/// Gets or sets the FormId field. 
		/// </summary>
		/// <remarks>Mapped on  table field: "FormGroup"."FormId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FormId
		{
			get { return (System.String)GetValue((int)FormGroupFieldIndex.FormId, true); }
			set	{ SetValue((int)FormGroupFieldIndex.FormId, value); }		
		}
		/// <summary>
		/// Gets or sets the GroupingId field. 
		/// </summary>
		/// <remarks>Mapped on  table field: "FormGroup"."GroupingId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String GroupingId
		{
			get { return (System.String)GetValue((int)FormGroupFieldIndex.GroupingId, true); }
			set	{ SetValue((int)FormGroupFieldIndex.GroupingId, value); }		
		}
		/// <summary>
		/// Gets or sets the GroupTableId field. 
		/// </summary>
		/// <remarks>Mapped on  table field: "FormGroup"."GroupTableId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String GroupTableId
		{
			get { return (System.String)GetValue((int)FormGroupFieldIndex.GroupTableId, true); }
			set	{ SetValue((int)FormGroupFieldIndex.GroupTableId, value); }		
		}
		/// <summary>
		/// Gets or sets the Rowguid field. 
		/// </summary>
		/// <remarks>Mapped on  table field: "FormGroup"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FormGroupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FormGroupFieldIndex.Rowguid, value); }		
		}


		/// <summary>
		/// Gets or sets the related FormEntity instance.<br/><br/> Remarks: Don't Navigate during Framework deserialization. The framework will set it up correctly afterwards.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FormEntity Form
		{
			get
			{
				return _form;
			}
			set
			{
				// During deserialization the navigator is bypassed and only the sync is set up,
				// since the other side of the relation may not be restored yet.
				if(base.IsDeserializing)
				{
					SetupSyncForm(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the Form's FormGroups
					// collection, so both sides of the relation stay consistent.
					SetSingleRelatedEntityNavigator(value, "FormGroups", "Form", _form, true);
				}
			}
		}
		/// <summary>
		/// Gets or sets the related FormGroupTableEntity instance.<br/><br/> Remarks: Don't Navigate during Framework deserialization. The framework will set it up correctly afterwards.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FormGroupTableEntity FormGroupTable
		{
			get
			{
				return _formGroupTable;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncFormGroupTable(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FormGroups", "FormGroupTable", _formGroupTable, true);
				}
			}
		}

		#endregion

	
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Gets whether or not this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the entity, which is mapped real<br/><br/>Remarks: This property is required for projections on entities with TargetPerEntity hierarchies.</summary>
		/// <returns>The type of this entity as integer.</returns>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormGroupEntity; } }

		#region Custom Code

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

		/// <summary>Indicates validation status changed</summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary>Check if current data is valid.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change of state, so repeated validation with the
				// same outcome raises no notifications.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Validate current data</summary>
		public bool ValidateThis()
		{
			// Rules only add errors; a rule that now passes does not clear an error it set before,
			// so an entity stays invalid until the error is removed elsewhere.
			foreach (var kv in _validationRules)
			{
				var result = kv.Value();
				// A rule signals success with null or an empty string; any other text becomes the
				// error message for the field named by the rule's key.
				if (!string.IsNullOrEmpty(result))
				{
					// The change notification is raised after the error is stored so bound views
					// re-read the field and show the new message.
					this.SetEntityFieldError(kv.Key, result, false);
					this.OnPropertyChanged(kv.Key);
				}
			}

			// Validity is judged from the whole per-field error set, not only from the rules run
			// here, so an error set earlier through SetRelatedEntityFieldError also makes the
			// entity invalid. Null and empty both count as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

	    private void SetAuditFields()
	    {
	        // The user service is resolved from the service locator on every save, so one must be
	        // registered before any FormGroup is saved unless auditing is bypassed.
	        var authService = ServiceLocator.Current.GetInstance<IContextUserService>();

	        foreach (var fieldName in this.Fields.GetFieldNames())
	        {
	            // Created fields are written only while the entity is new, so later saves keep the
	            // original creator and creation time; Updated fields are written on every save.
	            if (IsNew)
	            {
	                // Fields are matched by name suffix, so any field whose name ends in
	                // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its
	                // prefix.
	                if (fieldName.EndsWith("CreatedBy"))
	                {
	                    // When the current user has no id, the By field keeps its existing value
	                    // instead of being cleared; the On fields are always stamped.
	                    if (authService.GetCurrentUser().UserId != null)
	                        Fields[fieldName].CurrentValue = authService.GetCurrentUser().UserId;
	                }
	                if (fieldName.EndsWith("CreatedOn"))
	                {
	                    // The time stamp is local server time from DateTime.Now, not UTC.
	                    Fields[fieldName].CurrentValue = DateTime.Now;
	                }
	            }

	            if (fieldName.EndsWith("UpdatedBy"))
	            {
	                if (authService.GetCurrentUser().UserId != null)
	                    Fields[fieldName].CurrentValue = authService.GetCurrentUser().UserId;
	            }
	            if (fieldName.EndsWith("UpdatedOn"))
	            {
	                Fields[fieldName].CurrentValue = DateTime.Now;
	            }

	        }

	    }

	    /// <summary>
	    /// When true, the save skips audit stamping altogether, so caller-supplied audit values are
	    /// kept; validation and key generation still run.
	    /// </summary>
	    public bool ByPassAutoAuditing { get; set; }
	  	protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            // Auditing runs after the base hook so that any state the base sets up before a save
            // is already in place.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

			// Validation runs after the audit fields are filled, so rules see the final
			// CreatedBy/UpdatedOn values. Any failure aborts the save by throwing, so no key is
			// generated and nothing reaches the database for an invalid entity.
			if (!ValidateThis())
			{
				// Each error is put on its own line after the fixed message, so the exception text
				// lists every failing field.
				var sbuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sbuilder.Append(Environment.NewLine);
						sbuilder.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, sbuilder.ToString()), this);
			}

			// Key generation is limited to new entities with a single string primary key that is
			// still null. Composite keys, non-string keys and keys the caller already set are left
			// untouched.
			if (this.IsNew)
			{
				// check if the PK field is a random data type so we know we need to generate a PK for it before save, if its not already set
				if (this.PrimaryKeyFields.Count == 1)
				{
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides per entity whether the standard identifier
                            // format applies; when it declines, the key stays null and the save
                            // goes on with it.
                            if (keyGen.IsEvraToStandardIdentifier(this))
                            {
                                var evraToId = keyGen.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = evraToId;
                            }
                        }
                    }
				}
			}


		}

		/// <summary>
		/// Public method that allows us to manually set an error on a given field programmatically
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets callers attach an error from outside the rule set; it persists until cleared
			// and makes the next ValidateThis report the entity as invalid.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}


		#region Nested Member Names Helper Class

        /// <summary>
        /// Subclass with only string constants which contain the member names of the entity
        /// </summary>
        public static class MemberNames
		{
			/// <summary>Member name Form</summary>
            public static readonly string Form = "Form";
			/// <summary>Member name FormGroupTable</summary>
            public static readonly string FormGroupTable = "FormGroupTable";
		}
		#endregion

		#endregion

		#endregion
    }
}
