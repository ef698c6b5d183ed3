using System;
using System.ComponentModel;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'FormCategorisation'.<br/><br/></summary>
	[global::System.Serializable]
	public class FormCategorisationEntity : 
		CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private FormEntity _form;
		private FormCategoryEntity _formCategory;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Form</summary>
			public static readonly string Form = "Form";
			/// <summary>Member name FormCategory</summary>
			public static readonly string FormCategory = "FormCategory";
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{

			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Static Init</summary>
		static FormCategorisationEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		public FormCategorisationEntity() : base("FormCategorisationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FormCategorisationEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("FormCategorisationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The custom validator object for this FormCategorisationEntity</param>
		public FormCategorisationEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("FormCategorisationEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes the class for loading the entity with specific PK.</summary>
		/// <param name="formCategorisationId">PK value for FormCategorisation which data should be fetched into this FormCategorisation object by a LoadEntity() call.</param>
		public FormCategorisationEntity(string formCategorisationId) : base("FormCategorisationEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set, and no data is loaded. A separate fetch fills the remaining
			// fields.
			this.FormCategorisationId = formCategorisationId;
		}

		/// <summary> Initializes the class for loading the entity with specific PK.</summary>
		/// <param name="formCategorisationId">PK value for FormCategorisation which data should be fetched into this FormCategorisation object by a LoadEntity() call.</param>
		/// <param name="validator">The custom validator object for this FormCategorisationEntity</param>
		public FormCategorisationEntity(string formCategorisationId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("FormCategorisationEntity")
		{
			InitClassEmpty(validator, null);
			this.FormCategorisationId = formCategorisationId;
		}

		#region Constructors for supporting Serialization using ISerializable

		/// <summary> Serialization constructor</summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected FormCategorisationEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The readonly field initializer does not run when the object is deserialized, so the
			// rule map is recreated here. Without this line it would be null and ValidateThis
			// would throw.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			// Related entities are written into the stream only when serialization optimization is
			// not Fast, so they are read back only under the same condition. GetObjectData follows
			// the same rule.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_form = (FormEntity)info.GetValue("_form", typeof(FormEntity));
				if(_form!=null)
				{
					// The related entity is hooked back to this entity's save handler, because
					// event subscriptions are not carried through serialization.
					_form.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_formCategory = (FormCategoryEntity)info.GetValue("_formCategory", typeof(FormCategoryEntity));
				if(_formCategory!=null)
				{
					_formCategory.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				// Field metadata is restored only after both related entities have been read back.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END		
			}
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field has changed. A function is injected so the field can be read in a typesafe manner.</summary>
		/// <param name="fieldIndex">Field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field directly detaches the cached related entity, whose key
			// no longer matches. The FK value is kept, because resetFKFields is false.
			switch((FormCategorisationFieldIndex)fieldIndex)
			{
				case FormCategorisationFieldIndex.FormCategoryId:
					DesetupSyncFormCategory(true, false);
					break;
				case FormCategorisationFieldIndex.FormId:
					DesetupSyncForm(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set the related entity property to.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Form":
					this.Form = (FormEntity)entity;
					break;
				case "FormCategory":
					this.FormCategory = (FormCategoryEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations object for the specified field, as long as it is a relation field</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FormCategorisationEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relation object for the specific field, or empty if not a valid field</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection rather than an error.
			var relations=new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Form":
					relations.Add(Relations.FormEntityUsingFormId);
					break;
				case "FormCategory":
					relations.Add(Relations.FormCategoryEntityUsingFormCategoryId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks the one way relations. Returns true if it's ok, false if the check fails</summary>
		/// <param name="propertyName">Optional. Name of the property, if given then only the relation for that property is checked.</param>
		/// <returns>true if ok, false if check fails</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundInconsistenRelations = 0;

			switch(propertyName)
			{
				case null:
					// No one-way relations exist here, so the local count is always zero and the
					// outcome rests entirely on the base class.
					return (numberOfFoundInconsistenRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity for the field specified to the entity passed in.</summary>
		/// <param name="relatedEntity">The entity to set the related entity property to.</param>
		/// <param name="fieldName">Name of the field</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Form":
					SetupSyncForm(relatedEntity);
					break;
				case "FormCategory":
					SetupSyncFormCategory(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity for the field specified.</summary>
		/// <param name="relatedEntity">The entity to unset the related entity property on.</param>
		/// <param name="fieldName">Name of the field</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call the method on the related entity otherwise it will not.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Form":
					// Here the related side triggered the unset, so it is not signalled back. The
					// FK field is reset so it no longer points at the removed entity.
					DesetupSyncForm(false, true);
					break;
				case "FormCategory":
					DesetupSyncFormCategory(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities depending on the current entity.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Form and FormCategory are returned here because both are on the primary-key side of
			// their relations. The persistence logic saves them before this entity, whose foreign
			// keys depend on their keys.
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_form!=null)
			{
				toReturn.Add(_form);
			}
			if(_formCategory!=null)
			{
				toReturn.Add(_formCategory);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all Member Entity Collections (Collections which are not referenced by navigators).</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
		#region Serialization /Deserialization
		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectDataPreProcessCode
				// __LLBLGENPRO_USER_CODE_REGION_END		
				info.AddValue("_form", MarkedForDeletion?null:_form);
				// An entity marked for deletion serializes its related entities as null, so the
				// receiving side does not rebuild those links.
				info.AddValue("_formCategory", MarkedForDeletion?null:_formCategory);
			}

			base.GetObjectData(info, context);
		}
		#endregion

		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoForm()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Builds a filter that fetches the Form whose key equals this entity's FormId. A null
			// FormId compares against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormFields.FormId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.FormId));
			return bucket;
		}

		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFormCategory()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Builds a filter that fetches the FormCategory whose key equals this entity's
			// FormCategoryId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormCategoryFields.FormCategoryId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.FormCategoryId));
			return bucket;
		}

		/// <summary>Returns all relations of this entity</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FormCategorisationRelations().GetAllRelations();
		}
	
		/// <summary>Gets the entity factory for this entity type.</summary>
		/// <returns>The factory which creates FormCategorisationEntity instances</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FormCategorisationEntityFactory));
		}
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() {
			// Runs once from the static constructor. The per-field maps start empty, and adding
			// the same field name twice would throw.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormCategorisationId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormCategoryId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		/// <summary>Adds the ToMany related entities of this entity to the collectionsQueue, which aren't already in there. This method is used during deep fetches.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the ToMany related entities of this entity from the collectionsQueue. This method is used during deep fetches.</summary>
		/// <param name="collectionsQueue">The collections queue with fetch results in it.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks whether this entity has populated member entity collections. This method is used during deep fetches</summary>
		/// <returns>true if a member entity collection is populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue with the related entities for this entity. This method is used during deep fetches</summary>
		/// <param name="collectionsQueue"></param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		#region Custom Methods

		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Form", _form);
			toReturn.Add("FormCategory", _formCategory);
			return toReturn;
		}

		/// <summary>Sets the sync logic for member _form</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's OnSetRelatedEntity</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields</param>
		private void DesetupSyncForm(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormCategorisationRelations.FormEntityUsingFormIdStatic, true, signalRelatedEntity, "FormCategorisations", resetFKFields, new int[]{ (int)FormCategorisationFieldIndex.FormId } );
			// Detaching always clears the cached reference, even when no Form was set.
			_form = null;
		}

		/// <summary>setups the sync logic for member _form</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncForm(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the entity already held does nothing. Otherwise the previous Form is
			// detached first, with signalling and FK reset, so the old entity never keeps this one
			// in its FormCategorisations collection.
			if(_form!=relatedEntity)
			{		
				 DesetupSyncForm(true, true);
				_form = (FormEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormCategorisationRelations.FormEntityUsingFormIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events on  _form</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnFormPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Sets the sync logic for member _formCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's OnSetRelatedEntity</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields</param>
		private void DesetupSyncFormCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _formCategory, new PropertyChangedEventHandler( OnFormCategoryPropertyChanged ), "FormCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormCategorisationRelations.FormCategoryEntityUsingFormCategoryIdStatic, true, signalRelatedEntity, "FormCategorisations", resetFKFields, new int[]{ (int)FormCategorisationFieldIndex.FormCategoryId } );
			_formCategory = null;
		}

		/// <summary>setups the sync logic for member _formCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFormCategory(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_formCategory!=relatedEntity)
			{		
				 // Detaches the previous FormCategory before attaching the new one, following the
				 // same order as SetupSyncForm.
				 DesetupSyncFormCategory(true, true);
				_formCategory = (FormCategoryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _formCategory, new PropertyChangedEventHandler( OnFormCategoryPropertyChanged ), "FormCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormCategorisationRelations.FormCategoryEntityUsingFormCategoryIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events on  _formCategory</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnFormCategoryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Fields are created before the validator and members are set.
			// PerformDependencyInjection in InitClassMembers therefore runs against a fully
			// fielded entity.
			OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END		
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
		#endregion
		
		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FormCategorisationRelations Relations
		{
			// Returns a new relations object on each access, so the same instance is never shared
			// between callers.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FormCategorisationRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Form' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathForm
		{
			get
			{
				// Index 0 assumes GetRelationsForField returns the Form relation. A renamed member
				// name would make this throw.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FormEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Form")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormCategorisationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormEntity, 0, null, null, null, null, "Form", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FormCategory' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFormCategory
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FormCategoryEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FormCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormCategorisationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormCategoryEntity, 0, null, null, null, null, "FormCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The FormCategorisationId property of the Entity FormCategorisation</summary>
		public virtual System.String FormCategorisationId
		{
			get { return (System.String)GetValue((int)FormCategorisationFieldIndex.FormCategorisationId, true); }
			set	{ SetValue((int)FormCategorisationFieldIndex.FormCategorisationId, value); }
		}

		/// <summary>The FormCategoryId property of the Entity FormCategorisation</summary>
		public virtual System.String FormCategoryId
		{
			get { return (System.String)GetValue((int)FormCategorisationFieldIndex.FormCategoryId, true); }
			set	{ SetValue((int)FormCategorisationFieldIndex.FormCategoryId, value); }
		}

		/// <summary>The FormId property of the Entity FormCategorisation</summary>
		public virtual System.String FormId
		{
			get { return (System.String)GetValue((int)FormCategorisationFieldIndex.FormId, true); }
			set	{ SetValue((int)FormCategorisationFieldIndex.FormId, value); }
		}

		/// <summary>The Rowguid property of the Entity FormCategorisation</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FormCategorisationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FormCategorisationFieldIndex.Rowguid, value); }
		}
		
		/// <summary>Gets / sets the related entity of type 'FormEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual FormEntity Form
		{
			get { return _form; }
			set
			{
				// During deserialization the sync is wired up directly, because the full navigator
				// logic would try to update the related entity's collection while the object graph
				// is still incomplete.
				if(this.IsDeserializing)
				{
					SetupSyncForm(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FormCategorisations", "Form", _form, true); 
				}
			}
		}
		
		/// <summary>Gets / sets the related entity of type 'FormCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual FormCategoryEntity FormCategory
		{
			get { return _formCategory; }
			set
			{
				// Uses the same deserialization rule as the Form setter.
				if(this.IsDeserializing)
				{
					SetupSyncFormCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FormCategorisations", "FormCategory", _formCategory, true); 
				}
			}
		}
	
		#endregion
	
		#region LLBLGenProEntityCore Property Definitions
		/// <summary>Gets the inheritance hierarchy type.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}
		/// <summary> Gets if this entity is a subtype </summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary> Gets the type of the entity, as an enum value of type EvraTo.DataServices.ShipSure.DAL.EntityType</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormCategorisationEntity; } }
		#endregion
		
		#region Custom Event Handler Code
		/// <summary>
		/// Called when [initialized].
		/// </summary>
		protected override void OnInitialized()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

			// __LLBLGENPRO_USER_CODE_REGION_END
			
			base.OnInitialized();
		}

		#endregion
		
		#region Included code

		#endregion

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the validity value actually flips. Assigning
				// the same value again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule and records a field error for each one that returns a
		/// non-empty message. The result is true only when no field errors remain at all, whichever
		/// source recorded them. With no rules registered, the result depends only on existing
		/// errors.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var error = validationRule.Value();
				if (!string.IsNullOrEmpty(error))
				{
					SetEntityFieldError(validationRule.Key, error, false);
					// Raising the property change makes bound UI controls re-read the error for
					// that field.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// A null error map counts as valid, the same as an empty one.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		/// <summary>
		/// Audit fields are matched by name suffix across all of this entity's fields, so any field
		/// whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is written, whatever
		/// prefix it carries.
		/// </summary>
		void SetAuditFields()
		{
			// The current-user service is resolved through the global service locator, so a
			// container must be configured before any save. Without one, this throws before the
			// entity reaches the database.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
			foreach (string fld in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new. Updated fields are
				// written on every save, including the first one.
				if (IsNew)
				{
					if (fld.EndsWith("CreatedBy"))
					{
						// A null user id leaves the CreatedBy field unchanged rather than clearing
						// it. The same rule applies to UpdatedBy below.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fld].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fld.EndsWith("CreatedOn"))
					{
						// Timestamps use local server time from DateTime.Now, not UTC.
						Fields[fld].CurrentValue = DateTime.Now;
					}

				}

				if (fld.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fld].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fld.EndsWith("UpdatedOn"))
				{
					Fields[fld].CurrentValue = DateTime.Now;
				}

			}
		}

		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Save hook order matters: audit fields are stamped first, then validation runs, then the
		/// key is generated. A validation failure throws before any key is assigned, so a rejected
		/// new entity keeps a null key and can be saved again after the errors are corrected.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true leaves every CreatedBy, CreatedOn, UpdatedBy and
			// UpdatedOn field exactly as the caller set it.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// ValidateThis only adds errors and never clears them. An error recorded by an earlier
			// call or through SetRelatedEntityFieldError therefore keeps blocking the save until
			// the base class clears that field's error.
			if (!ValidateThis())
			{
					var messages = new System.Text.StringBuilder();
				// Every field error is placed on its own line after the fixed message. With two
				// errors, "A" and "B", the text ends with the header, a newline, a newline and
				// "A", then a newline and "B".
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						messages.Append(Environment.NewLine);
						messages.Append(error.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messages, this);
			}

			// A key is generated only for a new entity that has exactly one primary key field,
			// typed as string and still null. An empty string counts as a value and is left alone,
			// and composite or non-string keys are never filled.
			if (IsNew)
			{
				// Update PK 

				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
								.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator is asked first whether this entity follows its
							// identifier scheme. When it does not, the key stays null and the save
							// continues without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets code outside the entity attach an error to a field, and notifies listeners the same
		/// way ValidateThis does. The error then blocks the next save until it is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);

		}
		/// <summary>
		/// Custom properties which may be added to this instance of this entity class using SetEntityProperty(). Don't use manually, only
		/// using SetEntityProperty() 
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return FormCategorisationEntity.CustomProperties;}
		}
		
		/// <summary>
		/// Custom properties which may be added to this instance of this entity class using SetEntityFieldProperty(). Don't use manually, only
		/// using SetEntityFieldProperty() 
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties 
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>
		/// Custom properties which may be added to this instance of this entity class using SetEntityFieldProperty(). Don't use manually, only
		/// using SetEntityFieldProperty() 
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return FormCategorisationEntity.FieldsCustomProperties;}
		}
		
		/// <summary>
		/// Custom Properties collection which stores all the SetEntityProperty() values 
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties 
		{
			get { return _customProperties;}
		}
	}
}
