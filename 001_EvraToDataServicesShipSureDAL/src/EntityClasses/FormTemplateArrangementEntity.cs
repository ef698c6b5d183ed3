///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.7
// Code is generated on: 2025-04-16 12:50:27
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
// Templates version: 
//////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;


using Microsoft.Practices.ServiceLocation;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'FormTemplateArrangement'.<br/><br/></summary>
	[Serializable]
	public class FormTemplateArrangementEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private FormEntity _form;
		private FormTemplateEntity _formTemplate;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Event Handlers
		#region Custom Event Handlers (reentrant)
		private bool _isValid;
		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
		    get { return _isValid; }
		    set
		    {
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

		public bool ValidateThis()
		{
            foreach (var validationRule in _validationRules)
			{
				string result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					this.OnPropertyChanged(validationRule.Key);

				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0; //If null - no validation rule is fired or existent
            //Note: This method intentionally doesn't call the base(for interface implementation) method because it rechecks all rules and we don't need it that way. 
			return IsValidEntity;
		}
        
		#endregion

		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is fetched. </summary>
		static FormTemplateArrangementEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FormTemplateArrangementEntity() : base("FormTemplateArrangementEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FormTemplateArrangementEntity(IEntityFields2 fields) : base("FormTemplateArrangementEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FormTemplateArrangementEntity</param>
		public FormTemplateArrangementEntity(IValidator validator) : base("FormTemplateArrangementEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="formTemplateArrangementId">PK value for FormTemplateArrangement which data should be fetched into this FormTemplateArrangement object</param>
		public FormTemplateArrangementEntity(System.String formTemplateArrangementId) : base("FormTemplateArrangementEntity")
		{
			InitClassEmpty(null, null);
			this.FormTemplateArrangementId = formTemplateArrangementId;
		}

		/// <summary> CTor</summary>
		/// <param name="formTemplateArrangementId">PK value for FormTemplateArrangement which data should be fetched into this FormTemplateArrangement object</param>
		/// <param name="validator">The custom validator object for this FormTemplateArrangementEntity</param>
		public FormTemplateArrangementEntity(System.String formTemplateArrangementId, IValidator validator) : base("FormTemplateArrangementEntity")
		{
			InitClassEmpty(validator, null);
			this.FormTemplateArrangementId = formTemplateArrangementId;
		}
		
		/// <summary> Private CTor, for (de)serialization </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FormTemplateArrangementEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
#if !CF
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._form = (FormEntity)info.GetValue("_form", typeof(FormEntity));
				if(this._form!=null)
				{
					this._form.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._formTemplate = (FormTemplateEntity)info.GetValue("_formTemplate", typeof(FormTemplateEntity));
				if(this._formTemplate!=null)
				{
					this._formTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorEnd
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
#endif
		}

		/// <summary>Performs the desync setup when a FK field changed which is related to a single entity. This method will execute the proper cleanups and setups so the entity can function for the related entity object referenced by the mapped field.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FormTemplateArrangementFieldIndex)fieldIndex)
			{
				case FormTemplateArrangementFieldIndex.FormId:
					DesetupSyncForm(true, false);
					break;
				case FormTemplateArrangementFieldIndex.TemplateId:
					DesetupSyncFormTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Form":
					this.Form = (FormEntity)entity;
					break;
				case "FormTemplate":
					this.FormTemplate = (FormTemplateEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field indicated.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Checks whether the relation collection contains the relation across which this entity is related to the passed in entity (which is of the type of this entity)</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Form":
					toReturn.Add(FormTemplateArrangementEntity.Relations.FormEntityUsingFormId);
					break;
				case "FormTemplate":
					toReturn.Add(FormTemplateArrangementEntity.Relations.FormTemplateEntityUsingTemplateId);
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks whether the relation is one way and the PK side is the current entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName) {
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Gets the related entity property based on the relatedEntity passed. This method is called from the SetRelatedEntity, for those situations where no descent to a subtype is needed.</summary>
		/// <param name="relatedEntity">Related entity to set the related data for</param>
		/// <param name="fieldName">Name of the field referenced</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Form":
					SetupSyncForm(relatedEntity);
					break;
				case "FormTemplate":
					SetupSyncFormTemplate(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property based on the relatedEntity passed. Unlike its counterpart, this method will not descend into subtypes.</summary>
		/// <param name="relatedEntity">Related entity to unset the related data for</param>
		/// <param name="fieldName">Name of the field referenced</param>
		/// <param name="signalRelatedEntityManyToOne">if true it signals the related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Form":
					DesetupSyncForm(false, true);
					break;
				case "FormTemplate":
					DesetupSyncFormTemplate(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines whether this entity has dependent Entities it has to save (save these entities first)</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Determines whether this entity has dependent Entities which also require this entity to be saved (save this entity first)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._form!=null)
			{
				toReturn.Add(this._form);
			}
			if(this._formTemplate!=null)
			{
				toReturn.Add(this._formTemplate);
			}
			return toReturn;
		}

		/// <summary>Collects all the entity collections they have declared as members in this instance and returns that to the caller</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Gets the member entity collection queues.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

		}
	
		/// <summary>Gets the member collections from the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END			
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_form", (!this.MarkedForDeletion?_form:null));
				info.AddValue("_formTemplate", (!this.MarkedForDeletion?_formTemplate:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfoEnd
				// __LLBLGENPRO_USER_CODE_REGION_END			
			}
			base.GetObjectData(info, context);
		}
#endif
		/// <summary>Returns an array with all relations for this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FormTemplateArrangementRelations().GetAllRelations();
		}

		/// <summary>Determines whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType 
		{ 
			get { return false;} 
		}
		/// <summary>Gets the type of the hierarchy this entity is in</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			get { return InheritanceHierarchyType.None;} 
		}

		/// <summary>The EntityType this entity represents. These values are the same as the ElementType values in the ORM.config file.</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormTemplateArrangementEntity; }
		}

		/// <summary>Gets the relation info for the specified FormEntity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoForm()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormFields.FormId, null, ComparisonOperator.Equal, this.FormId));

			return bucket;
		}
		/// <summary>Gets the relation info for the specified FormTemplateEntity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFormTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormTemplateFields.FormTemplateId, null, ComparisonOperator.Equal, this.TemplateId));

			return bucket;
		}

        /// <summary>Creates a new IEntityFactory2 instance which is set up to produce instances of entity classes which are related to this entity class.</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(FormTemplateArrangementEntityFactory));
        }
	
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormTemplateArrangementId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateOrder", fieldHashtable);
		}
		#endregion

        /// <summary>
        /// Initializes variables of this entity during construction.
        /// </summary>
        private void InitClassMembers()
        {
			PerformDependencyInjection();
            
			OnInitClassMembersComplete();
        }
		
		#region Related Entity Sync Setup
		/// <summary>Will desetup the sync logic for related entity property Form, as well as potentially removing itself from that entity's sync logic (poke 'back')</summary>
		/// <param name="signalRelatedEntity">If set to true, will call an update signaling method on related entity property Form</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncForm(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", StaticFormTemplateArrangementRelations.FormEntityUsingFormIdStatic, true, signalRelatedEntity, "FormTemplateArrangements", resetFKFields, new int[] { (int)FormTemplateArrangementFieldIndex.FormId } );		
			_form = null;
		}
		
		/// <summary>Will setup the sync logic for related entity property Form</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityFormType</param>
		private void SetupSyncForm(IEntityCore relatedEntity)
		{
			if(_form!=relatedEntity)
			{		
				DesetupSyncForm(true, true);
				_form = (FormEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", StaticFormTemplateArrangementRelations.FormEntityUsingFormIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are bubbled up from Form</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments (also containing the name of the property which changed.</param>
		private void OnFormPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Will desetup the sync logic for related entity property FormTemplate, as well as potentially removing itself from that entity's sync logic (poke 'back')</summary>
		/// <param name="signalRelatedEntity">If set to true, will call an update signaling method on related entity property FormTemplate</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFormTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _formTemplate, new PropertyChangedEventHandler( OnFormTemplatePropertyChanged ), "FormTemplate", StaticFormTemplateArrangementRelations.FormTemplateEntityUsingTemplateIdStatic, true, signalRelatedEntity, "FormTemplateArrangements", resetFKFields, new int[] { (int)FormTemplateArrangementFieldIndex.TemplateId } );		
			_formTemplate = null;
		}
		
		/// <summary>Will setup the sync logic for related entity property FormTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityFormTemplateType</param>
		private void SetupSyncFormTemplate(IEntityCore relatedEntity)
		{
			if(_formTemplate!=relatedEntity)
			{		
				DesetupSyncFormTemplate(true, true);
				_formTemplate = (FormTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _formTemplate, new PropertyChangedEventHandler( OnFormTemplatePropertyChanged ), "FormTemplate", StaticFormTemplateArrangementRelations.FormTemplateEntityUsingTemplateIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are bubbled up from FormTemplate</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments (also containing the name of the property which changed.</param>
		private void OnFormTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion

		#region Custom Entity code

		/// <summary>
		/// Gets the related entities of this entity, keyed by navigator name.
		/// </summary>
        protected override Dictionary<string, object> GetRelatedData()
		{	
			var data = new Dictionary<string, object>();
			
			data.Add("Form", _form);
			data.Add("FormTemplate", _formTemplate);
			
			return data;
		}
		
		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
            OnInitializing();
			this.Fields = fields ?? CreateFields();
            this.Validator = validator;
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_END
            OnInitialized();
		}	
		#endregion
		
		/// <summary> The relation object holding the relation between this entity and the FormEntity</summary>
		public static FormTemplateArrangementRelations Relations
		{
			get	{ return new FormTemplateArrangementRelations(); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FormEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathForm
		{ 
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FormEntityFactory)))), (IEntityRelation)GetRelationsForField("Form")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormTemplateArrangementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormEntity, 0, null, null, null, null, "Form", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FormTemplateEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFormTemplate
		{ 
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FormTemplateEntityFactory)))), (IEntityRelation)GetRelationsForField("FormTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormTemplateArrangementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormTemplateEntity, 0, null, null, null, null, "FormTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FormTemplateArrangementEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a dictionary of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> The custom properties for the fields of the type of this entity instance. </summary>
		[XmlIgnore, Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FormTemplateArrangementEntity.FieldsCustomProperties;}
		}

		/// <summary> The FormId property of the Entity FormTemplateArrangement<br/><br/></summary>
		
		public virtual System.String FormId
		{
			get { return (System.String)GetValue((int)FormTemplateArrangementFieldIndex.FormId, true); }
			set	{ SetValue((int)FormTemplateArrangementFieldIndex.FormId, value); }
		}
		/// <summary> The FormTemplateArrangementId property of the Entity FormTemplateArrangement<br/><br/></summary>
		
		public virtual System.String FormTemplateArrangementId
		{
			get { return (System.String)GetValue((int)FormTemplateArrangementFieldIndex.FormTemplateArrangementId, true); }
			set	{ SetValue((int)FormTemplateArrangementFieldIndex.FormTemplateArrangementId, value); }
		}
		/// <summary> The Rowguid property of the Entity FormTemplateArrangement<br/><br/></summary>
		
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FormTemplateArrangementFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FormTemplateArrangementFieldIndex.Rowguid, value); }
		}
		/// <summary> The TemplateId property of the Entity FormTemplateArrangement<br/><br/></summary>
		
		public virtual System.String TemplateId
		{
			get { return (System.String)GetValue((int)FormTemplateArrangementFieldIndex.TemplateId, true); }
			set	{ SetValue((int)FormTemplateArrangementFieldIndex.TemplateId, value); }
		}
		/// <summary> The TemplateOrder property of the Entity FormTemplateArrangement<br/><br/></summary>
		
		public virtual System.Byte TemplateOrder
		{
			get { return (System.Byte)GetValue((int)FormTemplateArrangementFieldIndex.TemplateOrder, true); }
			set	{ SetValue((int)FormTemplateArrangementFieldIndex.TemplateOrder, value); }
		}

		/// <summary> Gets / sets related entity of type 'FormEntity' which has to be set using a fetch action earlier. If a fetch is required, an error is thrown.<br/><br/></summary>
		[Browsable(false)]
		public virtual FormEntity Form
		{
			get	{ return _form; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncForm(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FormTemplateArrangements", "Form", _form, true); 
				}
			}
		}


		/// <summary> Gets / sets related entity of type 'FormTemplateEntity' which has to be set using a fetch action earlier. If a fetch is required, an error is thrown.<br/><br/></summary>
		[Browsable(false)]
		public virtual FormTemplateEntity FormTemplate
		{
			get	{ return _formTemplate; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFormTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FormTemplateArrangements", "FormTemplate", _formTemplate, true); 
				}
			}
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Included Code
		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

        public static class MemberNames
        {
            public static readonly string Form = "Form";
            public static readonly string FormTemplate = "FormTemplate";
        }

        private void SetAuditFields()
        {
            // THISISBYDESIGN
            // A call is made to a non-static service provider here because DI doesn't support static injection, 
            // see: https://martinfowler.com/articles/injection.html "Static injection"
            IContextUserService service = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var entityField in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (entityField.EndsWith("CreatedBy"))
                    {
                        if (service.GetCurrentUser().UserId != null)
                        {
                            this.Fields[entityField].CurrentValue = service.GetCurrentUser().UserId;
                        }
                    }

                    if (entityField.EndsWith("CreatedOn"))
                    {
                        this.Fields[entityField].CurrentValue = DateTime.Now;
                    }
                }

                if (entityField.EndsWith("UpdatedBy"))
                {
                    if (service.GetCurrentUser().UserId != null)
                    {
                        this.Fields[entityField].CurrentValue = service.GetCurrentUser().UserId;
                    }
                }

                if (entityField.EndsWith("UpdatedOn"))
                {
                    this.Fields[entityField].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// If this property is set to true, audit fields will not be set.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!this.ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }
            if (!this.ValidateThis())
            {
                StringBuilder errorMessage = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach(var fieldError in this.DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(fieldError.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
                    "Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
            }

            if (this.IsNew)
            {
                //Check if there is a single Primary Key on the entity
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        //Check if an existing value has not been set
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator stringGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (stringGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newPrimaryKeyValue = stringGenerator.GeneratePrimaryKey(this);

                                this.PrimaryKeyFields[0].CurrentValue = newPrimaryKeyValue;
                            }
                        }
                    }
                }
            }
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }


	}
}
