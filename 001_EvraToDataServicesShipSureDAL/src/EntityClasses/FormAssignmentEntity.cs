using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FormAssignment'.<br/><br/>
	/// </summary>
	[Serializable]
	public class FormAssignmentEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormDataEntity> _formDatas;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormGridLayoutEntity> _formGridLayouts;
		private FormEntity _form;
		private FormParentTableEntity _formParentTable;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>
		/// Validation rules for FormAssignmentEntity.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		#region Class Constructors
		/// <summary>
		/// Fills the per-type custom property tables once, before any instance exists. Every field
		/// gets an empty table, so lookups by these field names succeed and return no entries.
		/// </summary>
		static FormAssignmentEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>
		/// Default constructor.
		/// </summary>
		public FormAssignmentEntity()
			: base("FormAssignmentEntity")
		{
			// Used for a new entity. CreateFields supplies fresh fields when none are passed in.
			this.InitClassEmpty(null, null);
		}

		/// <summary>
		/// Constructor which initializes the entity with the fields passed in. 
		/// </summary>
		/// <param name="fields">Fields object.</param>
		public FormAssignmentEntity(IEntityFields2 fields)
			: base("FormAssignmentEntity")
		{
			// Passed-in fields are used as they are, so a fields object populated by a fetch keeps
			// its values.
			this.InitClassEmpty(null, fields);
		}


		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this FormAssignmentEntity</param>
		public FormAssignmentEntity(IValidator validator)
			: base("FormAssignmentEntity")
		{
			this.InitClassEmpty(validator, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="formAssignmentId">PK value for FormAssignment which data should be fetched into this FormAssignment object</param>
		public FormAssignmentEntity(System.String formAssignmentId) : base("FormAssignmentEntity")
		{
			// This only assigns the key on an otherwise empty entity. A fetch by key still has to
			// be run separately.
			InitClassEmpty(null, null);
			this.FormAssignmentId = formAssignmentId;
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="formAssignmentId">PK value for FormAssignment which data should be fetched into this FormAssignment object</param>
		/// <param name="validator">The custom validator object for this FormAssignmentEntity</param>
		public FormAssignmentEntity(System.String formAssignmentId, IValidator validator) : base("FormAssignmentEntity")
		{
			InitClassEmpty(validator, null);
			this.FormAssignmentId = formAssignmentId;
		}

		/// <summary>Protected constructor, for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FormAssignmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Gives the deserialized instance its own empty rule set; rules are not carried
			// through serialization.
			this._validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization these members are not written by GetObjectData, so reading
			// them here would fail. The two branches must stay symmetric.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._formDatas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormDataEntity>)info.GetValue("_formDatas", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormDataEntity>));
				this._formGridLayouts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormGridLayoutEntity>)info.GetValue("_formGridLayouts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormGridLayoutEntity>));
				this._form = (FormEntity)info.GetValue("_form", typeof(FormEntity));
				// Deserialized related entities need the AfterSave handler attached again, because
				// event subscriptions are not serialized.
				if(this._form!=null)
				{
					this._form.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._formParentTable = (FormParentTableEntity)info.GetValue("_formParentTable", typeof(FormParentTableEntity));
				if(this._formParentTable!=null)
				{
					this._formParentTable.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary> Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed FK value detaches the matching related entity without resetting FK fields,
			// so the newly assigned id is preserved.
			switch((FormAssignmentFieldIndex)fieldIndex)
			{
				case FormAssignmentFieldIndex.FormId:
					DesetupSyncForm(true, false);
					break;
				case FormAssignmentFieldIndex.ParentTableId:
					DesetupSyncFormParentTable(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>
		/// Sets the related entity property to the entity specified. For example, if propertyName is "Customer", entity will be casts to CustomerEntity and assigned to the Customer property.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMSetupException">When propertyName is unknown.</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Unlike SetRelatedEntity, an unknown name is passed to OnSetRelatedEntityProperty
			// instead of being ignored. For the two collections, the entity is added instead of
			// replacing them.
			switch(propertyName)
			{
				case "Form":
					this.Form = (FormEntity)entity;
					break;
				case "FormParentTable":
					this.FormParentTable = (FormParentTableEntity)entity;
					break;
				case "FormDatas":
					this.FormDatas.Add((FormDataEntity)entity);
					break;
				case "FormGridLayouts":
					this.FormGridLayouts.Add((FormGridLayoutEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>
		/// Gets the relations that belong to the field specified by the parameter fieldName, as an IRelationCollection instance. Is a single step from this element.
		/// </summary>
		/// <param name="fieldName">Name of the field which FK field represents. Is short hand for invoking GetSingleRelationsForFKField().</param>
		/// <returns>IRelationCollection instance with related relations, which are all single step from this element</returns>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryConstructionException">When fieldName is unknown.</exception>
		/// <remarks>Convenience method.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FormAssignmentEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Determines whether the this entity has got one-way relationship for the propertyname specified</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true/false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the answer for a null name comes from
			// the base class alone.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the entity to the related property specified (by name). Used internally, but can be used outside as well, although it's very uncommon to do so.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field which maps onto the foreign key.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown field names are silently ignored here.
			switch(fieldName)
			{
				case "Form":
					SetupSyncForm(relatedEntity);
					break;
				case "FormParentTable":
					SetupSyncFormParentTable(relatedEntity);
					break;
				case "FormDatas":
					this.FormDatas.Add((FormDataEntity)relatedEntity);
					break;
				case "FormGridLayouts":
					this.FormGridLayouts.Add((FormGridLayoutEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the passed in entity isn't related to this entity, null or not of the right type, this method throws an exception. </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity, or to disjoin a set was just related to us.</param>
		/// <param name="fieldName">Name of field which maps onto the foreign key.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMSetupException">When passed in entity isn't related to this entity.</exception>
		/// <remarks> Used internally by SetRelatedEntity</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unlike the FK-change path, this resets the FK field too, so unsetting Form also
			// clears FormId.
			switch(fieldName)
			{
				case "Form":
					DesetupSyncForm(false, true);
					break;
				case "FormParentTable":
					DesetupSyncFormParentTable(false, true);
					break;
				case "FormDatas":
					this.PerformRelatedEntityRemoval(this.FormDatas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FormGridLayouts":
					this.PerformRelatedEntityRemoval(this.FormGridLayouts, relatedEntity, signalRelatedEntityManyToOne);
					break;
			default:
					break;
			}
		}

		/// <summary> Collects all involved entities which should be persisted prior to this entity. </summary>
		/// <returns>List with entities to save first.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entities are returned for saving ahead of this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Collects all involved entities which are depending on the PK of this entity. </summary>
		/// <returns>List with entities to save first.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Form and FormParentTable are returned here, so the save logic treats them as related
			// entities on this side of the graph. Null references are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_form!=null)
			{
				toReturn.Add(_form);
			}
			if(_formParentTable!=null)
			{
				toReturn.Add(_formParentTable);
			}

			return toReturn;
		}

		/// <summary> Gets all the entity collections which are stored as member variable of this entity, and are directly related to this entity, and returns them
		/// in the list. Recurses into sub-entity collections.</summary>
		/// <returns>List with member entity collections, which are directly related to this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FormDatas);
			toReturn.Add(this.FormGridLayouts);
			return toReturn;
		}
		#region Custom Serialization code
		/// <summary>Gets the info.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The keys written here must match those read in the deserialization constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is sent as null to keep the payload small, and nothing
				// related is sent for an entity marked for deletion. After a round trip, FormDatas
				// is recreated empty on first access.
				info.AddValue("_formDatas", ((this._formDatas!=null) && ((this._formDatas.Count > 0) && !this.MarkedForDeletion)?this._formDatas:null));
				info.AddValue("_formGridLayouts", ((this._formGridLayouts!=null) && ((this._formGridLayouts.Count > 0) && !this.MarkedForDeletion)?this._formGridLayouts:null));
				info.AddValue("_form", (!this.MarkedForDeletion?this._form:null));
				info.AddValue("_formParentTable", (!this.MarkedForDeletion?this._formParentTable:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns the list of all relations this entity has. Not recursive</summary>
		/// <returns>IEntityRelation[] with all the relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FormAssignmentRelations().GetAllRelations();
		}
		#endregion

		#region Custom Persistence Code
		/// <summary>Retrieves the contained collection object which represents the one-to-many relation to 'FormData'</summary>
		/// <returns>RelationPredicateBucket instance which contains the predicate expressions and relations to this relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFormDatas()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the current FormAssignmentId. On a new entity whose key has not been generated
			// yet, the predicate compares against null and matches no FormData rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormDataFields.AssignmentId, null, ComparisonOperator.Equal, this.FormAssignmentId));
			return bucket;
		}

		/// <summary>Retrieves the contained collection object which represents the one-to-many relation to 'FormGridLayout'</summary>
		/// <returns>RelationPredicateBucket instance which contains the predicate expressions and relations to this relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFormGridLayouts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormGridLayoutFields.AssignmentId, null, ComparisonOperator.Equal, this.FormAssignmentId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'FormEntity', using a relation of type 'n:1'</summary>
		/// <returns>RelationPredicateBucket instance which contains the predicate expressions and relations to this relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoForm()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Built from the current FormId value. Call it after FormId is set, or the bucket
			// filters on a stale or null id.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormFields.FormId, null, ComparisonOperator.Equal, this.FormId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'FormParentTableEntity', using a relation of type 'n:1'</summary>
		/// <returns>RelationPredicateBucket instance which contains the predicate expressions and relations to this relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFormParentTable()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The ParentTableId of this row is matched against FormParentId on the parent table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormParentTableFields.FormParentId, null, ComparisonOperator.Equal, this.ParentTableId));
			return bucket;
		}
		
		/// <summary>CreateEntityFactory factory to use. This method is called in InitClassEmpty, and has to return the factory to use for this object.</summary>
		/// <returns>IEntityFactory to use for this type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FormAssignmentEntityFactory));
		}

		/// <summary> Adds the member collections queue (list) passed in the collectionsQueue objects passed in.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: base
			// collections first, then FormDatas, then FormGridLayouts.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._formDatas);
			collectionsQueue.Enqueue(this._formGridLayouts);
		}
		
		/// <summary> Gets from the collectionsQueue the member collections queue (list). The object are enqueued in the same order as they're dequeued.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Casts assume the queue was filled in the order of AddToMemberEntityCollectionsQueue.
			// Swapping the two lines assigns the wrong collection or throws InvalidCastException.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._formDatas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormDataEntity>)collectionsQueue.Dequeue();
			this._formGridLayouts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormGridLayoutEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Determines whether this instance has populated member entity collections.
		/// </summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This counts a collection that exists but is empty as populated. Only a null member
			// counts as absent.
			bool toReturn=false;
			toReturn |= this._formDatas != null;
			toReturn |= this._formGridLayouts != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>
		/// Creates the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each Dequeue from requiredQueue consumes one flag per collection in the same fixed
			// order. A false flag leaves that member null rather than empty.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FormDataEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormGridLayoutEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FormGridLayoutEntityFactory))) : null);
		}

		/// <summary>Collects the related data for the current instance and adds this data in the dictionary passed in</summary>
		/// <returns>A dictionary that is 'loaded' and which contains the data of the related entities, which are referenced by this instance.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Form", this._form);
			toReturn.Add("FormParentTable", this._formParentTable);
			toReturn.Add("FormDatas", this._formDatas);
			toReturn.Add("FormGridLayouts", this._formGridLayouts);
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
			// These static tables are shared by all instances and are treated as read-only after
			// setup.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AssignmentDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormAssignmentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Isdeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentTableId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _form</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncForm(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_form, new PropertyChangedEventHandler(OnFormPropertyChanged), "Form", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormAssignmentRelations.FormEntityUsingFormIdStatic, true, signalRelatedEntity, "FormAssignments", resetFKFields, new int[] { (int)FormAssignmentFieldIndex.FormId });
			_form = null;
		}

		/// <summary> setups the sync logic for member _form</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncForm(IEntityCore relatedEntity)
		{
			// The identity check keeps reassignment of the same instance from tearing down and
			// rebuilding the sync, which would reset FormId.
			if(_form!=relatedEntity)
			{
				// The old Form is detached and its FK reset before the new one is attached, so
				// FormId is taken from the new entity.
				DesetupSyncForm(true, true);
				_form = (FormEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_form, new PropertyChangedEventHandler(OnFormPropertyChanged), "Form", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormAssignmentRelations.FormEntityUsingFormIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFormPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _formParentTable</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFormParentTable(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_formParentTable, new PropertyChangedEventHandler(OnFormParentTablePropertyChanged), "FormParentTable", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormAssignmentRelations.FormParentTableEntityUsingParentTableIdStatic, true, signalRelatedEntity, "FormAssignments", resetFKFields, new int[] { (int)FormAssignmentFieldIndex.ParentTableId });
			_formParentTable = null;
		}

		/// <summary> setups the sync logic for member _formParentTable</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFormParentTable(IEntityCore relatedEntity)
		{
			// Same rule as SetupSyncForm: assigning the current instance again is a no-op, and a
			// new one first detaches the old and resets ParentTableId.
			if(_formParentTable!=relatedEntity)
			{
				DesetupSyncFormParentTable(true, true);
				_formParentTable = (FormParentTableEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_formParentTable, new PropertyChangedEventHandler(OnFormParentTablePropertyChanged), "FormParentTable", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormAssignmentRelations.FormParentTableEntityUsingParentTableIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFormParentTablePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FormAssignmentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be set before InitClassMembers, because dependency injection and the
			// init hooks may read them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs before OnInitialized, so the hook sees injected members.
			InitClassMembers();
			OnInitialized();
		}
		#endregion
		

		#region Custom Entity code

		#endregion

		#region Included code

		#endregion

		#region Class Property Declarations
		/// <summary>Returns a new IRelationCollection instance with the relations necessary to fetch the entity that is related to this entity through a relation that is specified by the parameter.</summary>
		/// <returns>IRelationCollection with the 1 relations necessary to fetch this related entity.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection. The prefetch paths below index
			// [0] and would then throw.
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "Form":
					toReturn.Add(Relations.FormEntityUsingFormId);
					break;
				case "FormParentTable":
					toReturn.Add(Relations.FormParentTableEntityUsingParentTableId);
					break;
				case "FormDatas":
					toReturn.Add(Relations.FormDataEntityUsingAssignmentId);
					break;
				case "FormGridLayouts":
					toReturn.Add(Relations.FormGridLayoutEntityUsingAssignmentId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Gets an instance of the FormAssignmentRelations class which has the relations for this entity set up.</summary>
		/// <returns>FormAssignmentRelations with the relations this entity type has.</returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FormAssignmentRelations Relations
		{
			// A new relations object is built on every access, so cache it in loops.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FormAssignmentRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities for the 1:n relation this entity has with the Entity 'FormData', using the relations specified as the collection elements of the Relations object, and also the predicate expression specified.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in the prefetch API methods of DataAccessAdapter, which will prefetch the related entities for the 1:n relation of this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathFormDatas
		{
			get
			{
				// Each access returns a fresh prefetch element with its own empty collection, so
				// elements are not shared between queries.
				return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FormDataEntityFactory))), (IEntityRelation) GetRelationsForField("FormDatas")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormAssignmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormDataEntity, 0, null, null, null, null, "FormDatas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities for the 1:n relation this entity has with the Entity 'FormGridLayout', using the relations specified as the collection elements of the Relations object, and also the predicate expression specified.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in the prefetch API methods of DataAccessAdapter, which will prefetch the related entities for the 1:n relation of this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathFormGridLayouts
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormGridLayoutEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FormGridLayoutEntityFactory))), (IEntityRelation) GetRelationsForField("FormGridLayouts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormAssignmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormGridLayoutEntity, 0, null, null, null, null, "FormGridLayouts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities for the n:1 relation this entity has with the Entity 'Form', using the relations specified as the collection elements of the Relations object, and also the predicate expression specified.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in the prefetch API methods of DataAccessAdapter, which will prefetch the related entities for the n:1 relation of this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathForm
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FormEntityFactory))), (IEntityRelation) GetRelationsForField("Form")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormAssignmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormEntity, 0, null, null, null, null, "Form", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities for the n:1 relation this entity has with the Entity 'FormParentTable', using the relations specified as the collection elements of the Relations object, and also the predicate expression specified.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in the prefetch API methods of DataAccessAdapter, which will prefetch the related entities for the n:1 relation of this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathFormParentTable
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FormParentTableEntityFactory))), (IEntityRelation) GetRelationsForField("FormParentTable")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormAssignmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormParentTableEntity, 0, null, null, null, null, "FormParentTable", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets the custom properties hashtable for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FormAssignmentEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FormAssignmentEntity.FieldsCustomProperties; }
		}

		/// <summary>The AssignmentDate property of the Entity FormAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormAssignment"."AssignmentDate".<br/>Table field type characteristics (type, precision, scale, length): Datetime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, not ReadOnly</remarks>
		public virtual System.DateTime AssignmentDate
		{
			get { return (System.DateTime)GetValue((int)FormAssignmentFieldIndex.AssignmentDate, true); }
			set { SetValue((int)FormAssignmentFieldIndex.AssignmentDate, value); }
		}

		/// <summary>The FormAssignmentId property of the Entity FormAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormAssignment"."FormAssignmentId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, not ReadOnly</remarks>
		public virtual System.String FormAssignmentId
		{
			get { return (System.String)GetValue((int)FormAssignmentFieldIndex.FormAssignmentId, true); }
			set { SetValue((int)FormAssignmentFieldIndex.FormAssignmentId, value); }
		}

		/// <summary>The FormId property of the Entity FormAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormAssignment"."FormId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, not ReadOnly</remarks>
		public virtual System.String FormId
		{
			get { return (System.String)GetValue((int)FormAssignmentFieldIndex.FormId, true); }
			set { SetValue((int)FormAssignmentFieldIndex.FormId, value); }
		}

		/// <summary>The Isdeleted property of the Entity FormAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormAssignment"."Isdeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, not ReadOnly</remarks>
		public virtual Nullable<System.Boolean> Isdeleted
		{
			// Nullable column. A row can hold null here, distinct from false.
			get { return (Nullable<System.Boolean>)GetValue((int)FormAssignmentFieldIndex.Isdeleted, false); }
			set	{ SetValue((int)FormAssignmentFieldIndex.Isdeleted, value); }
		}

		/// <summary>The ParentId property of the Entity FormAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormAssignment"."ParentId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, not ReadOnly</remarks>
		public virtual System.String ParentId
		{
			get { return (System.String)GetValue((int)FormAssignmentFieldIndex.ParentId, true); }
			set { SetValue((int)FormAssignmentFieldIndex.ParentId, value); }
		}

		/// <summary>The ParentTableId property of the Entity FormAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormAssignment"."ParentTableId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, not ReadOnly</remarks>
		public virtual System.String ParentTableId
		{
			get { return (System.String)GetValue((int)FormAssignmentFieldIndex.ParentTableId, true); }
			set { SetValue((int)FormAssignmentFieldIndex.ParentTableId, value); }
		}

		/// <summary>The Rowguid property of the Entity FormAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormAssignment"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, not ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FormAssignmentFieldIndex.Rowguid, true); }
			set { SetValue((int)FormAssignmentFieldIndex.Rowguid, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'FormAssignment.FormDatas - FormData.FormAssignment (m:1)'</summary>
		[TypeContained(typeof(FormDataEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormDataEntity> FormDatas
		{
			get	{ return GetOrCreateEntityCollection<FormDataEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FormDataEntityFactory>("FormAssignment", true, false, ref _formDatas); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'FormAssignment.FormGridLayouts - FormGridLayout.FormAssignment (m:1)'</summary>
		[TypeContained(typeof(FormGridLayoutEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormGridLayoutEntity> FormGridLayouts
		{
			get	{ return GetOrCreateEntityCollection<FormGridLayoutEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FormGridLayoutEntityFactory>("FormAssignment", true, false, ref _formGridLayouts); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'FormAssignment.Form - Form.FormAssignments (m:1)'</summary>
		[Browsable(false)]
		public virtual FormEntity Form
		{
			get { return _form; }
			// During deserialization the sync is wired directly, bypassing the navigator logic
			// that would also touch the other side's FormAssignments collection.
			set { if(this.IsDeserializing) { SetupSyncForm(value); } else	{ SetSingleRelatedEntityNavigator(value, "FormAssignments", "Form", _form, true); } } 
		}

		/// <summary>Represents the navigator which is mapped onto the association 'FormAssignment.FormParentTable - FormParentTable.FormAssignments (m:1)'</summary>
		[Browsable(false)]
		public virtual FormParentTableEntity FormParentTable
		{
			get { return _formParentTable; }
			// As with Form, deserialization wires the sync directly instead of going through the
			// navigator.
			set { if(this.IsDeserializing) { SetupSyncFormParentTable(value); } else	{ SetSingleRelatedEntityNavigator(value, "FormAssignments", "FormParentTable", _formParentTable, true); } } 
		}


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity is a subType of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the entity, for polymorphic type usage,  for entities which are in an inheritance hierarchy, for use in comparison or switch statements as an alternative to reflection. Otherwise it will return the same value as the EntityType property.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue  { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormAssignmentEntity; } }

		#endregion


		#region Custom Methods and Properties from Template
		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion		

		#region Custom .CS file code
		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		///
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// ValidationChanged fires only on a real transition, so repeated validations with
				// the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Executes the Validate operation for this instance.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					// Raising PropertyChanged for the failing field lets bound UI pick up the new
					// error state.
					OnPropertyChanged(kvp.Key);
				}
			}

			// Validity is derived from the entity's whole error table. A missing table and an
			// empty table both count as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit columns by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is written, whatever its prefix. The Created* fields
		/// are set only while the entity is new. The Updated* fields are set on every save, inserts
		/// included, so a new row gets matching Created and Updated stamps.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save, so a ServiceLocator must be configured
			// before any save, even for an entity with no audit fields.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value is kept rather
						// than being overwritten with null.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time (DateTime.Now), not UTC. Each field reads the clock
						// separately, so CreatedOn and UpdatedOn can differ by a few ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Defaults to false, so auditing runs unless a caller turns it off for this instance.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs just before the entity is saved. The order is base hook, then audit stamping, then
		/// validation, then primary key generation for new rows, and a later step relies on the
		/// earlier ones.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing skips every audit stamp on this save. Use it for imports
			// or copies that must keep their own creator and timestamps.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are written, so rules see the final
			// CreatedBy/UpdatedOn values. A failure throws and cancels the save, leaving those
			// audit values set on the in-memory entity.
			if (!ValidateThis())
			{
				var sbError = new StringBuilder();

				// The message lists every field error held by the entity, including errors set
				// outside ValidateThis, for example through SetRelatedEntityFieldError, and not
				// only errors from this pass.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sbError.Append(Environment.NewLine);
						sbError.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sbError.ToString()}",
				this);
			}

			// Key generation comes after validation, so a rule that rejects a missing key still
			// fails even though a key would be generated later in this method.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only a null key triggers generation. An empty string counts as a
						// supplied key and is saved as it is.
						if (this.PrimaryKeyFields[0].CurrentValue is null)
						{
							// The service is resolved only when a key is actually needed, so saves
							// of existing rows, entities with composite or non-string keys, and
							// entities whose key is already set never touch the service locator.
							var pKeyService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
							var isEvraToStandardIdentifier = pKeyService.IsEvraToStandardIdentifier(this);
							// When the service does not treat this entity as using its standard
							// identifier, the key stays null here and is left to whatever else
							// fills it before the insert.
							if (isEvraToStandardIdentifier)
							{
								string evraToIdentifier = pKeyService.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = evraToIdentifier;
							}
						}
					}
				}
			}
		}



		#region Class Property Declarations
		/// <summary>
		/// Property names as strings, matching the cases handled in SetRelatedEntityProperty,
		/// SetRelatedEntity and GetRelationsForField.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string Form = "Form";
			public static readonly string FormParentTable = "FormParentTable";
			public static readonly string FormDatas = "FormDatas";
			public static readonly string FormGridLayouts = "FormGridLayouts";
		}
		#endregion
		/// <summary>
		/// Sets an error without running the rules. Because ValidateThis and the save check read
		/// the same error table, an error placed here blocks the next save until it is removed.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
