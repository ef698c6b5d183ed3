using System;
using System.Data;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FormTemplateControl'.<br/><br/></summary>
	[Serializable]
	public class FormTemplateControlEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EntityCollection<FormTemplateControlsContentEntity> _formTemplateControlsContents;
		private FormTemplateEntity _formTemplate;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static FormTemplateControlEntity()
		{
			// Runs once per type, before any instance exists, so the static property tables are
			// shared by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="FormTemplateControlEntity"/> class.</summary>
		public FormTemplateControlEntity():base("FormTemplateControlEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="FormTemplateControlEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FormTemplateControlEntity(IEntityFields2 fields):base("FormTemplateControlEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="FormTemplateControlEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this FormTemplateControlEntity</param>
		public FormTemplateControlEntity(IValidator validator):base("FormTemplateControlEntity")
		{
			InitClassEmpty(validator, null);
        }



		/// <summary>Initializes a new instance of the <see cref="FormTemplateControlEntity"/> class.</summary>
		/// <param name="formTemplateControlId">PK value for FormTemplateControl which data should be fetched into this FormTemplateControl object</param>
		public FormTemplateControlEntity(System.String formTemplateControlId):base("FormTemplateControlEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value on a new, empty entity; loading the row is left to the
			// caller.
			this.FormTemplateControlId = formTemplateControlId;
		}

		/// <summary>Initializes a new instance of the <see cref="FormTemplateControlEntity"/> class.</summary>
		/// <param name="formTemplateControlId">PK value for FormTemplateControl which data should be fetched into this FormTemplateControl object</param>
		/// <param name="validator">The custom validator object for this FormTemplateControlEntity</param>
		public FormTemplateControlEntity(System.String formTemplateControlId, IValidator validator):base("FormTemplateControlEntity")
		{
			InitClassEmpty(validator, null);
			this.FormTemplateControlId = formTemplateControlId;
		}

		/// <summary> Protected constructor, for deserialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected FormTemplateControlEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Validation rules are not serialized, so a deserialized instance starts with an empty
			// rule set.
			this._validationRules = new Dictionary<string, Func<string>>();
            // With Fast serialization the related template and content collection are not written
            // here; the collection then travels through the member-collection queue methods
            // further down instead.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_formTemplateControlsContents = (EntityCollection<FormTemplateControlsContentEntity>)info.GetValue("_formTemplateControlsContents", typeof(EntityCollection<FormTemplateControlsContentEntity>));
				_formTemplate = (FormTemplateEntity)info.GetValue("_formTemplate", typeof(FormTemplateEntity));
				if(_formTemplate!=null)
				{
					// Event subscriptions are not carried through serialization, so the AfterSave
					// handler on the restored template has to be attached again here.
					_formTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}






		/// <summary> This method will perform the additional desync actions when a field of the
		/// entity is set which is a foreign key field, for a relation in which the entity
		/// represented by this entity is the 'PK side'. This method will desynchronize
		/// 1:1 related entities based on the foreign key value for the current related entity.
		/// This method is called from within SetNewFieldValue(), after a value set.</summary>
		/// <param name="fieldIndex">the fieldindex of the field which is now set to a different value. If none
		/// of the fields was changed to invoke this call, specify -1.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FormTemplateControlFieldIndex)fieldIndex)
			{
				case FormTemplateControlFieldIndex.FormTemplateId:
					// A new FormTemplateId value no longer matches the referenced template object,
					// so that reference is dropped. The just-set FK field is not reset, and the
					// template is told to remove this control.
					DesetupSyncFormTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary> This method sets the property value identified by propertyName on this entity to the value of
		/// the IEntityCore instance passed.</summary>
		/// <param name="propertyName">property identifying the name of the property to use for setting the related entity</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by teh entity fetch logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FormTemplate":
					this.FormTemplate = (FormTemplateEntity)entity;
					break;
				case "FormTemplateControlsContents":
					this.FormTemplateControlsContents.Add((FormTemplateControlsContentEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> This method returns a valid RelationCollection object for each of the field names passed in
		/// <i>fieldNames</i> which does not represent a field relation but rather a direct relation between entities.</summary>
		/// <returns>Filled RelationCollection with the relations belonging to the fields passed in <i>fieldNames</i>.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FormTemplateControlEntity.GetRelationsForField(fieldName);
		}
	
		/// <summary>Returns all the <see cref="RelationCollection"/> instances for a fieldname</summary>
		/// <param name="fieldName">Name of the field to fetch the <see cref="RelationCollection"/> instances for. </param>
		/// <returns>Filled collection with RelationCollection instances.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FormTemplate":
					toReturn.Add(Relations.FormTemplateEntityUsingFormTemplateId);
					break;
				case "FormTemplateControlsContents":
					toReturn.Add(Relations.FormTemplateControlsContentEntityUsingFormTemplateControlId);
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns true if the specific relation can be marked as one way relation. Check for PK/FK fields is performed in the relation property.</summary>
		/// <param name="propertyName">Name of the property which represents the navigator for the relation</param>
		/// <returns>true if the relation navigator property can be marked as one way relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the answer comes from the base
					// alone.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> This method will set the passed in parameter, which has to be of type IEntityCore, to a member which
		/// is defined by the fieldname passed in. Returns true when successful, otherwise false.</summary>
		/// <param name="relatedEntity">IEntityCore based object to set as a related entity</param>
		/// <param name="fieldName">Name of the field which points to the entity, defined by the passed in IEntityCore, which hold's foreign key fields.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FormTemplate":
					SetupSyncFormTemplate(relatedEntity);
					break;
				case "FormTemplateControlsContents":
					this.FormTemplateControlsContents.Add((FormTemplateControlsContentEntity)relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field which points to the entity which hold's foreign key fields.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FormTemplate":
					// Unsetting the template from the related side also clears the FormTemplateId
					// FK field, but does not call back into the template, which started the
					// removal.
					DesetupSyncFormTemplate(false, true);
					break;
				case "FormTemplateControlsContents":
					this.PerformRelatedEntityRemoval(this.FormTemplateControlsContents, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>Removes the sync logic for member _formTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related Entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFormTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _formTemplate, new PropertyChangedEventHandler( OnFormTemplatePropertyChanged ), "FormTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormTemplateControlRelations.FormTemplateEntityUsingFormTemplateIdStatic, true, signalRelatedEntity, "FormTemplateControls", resetFKFields, new int[] { (int)FormTemplateControlFieldIndex.FormTemplateId } );
			_formTemplate = null;
		}



		/// <summary> Setups the sync logic for member _formTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFormTemplate(IEntityCore relatedEntity)
		{
			if(_formTemplate!=relatedEntity)
			{
				// The old template is detached first, with FK reset and back-signal, so it stops
				// holding this control before the new one is attached. The identity check above
				// skips this work when the same instance is assigned again.
				DesetupSyncFormTemplate(true, true);
				_formTemplate = (FormTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _formTemplate, new PropertyChangedEventHandler( OnFormTemplatePropertyChanged ), "FormTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormTemplateControlRelations.FormTemplateEntityUsingFormTemplateIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler which will be called when the related entity signals the PropertyChanged event.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		/// <remarks>Used by deserialization process</remarks>
		private void OnFormTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				// No template property changes are acted on; the handler exists so sync setup and
				// teardown have a handler to attach and detach.
				default:
					break;
			}
		}


		/// <summary>Collects all IEntity based objects referenced by this entity which are depending on this entity and have to be saved before this entity. This means e.g. in a n:1 relation this method
		/// will return the instance pointed to by that relation.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Nothing is reported as needing to be saved before this entity.
			return toReturn;
		}

		/// <summary>Collects all IEntity based objects referenced by this entity which are depending on this entity and have to be saved after this entity. This means e.g. in a 1:n relation this method
		/// will return the collections with related entities, and in a 1:1 relation the instance pointing to this instance.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_formTemplate!=null)
			{
				toReturn.Add(_formTemplate);
			}

			return toReturn;
		}

		/// <summary>Collects all IEntityCollection based objects referenced by this entity. These are e.g. 1:n and m:n related entities. 
		/// CAUTION: When this entity references an entity with a self-referencing m:n and both ends (PKSide and FKSide) aren't the same (so not a 1:1 self referencing relation) it can happen that you get two
		/// different collections with entities which represent the same data in the database. This is an inherent problem of m:n relations when the entity is self referencing. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The getter creates the collection if needed, so the returned list always holds one
			// non-null collection.
			toReturn.Add(FormTemplateControlsContents);
			return toReturn;
		}




		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty content collection, or any collection on an entity marked for deletion,
				// is written as null. The lazy getter of FormTemplateControlsContents recreates an
				// empty collection on first access after deserialization.
				info.AddValue("_formTemplateControlsContents", ((_formTemplateControlsContents!=null) && (_formTemplateControlsContents.Count>0) && !this.MarkedForDeletion)?_formTemplateControlsContents:null);
				// A parent template is not serialized along with an entity marked for deletion.
				info.AddValue("_formTemplate", (!this.MarkedForDeletion?_formTemplate:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <inheritdoc />
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FormTemplateControlRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'FormTemplateControlsContent' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFormTemplateControlsContents()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters contents by this control's key; if the key is still null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormTemplateControlsContentFields.FormTemplateControlId, null, ComparisonOperator.Equal, this.FormTemplateControlId));
			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FormTemplate' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFormTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters templates by the FK value currently on this control.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormTemplateFields.FormTemplateId, null, ComparisonOperator.Equal, this.FormTemplateId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FormTemplateControlEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue: base collections first, then this one. Any
			// added collection must sit at the same position in all three methods.
			collectionsQueue.Enqueue(this._formTemplateControlsContents);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Relies on the base having already dequeued its own collections, so the next item is
			// this entity's content collection.
			this._formTemplateControlsContents = (EntityCollection<FormTemplateControlsContentEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null collection counts as populated even when it holds no items.
			toReturn |= (this._formTemplateControlsContents != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes exactly one flag from requiredQueue for this collection. True creates an empty
			// collection; false leaves the slot null so the queue positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FormTemplateControlsContentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormTemplateControlsContentEntityFactory))) : null);
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an entry, even an empty one, so lookups by field name find a
			// table.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColumnIndex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColumnSpan", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormTemplateControlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormTemplateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Isdeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Label", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowIndex", fieldHashtable);
		}
		#endregion

		/// <summary>Method which initializes all members which are used for the new entity / or refetching a deleted entity.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FormTemplateControlEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Without supplied fields a fresh, empty field set is created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Included Code

		#endregion

		#region Custom Entity Validation

		public event EventHandler ValidationChanged;
		/// <summary>
		/// Gets if entity is valid for saving operation to database.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				// ValidationChanged fires only on an actual change of the flag, not on every
				// assignment.
				if (this._isValid != value)
				{
					this._isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				// Each rule is keyed by field name. It returns null or empty to pass, otherwise
				// the message that is stored as that field's error.
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(item.Key, result, false);
					// The notification lets bound UI pick up the new field error.
					base.OnPropertyChanged(item.Key);
				}
			}

			// The entity is valid only when no field errors remain at all. Errors are never
			// cleared in this method, so errors from earlier runs or from
			// SetRelatedEntityFieldError still count.
			this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return this.IsValidEntity;
		}

		private void SetAuditFields()
        {
			var cols = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created* fields are stamped only for new entities; Updated* fields are stamped
				// on every save.
				if (this.IsNew) 
				{
					if (fieldName.EndsWith("CreatedBy"))
                    { 
						// A null user id leaves the existing CreatedBy value untouched rather than
						// clearing it.
						if( cols.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = cols.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
                    {
						// Timestamps use local server time from DateTime.Now, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;					
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
                {
					// As with CreatedBy, a null user id keeps the stored UpdatedBy value.
					if (cols.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = cols.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
                {
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips audit stamping entirely; validation and key
		/// generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// For any reason if user needs to over ride this method instead of model behaviour, he needs to call this event as 
		/// base.OnBeforeEntitySave();
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters: audit fields are stamped before validation so rules see them, and
			// validation runs before key generation so an invalid entity never gets a key
			// assigned.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
				SetAuditFields();

			if(!this.ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				// The per-field error map may be null even when ValidateThis returned false; the
				// message is then built without details.
				if (this.DataErrorInfoErrorsPerField != null) 
				{ 
				foreach (var item in this.DataErrorInfoErrorsPerField)
				{
					sb.Append(System.Environment.NewLine);
					sb.Append(item.Value);
				}
				}
				// Each field error goes on its own line after the heading, so the message reads
				// like "...errors - \n\nName is required".
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sb.ToString(), this);
			}
			if (this.IsNew)
			{
				// A key is generated only for a new entity with a single string primary key still
				// unset, and only when the generator accepts this entity as using the standard
				// identifier. Otherwise an existing or caller-supplied key is kept.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator pk = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (pk.IsEvraToStandardIdentifier(this))
							{
								string pkString = pk.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pkString;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets an error for a field managed as part of Related Entity.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error stays on the field until cleared elsewhere, and it makes the next
			// ValidateThis return false.
			base.SetEntityFieldError(fieldname, result, false);
			base.OnPropertyChanged(fieldname);
		}

		#endregion

		#region Custom Entity Functions
	    #endregion

		#region Included Code

		#endregion

	    #region Custom Attributes

        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return FormTemplateControlEntity.CustomProperties; }
        }

        /// <summary>Returns the hashtable with the field custom properties for this entity</summary>
        public static Dictionary<string, Dictionary<string,string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }

        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, Dictionary<string,string>> FieldsCustomPropertiesOfType
        {
            get { return FormTemplateControlEntity.FieldsCustomProperties; }
        }
		#endregion




		#region Class Property Declarations

        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FormTemplateControlRelations Relations
		{
			// Each access returns a new relations object.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FormTemplateControlRelations(); }
		}

		/// <summary>Returns the hashtable with the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Represents the prefetch path element to fetch a set of related FormTemplateControlsContentEntity instances (as a collection) based on relation 'FormTemplateControlsContent_'</summary>
		public static IPrefetchPathElement2 PrefetchPathFormTemplateControlsContents
		{
			get
			{
				var entityFactoryToUse = (FormTemplateControlsContentEntityFactory)EntityFactoryCache2.GetEntityFactory(typeof(FormTemplateControlsContentEntityFactory));
                // 1024 matches LLBLGenProEntityTypeValue of this entity; the path fetches the
                // one-to-many content rows through the first relation for that field.
                return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<FormTemplateControlsContentEntity>(entityFactoryToUse), (IEntityRelation)GetRelationsForField("FormTemplateControlsContents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormTemplateControlEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormTemplateControlsContentEntity, 0, null, null, null, null, "FormTemplateControlsContents", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Represents the prefetch path element to fetch a single related FormTemplateEntity instance based on relation 'FormTemplate'</summary>
		public static IPrefetchPathElement2 PrefetchPathFormTemplate
		{
			get
			{
				var entityFactoryToUse = (FormTemplateEntityFactory)EntityFactoryCache2.GetEntityFactory(typeof(FormTemplateEntityFactory));
                // Uses the first relation registered for "FormTemplate", the FK relation on
                // FormTemplateId.
                return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(entityFactoryToUse), (IEntityRelation)GetRelationsForField("FormTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormTemplateControlEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormTemplateEntity, 0, null, null, null, null, "FormTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The ColumnIndex property of the Entity FormTemplateControl<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormTemplateControl"."ColumnIndex".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Int32 ColumnIndex
		{
			// Nullable column, but the property is a non-nullable Int32; reading goes through the
			// framework's GetValue for the default of a null column.
			get { return (System.Int32)GetValue((int)FormTemplateControlFieldIndex.ColumnIndex, true); }
			set	{ SetValue((int)FormTemplateControlFieldIndex.ColumnIndex, value); }
		}

		/// <summary>The ColumnSpan property of the Entity FormTemplateControl<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormTemplateControl"."ColumnSpan".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Int32 ColumnSpan
		{
			get { return (System.Int32)GetValue((int)FormTemplateControlFieldIndex.ColumnSpan, true); }
			set	{ SetValue((int)FormTemplateControlFieldIndex.ColumnSpan, value); }
		}

		/// <summary>The FormTemplateControlId property of the Entity FormTemplateControl<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormTemplateControl"."FormTemplateControlId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String FormTemplateControlId
		{
			get { return (System.String)GetValue((int)FormTemplateControlFieldIndex.FormTemplateControlId, true); }
			set	{ SetValue((int)FormTemplateControlFieldIndex.FormTemplateControlId, value); }
		}

		/// <summary>The FormTemplateId property of the Entity FormTemplateControl<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormTemplateControl"."FormTemplateId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FormTemplateId
		{
			get { return (System.String)GetValue((int)FormTemplateControlFieldIndex.FormTemplateId, true); }
			set	{ SetValue((int)FormTemplateControlFieldIndex.FormTemplateId, value); }
		}

		/// <summary>The Isdeleted property of the Entity FormTemplateControl<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormTemplateControl"."Isdeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Boolean Isdeleted
		{
			get { return (System.Boolean)GetValue((int)FormTemplateControlFieldIndex.Isdeleted, true); }
			set	{ SetValue((int)FormTemplateControlFieldIndex.Isdeleted, value); }
		}

		/// <summary>The IsRequired property of the Entity FormTemplateControl<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormTemplateControl"."IsRequired".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Boolean IsRequired
		{
			get { return (System.Boolean)GetValue((int)FormTemplateControlFieldIndex.IsRequired, true); }
			set	{ SetValue((int)FormTemplateControlFieldIndex.IsRequired, value); }
		}

		/// <summary>The Label property of the Entity FormTemplateControl<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormTemplateControl"."Label".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 512.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Label
		{
			get { return (System.String)GetValue((int)FormTemplateControlFieldIndex.Label, true); }
			set	{ SetValue((int)FormTemplateControlFieldIndex.Label, value); }
		}

		/// <summary>The Name property of the Entity FormTemplateControl<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormTemplateControl"."Name".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)FormTemplateControlFieldIndex.Name, true); }
			set	{ SetValue((int)FormTemplateControlFieldIndex.Name, value); }
		}

		/// <summary>The Rowguid property of the Entity FormTemplateControl<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormTemplateControl"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FormTemplateControlFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FormTemplateControlFieldIndex.Rowguid, value); }
		}

		/// <summary>The RowIndex property of the Entity FormTemplateControl<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormTemplateControl"."RowIndex".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Int32 RowIndex
		{
			get { return (System.Int32)GetValue((int)FormTemplateControlFieldIndex.RowIndex, true); }
			set	{ SetValue((int)FormTemplateControlFieldIndex.RowIndex, value); }
		}

		/// <summary> Gets / sets related entity of type 'FormTemplateControlsContentEntity' which has a 1:n relation with this entity (there can be more of them related to this entity)
		/// Container for typecasting proxies to FormTemplateControlsContentEntity.<br/><br/>This collection will be lazy loaded on first request. If the requested collection has allready been (lazy) loaded this fetch will be skipped.</summary>
		[TypeContainedAttribute(typeof(FormTemplateControlsContentEntity))]
		public virtual EntityCollection<FormTemplateControlsContentEntity> FormTemplateControlsContents
		{
			// The collection is created on first access and kept in the field, so later calls
			// return the same instance.
			get { return GetOrCreateEntityCollection<FormTemplateControlsContentEntity, FormTemplateControlsContentEntityFactory>("FormTemplateControl", true, false, ref _formTemplateControlsContents); }
		}

		/// <summary> Gets / sets related entity of type 'FormTemplateEntity' which has a 1:n relation with this entity (there can be more of them related to this entity)
		/// . This entity will always hold only one instance of type FormTemplateEntity</summary>
		[Browsable(false)]
		public virtual FormTemplateEntity FormTemplate
		{
			get	{ return _formTemplate; }
			set
			{
				// While deserializing, sync is wired up directly and the navigator logic is
				// bypassed, so the related template is not signalled again for data it already
				// holds.
				if(this.IsDeserializing)
				{
					SetupSyncFormTemplate(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides consistent: it adds
					// this control to the template's "FormTemplateControls" collection and sets
					// the FK.
					SetSingleRelatedEntityNavigator(value, "FormTemplateControls", "FormTemplate", _formTemplate, true);
				}
			}
		}

	    /// <summary>Gets the type of the hierarchy this entity is in. </summary>
	    protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
	    {
		    get {return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
	    }

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormTemplateControlEntity;}
		}

		/// <summary> RelatedData property for the XMLSerializer. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both entries are always present, possibly with null values, for the XML serializer.
			toReturn.Add("FormTemplate", _formTemplate);
			toReturn.Add("FormTemplateControlsContents", _formTemplateControlsContents);
			return toReturn;
		}

		#endregion
		
		#region Custom Property onInitialized override

		/// <summary> Extensibility method through which the custom property initialization on an entity instance level can be performed</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

        /// <summary>
        /// Navigator names as used in the relation switches above; they must stay in step with
        /// those string cases.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string FormTemplate = "FormTemplate";
            public static readonly string FormTemplateControlsContents = "FormTemplateControlsContents";
        }
	}
}
