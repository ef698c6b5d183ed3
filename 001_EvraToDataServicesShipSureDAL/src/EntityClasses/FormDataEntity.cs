using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;




namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FormData'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class FormDataEntity : CommonEntityBase
	{
		private FormAssignmentEntity _formAssignment;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static FormDataEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#region Class Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FormDataEntity"/> class.
		/// </summary>
		public FormDataEntity():base("FormDataEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FormDataEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields of this entity</param>
		public FormDataEntity(IEntityFields2 fields):base("FormDataEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FormDataEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this FormDataEntity</param>
		public FormDataEntity(IValidator validator):base("FormDataEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FormDataEntity"/> class.
		/// </summary>
		/// <param name="formDataId">PK value for FormData which data should be fetched into this FormData object</param>
		public FormDataEntity(System.String formDataId):base("FormDataEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, because SetValue needs the Fields
			// collection that InitClassEmpty creates.
			this.FormDataId = formDataId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FormDataEntity"/> class.
		/// </summary>
		/// <param name="formDataId">PK value for FormData which data should be fetched into this FormData object</param>
		/// <param name="validator">The custom validator object for this FormDataEntity</param>
		public FormDataEntity(System.String formDataId, IValidator validator):base("FormDataEntity")
		{
			InitClassEmpty(validator, null);
			this.FormDataId = formDataId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FormDataEntity"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FormDataEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization the related FormAssignment is not read back and is left
			// null. GetObjectData mirrors this by not writing it.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_formAssignment = (FormAssignmentEntity)info.GetValue("_formAssignment", typeof(FormAssignmentEntity));
				if(_formAssignment!=null)
				{
					// The AfterSave subscription is restored by hand, because event subscriptions
					// are not carried across serialization.
					_formAssignment.AfterSave += new EventHandler(OnEntityAfterSave);
				}


				// Fixup must run after the related entity is restored, so that it can work on the
				// complete object graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END

		}
		#endregion

		#region Custom Constructors

		// __LLBLGENPRO_USER_CODE_REGION_START CustomConstructors
		/// <summary>
		/// The validation rules of this entity, per field name.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>Performs the desync setup when a FK field has been changed. The entity referenced based on the FK field is dereferenced, causing a 'set to null' of the related entity.</summary>
		/// <param name="fieldIndex">The index of the FK field in the Fields collection which value has changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FormDataFieldIndex)fieldIndex)
			{
				case FormDataFieldIndex.AssignmentId:
					// The AssignmentId value has just changed, so the FK field is not reset here.
					// The old FormAssignment is only dereferenced and signalled.
					DesetupSyncFormAssignment(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FormAssignment":
					this.FormAssignment = (FormAssignmentEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for field of type which can have relations with other entities, so which can cause an implicit save of a related entity when an entity of this type is saved.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FormDataEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names return an empty collection instead of throwing, so callers must
			// check the count.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FormAssignment":
					toReturn.Add(FormDataEntity.Relations.FormAssignmentEntityUsingAssignmentId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if the property with the name specified is a one way property so the get is available (and sets available but throws a framework exception) otherwise false. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if a read only property is specified, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
				
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FormAssignment":
					SetupSyncFormAssignment(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FormAssignment":
					// This is called when the related side removes the link, so the FK fields are
					// reset without signalling back to the related entity.
					DesetupSyncFormAssignment(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entity references stored as member variables in this entity. Only 1:1 or n:1 related entities are returned.</summary>
		/// <returns>List with references to the entities stored in member variables of this entity. The entities don't have to be fetched. Can return an empty list</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity references stored as member variables in this entity. Only 1:1 or 1:n related entities are returned.</summary>
		/// <returns>List with references to the entities stored in member variables of this entity. The entities don't have to be fetched. Can return an empty list</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntitiesCustom1
			// __LLBLGENPRO_USER_CODE_REGION_END

			if(_formAssignment!=null)
			{
				toReturn.Add(_formAssignment);
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntitiesCustom2
			// __LLBLGENPRO_USER_CODE_REGION_END

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with the entity collections stored in this entity. Can return an empty list.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		

		/// <summary>Gets the info object which is used for serialization and deserialization.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its FormAssignment, so the
				// related entity does not travel with a deleted row.
				info.AddValue("_formAssignment", (!this.MarkedForDeletion?_formAssignment:null));
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		
		/// <summary>Ensures all relations of this entities are properly instantiated. This means all references to other entities with which this entity has a relation are ensured of their type.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			var toReturn = new FormDataRelations().GetAllRelations();
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsCustom
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			return toReturn;
		}
		

		#region Custom Relation type specific getters (PrefetchPath code)

		#region Related to FormAssignment

		/// <summary> Retrieves the related entity of type 'FormAssignmentEntity', using a relation of type 'n:1'</summary>
		/// <returns>A IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFormAssignment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The FormAssignment is matched on its FormAssignmentId against this entity's
			// AssignmentId. A null AssignmentId produces a predicate that matches no row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormAssignmentFields.FormAssignmentId, null, ComparisonOperator.Equal, this.AssignmentId));

			return bucket;
		}

		#endregion

		#endregion

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FormDataEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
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

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FormAssignment", _formAssignment);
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
			// Both tables are static and shared by every instance. Each of the six field names
			// maps to its own empty dictionary; adding a name twice would throw in the static
			// constructor.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AssignmentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormDataId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowIndex", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _formAssignment</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFormAssignment(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _formAssignment, new PropertyChangedEventHandler( OnFormAssignmentPropertyChanged ), "FormAssignment", StaticFormDataRelations.FormAssignmentEntityUsingAssignmentIdStatic, true, signalRelatedEntity, "FormDatas", resetFKFields, new int[] { (int)FormDataFieldIndex.AssignmentId } );
			_formAssignment = null;
		}

		/// <summary> setups the sync logic for member _formAssignment</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFormAssignment(IEntityCore relatedEntity)
		{
			// This is a reference comparison. Assigning the same instance again does nothing,
			// which avoids a second subscription to its property changes.
			if(_formAssignment!=relatedEntity)
			{
				// The old entity is unhooked and the FK is reset before the new one is attached.
				// The setup call then copies the new entity's key into AssignmentId.
				DesetupSyncFormAssignment(true, true);
				_formAssignment = (FormAssignmentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _formAssignment, new PropertyChangedEventHandler( OnFormAssignmentPropertyChanged ), "FormAssignment", StaticFormDataRelations.FormAssignmentEntityUsingAssignmentIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFormAssignmentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FormDataEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given. Otherwise a fresh set is created, and it must
			// exist before InitClassMembers and any property access.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Returns an instance of the RelationCollection for type 'FormDataEntity'</summary>
		public static FormDataRelations Relations { get { return new FormDataRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FormAssignmentEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathFormAssignment
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "FormAssignment". Any other name returns an empty collection, and indexing it would
			// throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FormAssignmentEntityFactory))), (IEntityRelation)GetRelationsForField("FormAssignment")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormAssignmentEntity, 0, null, null, null, null, "FormAssignment", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomPropertiesOfType property in the Entity class is marked as  NonSerialized, as well as CustomProperties. So to be able to serialize the collection with custom properties of the objects in the collection,  it will use this property instead.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return FormDataEntity.CustomProperties;}}

        /// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The FieldsCustomPropertiesOfType property in the Entity class is marked as  NonSerialized, as well as FieldsCustomProperties. So to be able to serialize the collection with custom properties of the objects in the collection,  it will use this property instead.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FormDataEntity.FieldsCustomProperties;}}

		/// <summary>Gets / sets the value of the AssignmentId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure_FormData"."AssignmentID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AssignmentId
		{
			get { return (System.String)GetValue((int)FormDataFieldIndex.AssignmentId, true); }
			set	{ SetValue((int)FormDataFieldIndex.AssignmentId, value); }
		}
		/// <summary>Gets / sets the value of the FieldName field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure_FormData"."FieldName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FieldName
		{
			get { return (System.String)GetValue((int)FormDataFieldIndex.FieldName, true); }
			set	{ SetValue((int)FormDataFieldIndex.FieldName, value); }
		}
		/// <summary>Gets / sets the value of the FieldValue field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure_FormData"."FieldValue".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 5000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FieldValue
		{
			get { return (System.String)GetValue((int)FormDataFieldIndex.FieldValue, true); }
			set	{ SetValue((int)FormDataFieldIndex.FieldValue, value); }
		}
		/// <summary>Gets / sets the value of the FormDataId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure_FormData"."FormDataID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, true, false</remarks>
		public virtual System.String FormDataId
		{
			get { return (System.String)GetValue((int)FormDataFieldIndex.FormDataId, true); }
			set	{ SetValue((int)FormDataFieldIndex.FormDataId, value); }
		}
		/// <summary>Gets / sets the value of the Rowguid field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure_FormData"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// The value is cast straight to Guid, so reading it before it is set depends on the
			// field's default value not being null.
			get { return (System.Guid)GetValue((int)FormDataFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FormDataFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets / sets the value of the RowIndex field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure_FormData"."RowIndex".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> RowIndex
		{
			// RowIndex is nullable, so this read does not fill in a default the way the other
			// getters do.
			get { return (Nullable<System.Int32>)GetValue((int)FormDataFieldIndex.RowIndex, false); }
			set	{ SetValue((int)FormDataFieldIndex.RowIndex, value); }
		}
	
		/// <summary>Gets / sets related entity of type 'FormAssignmentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FormAssignmentEntity FormAssignment
		{
			get { return _formAssignment; }
			set
			{
				// During deserialization the sync is set up directly and bypasses the navigator.
				// The navigator would otherwise try to update the other side's "FormDatas"
				// collection while the graph is still incomplete.
				if(this.IsDeserializing)
				{
					SetupSyncFormAssignment(value);
				}
				else
				{
					// "FormDatas" is the name of the collection on FormAssignmentEntity that this
					// entity is added to or removed from.
					SetSingleRelatedEntityNavigator(value, "FormDatas", "FormAssignment", _formAssignment, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => InheritanceHierarchyType.None;

		/// <summary>Returns true if this is an inheritance related subtype in an inheritance hierarchy, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType => false;

		/// <summary>Gets the name of the entity type of this entity object. This method is used for the custom property functionality. Inheritance hierarchies can overlap
		/// with custom properties therefore the value returned should be the value returned by GetEntityTypeValue() which will return a unique value for an entity type
		/// across all inheritance hierarchies.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormDataEntity; } }

		#endregion
		
		#region Included Code

		#endregion
	}

	/// <summary>
	/// Partial implementation of the Entity Class. Use this region to add code other than the property declarations and the constructors.
	/// </summary>
	public partial class FormDataEntity
	{
		private bool _isValid;
		/// <summary>
		/// Called when [initialized].
		/// </summary>
        protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Validation

		/// <summary>
		/// Raised when the value of <see cref="IsValidEntity"/> changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		/// <remarks>
		/// Raises <see cref="ValidationChanged"/> when the value changes.
		/// </remarks>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when the value actually changes. Validating twice with
				// the same outcome raises it at most once.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs the validation rules of this entity, sets a field error for each failing rule
		/// and returns whether the entity has no field errors.
		/// </summary>
		public bool ValidateThis()
		{
            // Rules only add errors and never clear them. An error left from an earlier call, or
            // set from outside, stays in place and keeps the entity invalid until the base class
            // removes it.
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                // A rule passes by returning null or an empty string. Any other text becomes the
                // error for the field named by the rule's key.
                string result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
				    // The change notification is raised after the error is set, so bound views
				    // read the new error when they refresh.
				    this.OnPropertyChanged(rule.Key);
                }
            }

		    // Validity comes from the whole error set, not only from this run's rules. With no
		    // rules registered, the result depends only on errors that already exist.
		    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

		    return IsValidEntity;
		}
		#endregion

		#region Audit Logic
		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Audit fields are found by name suffix, not by declared fields. None of the six
            // fields registered for this entity ends in one of these suffixes, so no field of this
            // entity is written here.
            foreach (string fieldname in (Fields as IEntityFieldsCore).GetFieldNames())
			{
				// Created values are written only while the entity is new. Updated values are
				// written on every save, including the first, so on insert both pairs hold the
				// current user and a local DateTime.Now.
				if(IsNew)
				{
					if(fieldname.EndsWith("CreatedBy"))
					{
						// The current user is only written when one is known.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}


				if(fieldname.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
					    Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}


				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}

			}
		}

	    /// <summary>
	    /// If the ByPassAutoAuditing flag is set to true, the data services will not automatically
		/// populate the audit information when the records are saved.
		/// This is used specifically when synchronising data to ensure a local audit timestamp is not
		/// injected.
	    /// </summary>
	    public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Before the entity is saved, the audit fields are set (unless auditing is bypassed), the entity
		/// is validated and a primary key is generated for a new entity with a standard string identifier.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Set ByPassAutoAuditing when syncing, so incoming audit values are kept rather than
			// replaced by local ones.
			if (!ByPassAutoAuditing)
			{
                SetAuditFields();
			}

            // A failing validation throws, which stops the save. The message lists every field
            // error on its own line, including errors set before this save through
            // SetRelatedEntityFieldError.
            if (!ValidateThis())
		    {
                StringBuilder errorBuilder = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> value in DataErrorInfoErrorsPerField)
                    {
                        errorBuilder.Append(Environment.NewLine);
                        errorBuilder.Append(value.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString(), this);
            }

            // Keys are only filled in for new entities. An existing entity keeps its key even if
            // the key was cleared.
            if (IsNew) 
			    {
				// Entities with a composite key or no key are skipped, because one generated value
				// can only fill a single key field.
				if (PrimaryKeyFields.Count == 1)
                {
                    // Keys are only generated for string primary keys.
                    if (PrimaryKeyFields[0].DataType != typeof(String))
                        return;

					// A key the caller already set is never overwritten. Only a null key gets a
					// generated value.
					if ((PrimaryKeyFields[0].CurrentValue == null))
					{
                        var primarykeyservice = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                        // A key is only generated when the entity uses the standard identifier format.
                        if (primarykeyservice.IsEvraToStandardIdentifier(this))
                        {
                            var evratoIdentifier = primarykeyservice.GeneratePrimaryKey(this);
                            PrimaryKeyFields[0].CurrentValue = evratoIdentifier;
                        }
					}
				    }
				}
		}
		#endregion
        
	    /// <summary>
	    /// Sets a related entity's field to have an error.  
	    /// </summary>
	    /// <param name="fieldname"></param>
	    /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error is added without being cleared, so it makes the next ValidateThis, and
            // with it the save, fail.
            this.SetEntityFieldError(fieldname, result, false);
		    this.OnPropertyChanged(fieldname);
		}

	    /// <summary>
	    /// Container class for the Member Names of this entity..
	    /// </summary>
	    public static class MemberNames
	    {
	        /// <summary>
	        /// Member Name
	        /// </summary>
	        public static readonly string FormAssignment = "FormAssignment";
	    }
	}
}
