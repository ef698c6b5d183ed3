namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Text;
	using System.Xml.Serialization;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


	
	/// <summary>Entity class which represents the entity 'SEEMPComment'.<br/><br/></summary>
	[Serializable]
	public class SEEMPCommentEntity : CommonEntityBase
	{
		private SEEMPCategoryEntity _sEEMPCategory;
		private SEEMPHeaderEntity _sEEMPHeader;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static SEEMPCommentEntity()
		{
			// The custom property tables are static and are filled once per type, before the first
			// instance is built.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public SEEMPCommentEntity():base("SEEMPCommentEntity")
		{
			// Starts as a new entity with freshly created fields and no custom validator.
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields container.</param>
		public SEEMPCommentEntity(IEntityFields2 fields):base("SEEMPCommentEntity")
		{
			// The supplied fields object is used as the container as it is; new fields are created
			// only when it is null.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SEEMPCommentEntity</param>
		public SEEMPCommentEntity(IValidator validator):base("SEEMPCommentEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="spcId">PK value for SEEMPComment which data should be fetched into this SEEMPComment object</param>
		public SEEMPCommentEntity(System.String spcId):base("SEEMPCommentEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because InitClassEmpty replaces the Fields
			// container.
			this.SpcId = spcId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="spcId">PK value for SEEMPComment which data should be fetched into this SEEMPComment object</param>
		/// <param name="validator">The custom validator object for this SEEMPCommentEntity</param>
		public SEEMPCommentEntity(System.String spcId, IValidator validator):base("SEEMPCommentEntity")
		{
			InitClassEmpty(validator, null);
			// The key is set after initialization, because InitClassEmpty replaces the Fields
			// container.
			this.SpcId = spcId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SEEMPCommentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Validation rules are not carried through serialization, so a deserialized entity
			// starts with an empty rule set.
			this._validationRules = new Dictionary<string, Func<string>>();

			// Related entities are only read back when the serializer is not in Fast mode. This
			// check must match the one in GetObjectData, or the stream and the reader will
			// disagree about which values are present.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._sEEMPCategory = (SEEMPCategoryEntity)info.GetValue("_sEEMPCategory", typeof(SEEMPCategoryEntity));
				if(this._sEEMPCategory!=null)
				{
					// Event subscriptions are not restored by deserialization, so AfterSave is
					// hooked up again on each restored related entity.
					this._sEEMPCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._sEEMPHeader = (SEEMPHeaderEntity)info.GetValue("_sEEMPHeader", typeof(SEEMPHeaderEntity));
				if(this._sEEMPHeader!=null)
				{
					this._sEEMPHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs only after both related entities are restored, so the fixup sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		/// <summary>Performs the desync setup when a FK field has been set. For example, for an Order entity, when CustomerID is set, this method will create the 
		/// System.ComponentModel.PropertyChanged event handler Customer_PropertyChanged and will call PerformDesyncSetupRelatedEntity() with the Customer property 
		/// of the entity, the event handler, the field index of CustomerID, the fieldvalue of CustomerID, true.
		/// </summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is changed directly, the related entity no longer matches
			// it and is released. The FK fields are not reset (false), so the newly set key value
			// is kept.
			switch((SEEMPCommentFieldIndex)fieldIndex)
			{
				case SEEMPCommentFieldIndex.ScaId:
					DesetupSyncSEEMPCategory(true, false);
					break;
				case SEEMPCommentFieldIndex.SphId:
					DesetupSyncSEEMPHeader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is "Skip" the related entity is set to null.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the CLR target type indicated by propertyname</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SEEMPCategory":
					SEEMPCategory = (SEEMPCategoryEntity)entity;
					break;
				case "SEEMPHeader":
					SEEMPHeader = (SEEMPHeaderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection of relations for the field with the name specified by mapping the name to a relationname. Is a wrapper around
		/// the static GetRelationInfo routines available.</summary>
		/// <param name="fieldName">Name of the field for which the relations collection has to be retrieved.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return SEEMPCommentEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection of relations for the field with the name specified by mapping the name to a relationname. Is a wrapper around
		/// the static GetRelationInfo routines available.</summary>
		/// <param name="fieldName">Name of the field for which the relations collection has to be retrieved.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Each known navigator name maps to exactly one relation. Any other name returns an
			// empty collection, not an error.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "SEEMPCategory":
					relations.Add(SEEMPCommentEntity.Relations.SEEMPCategoryEntityUsingScaId);
					break;
				case "SEEMPHeader":
					relations.Add(SEEMPCommentEntity.Relations.SEEMPHeaderEntityUsingSphId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks whether the relations of the entity are violated, e.g. if the entity is new and is contained in any 1:1 or 0..1:1, it willl return false as it can't be
		/// contained in a new 1:1 related entity, which would violate the one-on-one relationship.</summary>
		/// <param name="propertyName">The property name to skip in the check.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsInWhichSkipCanBeUsed = 0;
			switch(propertyName)
			{
				default:
					// No relation of this entity allows the skip name, so the count stays 0 and
					// the result is decided entirely by the base class.
					return ( numberOfRelationsInWhichSkipCanBeUsed > 0 || base.CheckOneWayRelations(propertyName));
			}
		}

		/// <summary> Sets the related entity to the IEntity passed as parameter. fieldName contains the fieldname in this entity which targets the related entity. Custom event
		/// subscribe routines are added to the event handler and the entity is referenced.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field which is mapped onto the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SEEMPCategory":
					SetupSyncSEEMPCategory(relatedEntity);
					break;
				case "SEEMPHeader":
					SetupSyncSEEMPHeader(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the related entity, if set with the IEntity passed as parameter. After that it removes custom event
		/// subscribe routines are added to the event handler and the entity is dereferenced.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field which is mapped onto the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call the method on the related entity (if set) which will mark that entity as dirty. If false it won't do this.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SEEMPCategory":
					// Unlike the FK-change path above, unsetting the related entity also resets
					// ScaId. The comment then no longer points at the removed category.
					DesetupSyncSEEMPCategory(false, true);
					break;
				case "SEEMPHeader":
					DesetupSyncSEEMPHeader(false, true);
					break;
			}
		}

		/// <summary> Gets a list of all entities which are depending on us. This means: all other (related) entities we've got a relation with and which have a dependency
		/// through a foreign key defined in their source entity. This routine is used by DataAccessAdapter.UpdateDependantEntities. </summary>
		/// <returns>IEntity objects in a List, with related entities which are depending on us. UpdateDependantEntities will save all these entities first.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this comment through a foreign key, so there is nothing to save
			// after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary> Gets a list of all entities which we're depending upon. This means: all other (related) entities we've got a relation with and which have a dependency
		/// through a foreign key defined in our own entity. This routine is used by DataAccessAdapter.UpdateDependantEntities. </summary>
		/// <returns>IEntity objects in a List, with related entities which we're depending upon. UpdateDependantEntities will save all these entities first.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Category and header are returned here so that they are saved before this comment.
			// This lets their key values exist before ScaId and SphId are written.
			if(this._sEEMPCategory!=null)
			{
				toReturn.Add(this._sEEMPCategory);
			}
			if(this._sEEMPHeader!=null)
			{
				toReturn.Add(this._sEEMPHeader);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of the collections this type of entity maintains.</summary>
		/// <returns>A list of all the collections this type of entity maintains, as IEntityCollection objects.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The comment owns no child collections; it only points to its category and header.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// <remarks>It's called by the .NET runtime when the object should be serialized.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so a
				// deleted comment does not carry its category and header along with it.
				info.AddValue("_sEEMPCategory", (!this.MarkedForDeletion?_sEEMPCategory:null));
				info.AddValue("_sEEMPHeader", (!this.MarkedForDeletion?_sEEMPHeader:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the SEEMPCommentEntity as a list of IEntityRelation objects.</summary>
		protected override List<IEntityRelation> GetAllRelations() 
		{
			return new SEEMPCommentRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current ScaId value, so it follows the key field even when no
			// category object is loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SEEMPCategoryFields.ScaId, null, ComparisonOperator.Equal, this.ScaId));
			return bucket;
		}


		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current SphId value, so it follows the key field even when no
			// header object is loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SEEMPHeaderFields.SphId, null, ComparisonOperator.Equal, this.SphId));
			return bucket;
		}
	
		/// <summary>Creates a new IEntityFactory2 object for the concrete type of this instance.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SEEMPCommentEntityFactory));
		}

		/// <summary>Adds the member collections to the collection queue passed in for queued fetch.</summary>
		/// <param name="collectionsQueue">Reference of the queue to put the member collections on.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collection queue passed in for processing a queued fetch.</summary>
		/// <param name="collectionsQueue">Reference of the queue which is the source of collections to read from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has any member entity collections with children.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedMemberEntityCollections = false;
			return hasPopulatedMemberEntityCollections || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for queued fetch.</summary>
		/// <param name="collectionsQueue">Reference to the queue to use for population. The entity should add the member entity collections it owns to this queue</param>
		/// <param name="requiredQueue">Reference to the queue in which the information has to be set if the entity has to be preset in the queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a Queue of objects with the relatedData (e.g. entities) related to this entity.</summary>
		/// <returns>A Queue holding the related entities (and their related entities).</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both entries are always present, even when the related entity is null.
			toReturn.Add("SEEMPCategory", _sEEMPCategory);
			toReturn.Add("SEEMPHeader", _sEEMPHeader);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so any override of
			// OnInitClassMembersComplete can rely on injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		/// <summary> Initializes the Custom Property hashtables for use in the LLBLGenProEntityName.CustomPropertyName for each element in the 
		/// CustomProperties collection and for each field.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets an empty dictionary. A lookup by field name for any of these ten
			// fields finds an entry, although the entry has no properties in it.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScaId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpcComment", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpcCreatedBy", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpcCreatedOn", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpcDelete", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpcId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpcUpdatedBy", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpcUpdatedOn", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphId", fieldHashtable);

		}
		
		/// <summary>Removes the sync logic for member _sEEMPCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSEEMPCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler passed here must match the one used in setup, so that unsubscribing
			// removes it. The field is cleared afterwards, even when no category was set.
			base.PerformDesetupSyncRelatedEntity( _sEEMPCategory, new PropertyChangedEventHandler( OnSEEMPCategoryPropertyChanged ), "SEEMPCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPCommentRelations.SEEMPCategoryEntityUsingScaIdStatic, true, signalRelatedEntity, "SEEMPComments", resetFKFields, new int[] { (int)SEEMPCommentFieldIndex.ScaId } );		
			_sEEMPCategory = null;
		}

		/// <summary>setups the sync logic for member _sEEMPCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSEEMPCategory(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Without this early return, the desetup
			// below would reset ScaId and then set it back.
			if(_sEEMPCategory==relatedEntity)
			{
				return;
			}		
			// The previous category is unhooked, and ScaId is reset, before the new one is
			// attached. This stops a comment from ever listening to two categories.
			DesetupSyncSEEMPCategory(true, true);
			_sEEMPCategory = (SEEMPCategoryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _sEEMPCategory, new PropertyChangedEventHandler( OnSEEMPCategoryPropertyChanged ), "SEEMPCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPCommentRelations.SEEMPCategoryEntityUsingScaIdStatic, true, new string[] {  } );
		}
		

		/// <summary>Handles property value changes on _sEEMPCategory</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnSEEMPCategoryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of the category needs handling here, so the handler exists only to be
			// hooked up and unhooked by the sync logic.
			switch(e.PropertyName)
			{
				default:
					break;
			}	// switch
		}

		/// <summary>Removes the sync logic for member _sEEMPHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSEEMPHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler passed here must match the one used in setup, so that unsubscribing
			// removes it. The field is cleared afterwards, even when no header was set.
			base.PerformDesetupSyncRelatedEntity( _sEEMPHeader, new PropertyChangedEventHandler( OnSEEMPHeaderPropertyChanged ), "SEEMPHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPCommentRelations.SEEMPHeaderEntityUsingSphIdStatic, true, signalRelatedEntity, "SEEMPComments", resetFKFields, new int[] { (int)SEEMPCommentFieldIndex.SphId } );		
			_sEEMPHeader = null;
		}

		/// <summary>setups the sync logic for member _sEEMPHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSEEMPHeader(IEntityCore relatedEntity)
		{
			// Assigning the same header instance again is a no-op. Without this early return, the
			// desetup below would reset SphId and then set it back.
			if(_sEEMPHeader==relatedEntity)
			{
				return;
			}		
			// The previous header is unhooked, and SphId is reset, before the new one is attached.
			DesetupSyncSEEMPHeader(true, true);
			_sEEMPHeader = (SEEMPHeaderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _sEEMPHeader, new PropertyChangedEventHandler( OnSEEMPHeaderPropertyChanged ), "SEEMPHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPCommentRelations.SEEMPHeaderEntityUsingSphIdStatic, true, new string[] {  } );
		}
		

		/// <summary>Handles property value changes on _sEEMPHeader</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnSEEMPHeaderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of the header needs handling here, so the handler exists only to be
			// hooked up and unhooked by the sync logic.
			switch(e.PropertyName)
			{
				default:
					break;
			}	// switch
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields object to set in the entity after initialization. Can be null</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A null fields argument creates a new empty field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static SEEMPCommentRelations Relations
		{
			// A new relations object is built on every access, so callers should not hold onto it
			// expecting shared state.
			get { return new SEEMPCommentRelations(); }
		}
		#endregion


		#region Included Code
		//This event is raised when the validation state of the entity changes
		public event EventHandler ValidationChanged;

		private bool _isValid;

		//Default to false for ability to toggle an initial change of state
		public bool IsValidEntity 
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on a real change. Because the flag starts as false,
				// the first successful validation raises it once.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}

		}
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				// A rule passes by returning null or an empty string. Any other text is recorded
				// as that field's error.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// The property change is raised so that bound UI re-reads the error for that
					// field.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from every field error currently recorded, not only from the
			// rules just run. An error set earlier through SetRelatedEntityFieldError therefore
			// also fails the entity. Nothing here clears old errors.
			IsValidEntity =  base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save. A locator with
			// no registration for it stops the save at this point.
			var c = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{
				// Fields are matched by name suffix. For this entity that means SpcCreatedBy,
				// SpcCreatedOn, SpcUpdatedBy and SpcUpdatedOn.
				if (this.IsNew)
				{
					// Created values are written only on insert. An update leaves the original
					// creator and time unchanged.
					if (field.EndsWith("CreatedBy"))
					{

						// A null user id leaves the field at its current value instead of
						// overwriting it with null.
						if (c.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = c.GetCurrentUser().UserId;
					}

					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}

				//Audit these fields for every update
				if (field.EndsWith("UpdatedBy"))
				{

					// A null user id leaves the field at its current value instead of overwriting
					// it with null.
					if (c.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = c.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;

			}
		}

		public bool ByPassAutoAuditing
		{
			get;
			set;
		}

		/// <summary>
		/// The order matters here. Audit values are stamped first, so validation rules see them.
		/// Validation runs next, so an invalid entity throws before any key is generated.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With auditing bypassed, the created and updated fields keep whatever the caller put
			// in them. Validation and key generation still run.
			if(!ByPassAutoAuditing)
				SetAuditFields();

			//We need to ensure that the object is valid before we decide to persist it no matter what framework we are using (WCF or other vertical slices)
			if (!ValidateThis())
			{
				var validationErrors = new StringBuilder();
				// If the error dictionary is null, the exception is still thrown, with only the
				// fixed message.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(item.Value);
					}

				}
				// Each field error is placed on its own line after the fixed message. The entity
				// itself goes with the exception, so callers can read its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
										+ Environment.NewLine + validationErrors.ToString(), this);
			}

			// Autogenerate Primary Key (string types)
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var idgen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator may decline this entity. In that case SpcId stays null
							// and the save goes ahead without a generated key.
							if (idgen.IsEvraToStandardIdentifier(this))
							{
								var genId = idgen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = genId;
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Using this method, is a helper method for the UX layer to identify exact error details upon a validation exception
		/// Useful for identifying a particular field/aspect which has a validation error, so that the UX application can set focus etc 
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error stays recorded on the entity. The next ValidateThis call, including the
			// one made before saving, will therefore report the entity as invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);

		}

		#endregion

		/// <summary>Member name definitions for parallel (simultaneous) fetches. </summary>
		public static class MemberNames
		{
			/// <summary>Member name SEEMPCategory.</summary>
			public static readonly string SEEMPCategory = "SEEMPCategory";
			/// <summary>Member name SEEMPHeader.</summary>
			public static readonly string SEEMPHeader = "SEEMPHeader";
		}


		#region Custom Property Hashtables for Persistence Framework
		/// <summary>Returns the hashtable with custom properties for this entity-type.</summary>
		/// <value>The custom properties.</value>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Returns the hashtable with the field custom properties for this entity-type.</summary>
		/// <value>The fields custom properties.</value>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		#endregion


		#region Custom Attributes

		/// <summary>The custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}
	
		/// <summary>The custom properties for the fields of this entity type</summary>
		/// <value></value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		#endregion

		#region Custom Property Hashtables for Prefetch Path Elements

		/// <summary>Prefetch Path Element, used in a hierarchical prefetch path for prefetching this type of entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathSEEMPCategory
		{
			// Index 0 is valid because GetRelationsForField always returns exactly one relation
			// for "SEEMPCategory". Renaming that case would break this prefetch path.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("SEEMPCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPCategoryEntity, 0, null, null, null, null, "SEEMPCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Prefetch Path Element, used in a hierarchical prefetch path for prefetching this type of entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathSEEMPHeader
		{
			// Index 0 is valid because GetRelationsForField always returns exactly one relation
			// for "SEEMPHeader". Renaming that case would break this prefetch path.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("SEEMPHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPHeaderEntity, 0, null, null, null, null, "SEEMPHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		#endregion


		#region Property Definition

	/// <summary>Property to wrap Field list InnerIndex '0'. <br/>Table field: 'SEEMPComment.rowguid'<br/>Mapped on physical table: 'SEEMPComment'. Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.</summary>
	/// <remarks>Mapped on target database: EvraTo, table: 'SEEMPComment'. Column description: </remarks>
	/// <value>The matching Field Property object</value>
	public virtual System.Guid Rowguid
	{
		get { return (System.Guid)GetValue((int)SEEMPCommentFieldIndex.Rowguid, true); }
		set { SetValue((int)SEEMPCommentFieldIndex.Rowguid, value); }
	}

	/// <summary>Property to wrap Field list InnerIndex '1'. <br/>Table field: 'SEEMPComment.ScaId'<br/>Mapped on physical table: 'SEEMPComment'. Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</summary>
	/// <remarks>Mapped on target database: EvraTo, table: 'SEEMPComment'. Column description: </remarks>
	/// <value>The matching Field Property object</value>
	public virtual System.String ScaId
	{
		get { return (System.String)GetValue((int)SEEMPCommentFieldIndex.ScaId, true); }
		set { SetValue((int)SEEMPCommentFieldIndex.ScaId, value); }
	}

	/// <summary>Property to wrap Field list InnerIndex '2'. <br/>Table field: 'SEEMPComment.SpcComment'<br/>Mapped on physical table: 'SEEMPComment'. Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1073741823.</summary>
	/// <remarks>Mapped on target database: EvraTo, table: 'SEEMPComment'. Column description: Specific comment related to SEEMP open item record</remarks>
	/// <value>The matching Field Property object</value>
	public virtual System.String SpcComment
	{
		get { return (System.String)GetValue((int)SEEMPCommentFieldIndex.SpcComment, true); }
		set { SetValue((int)SEEMPCommentFieldIndex.SpcComment, value); }
	}

	/// <summary>Property to wrap Field list InnerIndex '3'. <br/>Table field: 'SEEMPComment.SpcCreatedBy'<br/>Mapped on physical table: 'SEEMPComment'. Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</summary>
	/// <remarks>Mapped on target database: EvraTo, table: 'SEEMPComment'. Column description: </remarks>
	/// <value>The matching Field Property object</value>
	public virtual System.String SpcCreatedBy
	{
		get { return (System.String)GetValue((int)SEEMPCommentFieldIndex.SpcCreatedBy, true); }
		set { SetValue((int)SEEMPCommentFieldIndex.SpcCreatedBy, value); }
	}

	/// <summary>Property to wrap Field list InnerIndex '4'. <br/>Table field: 'SEEMPComment.SpcCreatedOn'<br/>Mapped on physical table: 'SEEMPComment'. Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</summary>
	/// <remarks>Mapped on target database: EvraTo, table: 'SEEMPComment'. Column description: </remarks>
	/// <value>The matching Field Property object</value>
	public virtual System.DateTime SpcCreatedOn
	{
		get { return (System.DateTime)GetValue((int)SEEMPCommentFieldIndex.SpcCreatedOn, true); }
		set { SetValue((int)SEEMPCommentFieldIndex.SpcCreatedOn, value); }
	}

	/// <summary>Property to wrap Field list InnerIndex '5'. <br/>Table field: 'SEEMPComment.SpcDelete'<br/>Mapped on physical table: 'SEEMPComment'. Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</summary>
	/// <remarks>Mapped on target database: EvraTo, table: 'SEEMPComment'. Column description: Logical flag for deleting (0) undeleting(1) record</remarks>
	/// <value>The matching Field Property object</value>
	public virtual System.Boolean SpcDelete
	{
		get { return (System.Boolean)GetValue((int)SEEMPCommentFieldIndex.SpcDelete, true); }
		set { SetValue((int)SEEMPCommentFieldIndex.SpcDelete, value); }
	}

	/// <summary>Property to wrap Field list InnerIndex '6'. <br/>Table field: 'SEEMPComment.SpcId'<br/>Mapped on physical table: 'SEEMPComment'. Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</summary>
	/// <remarks>Mapped on target database: EvraTo, table: 'SEEMPComment'. Column description: </remarks>
	/// <value>The matching Field Property object</value>
	public virtual System.String SpcId
	{
		get { return (System.String)GetValue((int)SEEMPCommentFieldIndex.SpcId, true); }
		set { SetValue((int)SEEMPCommentFieldIndex.SpcId, value); }
	}

	/// <summary>Property to wrap Field list InnerIndex '7'. <br/>Table field: 'SEEMPComment.SpcUpdatedBy'<br/>Mapped on physical table: 'SEEMPComment'. Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</summary>
	/// <remarks>Mapped on target database: EvraTo, table: 'SEEMPComment'. Column description: </remarks>
	/// <value>The matching Field Property object</value>
	public virtual System.String SpcUpdatedBy
	{
		get { return (System.String)GetValue((int)SEEMPCommentFieldIndex.SpcUpdatedBy, true); }
		set { SetValue((int)SEEMPCommentFieldIndex.SpcUpdatedBy, value); }
	}

	/// <summary>Property to wrap Field list InnerIndex '8'. <br/>Table field: 'SEEMPComment.SpcUpdatedOn'<br/>Mapped on physical table: 'SEEMPComment'. Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</summary>
	/// <remarks>Mapped on target database: EvraTo, table: 'SEEMPComment'. Column description: </remarks>
	/// <value>The matching Field Property object</value>
	public virtual System.DateTime SpcUpdatedOn
	{
		get { return (System.DateTime)GetValue((int)SEEMPCommentFieldIndex.SpcUpdatedOn, true); }
		set { SetValue((int)SEEMPCommentFieldIndex.SpcUpdatedOn, value); }
	}

	/// <summary>Property to wrap Field list InnerIndex '9'. <br/>Table field: 'SEEMPComment.SphId'<br/>Mapped on physical table: 'SEEMPComment'. Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</summary>
	/// <remarks>Mapped on target database: EvraTo, table: 'SEEMPComment'. Column description: </remarks>
	/// <value>The matching Field Property object</value>
	public virtual System.String SphId
	{
		get { return (System.String)GetValue((int)SEEMPCommentFieldIndex.SphId, true); }
		set { SetValue((int)SEEMPCommentFieldIndex.SphId, value); }
	}
	/// <summary>Gets / sets related entity of type 'SEEMPCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
	[Browsable(false)]
	public virtual SEEMPCategoryEntity SEEMPCategory
	{
		get
		{
			return _sEEMPCategory;
		}
		set
		{
			// During deserialization the sync is set up directly. Otherwise the navigator is used,
			// which also keeps the category's "SEEMPComments" collection in step with this
			// comment.
			if(this.IsDeserializing)
			{
				SetupSyncSEEMPCategory(value);
			}
			else
			{
				// The true argument marks this as the many-to-one side: the comment holds the key,
				// and the category holds the collection.
				SetSingleRelatedEntityNavigator(value, "SEEMPComments", "SEEMPCategory", _sEEMPCategory, true);
			}
		}
	}
	
	/// <summary>Gets / sets related entity of type 'SEEMPHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
	[Browsable(false)]
	public virtual SEEMPHeaderEntity SEEMPHeader
	{
		get
		{
			return _sEEMPHeader;
		}
		set
		{
			// During deserialization the sync is set up directly. Otherwise the navigator is used,
			// which also keeps the header's "SEEMPComments" collection in step with this comment.
			if(this.IsDeserializing)
			{
				SetupSyncSEEMPHeader(value);
			}
			else
			{
				// The true argument marks this as the many-to-one side: the comment holds the key,
				// and the header holds the collection.
				SetSingleRelatedEntityNavigator(value, "SEEMPComments", "SEEMPHeader", _sEEMPHeader, true);
			}
		}
	}
	/// <summary>Returns the hierarchy type of this entity, which is hierarchytype 'None' because this entity has no subtype and isn't one.</summary>
	protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
	{
		get { return InheritanceHierarchyType.None;}
	}

	/// <summary>Returns true if this entity is a subtype</summary>
	protected override bool LLBLGenProIsSubType
	{
		get { return false; }
	}
	/// <summary>Returns the hierarchy as a tree struct with entity values</summary>
	[Browsable(false), XmlIgnore]
	protected override int LLBLGenProEntityTypeValue
	{
		get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPCommentEntity; }
	}

		#endregion
		
		#region Custom Code

	/// <summary>Called when the entity has been initialized</summary>
	protected override void OnInitialized()
	{
		base.OnInitialized();
	}
	
		#endregion
	}
}
