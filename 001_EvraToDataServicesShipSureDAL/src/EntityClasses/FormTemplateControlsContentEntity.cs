///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
////////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

using System.Text;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Linq;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FormTemplateControlsContent'.<br/><br/></summary>
	[Serializable]
	public class FormTemplateControlsContentEntity : CommonEntityBase
	{
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private FormTemplateControlEntity _formTemplateControl;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;


		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FormTemplateControlsContentEntity()
		{
			// Runs once per AppDomain, before the first instance is created, so the static
			// custom-property dictionaries are never null when read.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public FormTemplateControlsContentEntity():base("FormTemplateControlsContentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property. BE AWARE: no check is performed if the passed in object is of the correct type.</param>
		public FormTemplateControlsContentEntity(IEntityFields2 fields):base("FormTemplateControlsContentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The IValidator instance which has to validate this entity.</param>
		public FormTemplateControlsContentEntity(IValidator validator):base("FormTemplateControlsContentEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="formTemplateControlsContentId">PK value for FormTemplateControlsContent which data should be fetched into this FormTemplateControlsContent object</param>
		public FormTemplateControlsContentEntity(System.String formTemplateControlsContentId):base("FormTemplateControlsContentEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so Fields already exists when SetValue runs.
			FormTemplateControlsContentId = formTemplateControlsContentId;
		}

		/// <summary>CTor</summary>
		/// <param name="formTemplateControlsContentId">PK value for FormTemplateControlsContent which data should be fetched into this FormTemplateControlsContent object</param>
		/// <param name="validator">The custom validator object for this FormTemplateControlsContentEntity</param>
		public FormTemplateControlsContentEntity(System.String formTemplateControlsContentId, IValidator validator):base("FormTemplateControlsContentEntity")
		{
			InitClassEmpty(validator, null);
			FormTemplateControlsContentId = formTemplateControlsContentId;
		}
		
		/// <summary>CTor</summary>
		/// <param name="info">The serialization info to use to deserialize the object</param>
		/// <param name="context">The streaming context to use when deserializing</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FormTemplateControlsContentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related FormTemplateControl is not restored here, so
			// after deserialization the navigator stays null and only the FK field value survives.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key "_formTemplateControl" must match the one written in GetObjectData, or
				// deserialization fails.
				_formTemplateControl = (FormTemplateControlEntity)info.GetValue("_formTemplateControl", typeof(FormTemplateControlEntity));
				if(_formTemplateControl!=null)
				{
					// Re-subscribes to the parent's AfterSave, because event subscriptions are not
					// carried through serialization.
					_formTemplateControl.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Restores the field info that the serialized stream does not carry.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		


	

		/// <summary>Performs the desync setup when a FK field update made us desync with a related entity. This method is called from within PerformDesyncSetupFKFieldChange, which is called inside the FK field change event handler, to signal the entity a FK field has changed. This method will determine itself if a reset of an object reference has to be executed when the FK change is a fact.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FormTemplateControlsContentFieldIndex)fieldIndex)
			{
				case FormTemplateControlsContentFieldIndex.FormTemplateControlId:
					// After the FK value itself changes, the parent reference is dropped, but the
					// FK is not reset (false), because the new value the caller just set must be
					// kept.
					DesetupSyncFormTemplateControl(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FormTemplateControl":
					this.FormTemplateControl = (FormTemplateControlEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a certain entity which are of the field type specified. (so only 1:1, m:1 relations). This method is used by related entities, to determine the relations they have.</summary>
		/// <param name="fieldName">Name of the field which should have a relation type of the type specified.</param>
		/// <returns>RelationCollection with relations of the type specified which this entity has with the entity related to the fieldname specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		
		/// <summary>Gets the relations of this entity with a certain entity. (so 1:1, m:1, 1:n, m:n). This method is used by related entities, to determine the relations they have.</summary>
		/// <param name="fieldName">Name of the field which has to be returned.</param>
		/// <returns>RelationCollection with all relations this entity has with other entities related to the fieldname specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName) {
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName) {
				case "FormTemplateControl":
					// This is the only relation this entity knows. Any other name returns an empty
					// collection, not null.
					toReturn.Add(Relations.FormTemplateControlEntityUsingFormTemplateControlId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns true if the property with the name specified is the name of a Navigator which is capable of returning multiple related entities (so it returns a collection).</summary>
		/// <param name="propertyName">Name of the property which should be checked</param>
		/// <returns>true if propertyname specified is the name of a collection based navigator, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations=0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity defines no one-way relations of its own, so only the base class can
			// answer true.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field in fields which is modified due to the setting of this property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName) {
			switch(fieldName) {
				case "FormTemplateControl":
					SetupSyncFormTemplateControl(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which relates to the fieldname specified. If the property is a single property, it will set it to null, otherwise it
		/// will remove the entity from the collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Field name of the related property to unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName) {
				case "FormTemplateControl":
					// Explicit unsetting resets the FK field (true), so a save after removing the
					// parent does not keep pointing at it.
					DesetupSyncFormTemplateControl(false, true);
					break;
				default:					
					break;
			}
		}
		
		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These
		/// entities have to be persisted after this entity.</summary>
		/// <returns>Collection with 0 or more IEntity objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Nothing depends on this entity, so recursive saves have nothing to persist after it.
			return toReturn;
		}
		
		
		
		/// <summary>Gets a collection of entities referenced by this entity to which this entity has a dependency on. So the entities returned
		/// in this collection have to be persisted BEFORE this entity gets persisted.</summary>
		/// <returns>Collection with 0 or more IEntity objects, referencing this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_formTemplateControl!=null)
			{
				// The parent is returned here so the adapter saves it before this entity and this
				// entity's FK can take the parent's key.
				toReturn.Add(_formTemplateControl);
			}
			return toReturn;
		}
		

		/// <summary>Gets a collection of IEntityCollections which are filled through a m:1 relation or 1:1 relation with this entity, with this entity as the target/end of that
		/// relation. Used by the DataAccessAdapter to be able to refetch these collections when the entity is refetched and recursive fetch is specified.</summary>
		/// <returns>Collection with 0 or more IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		
		#region Serialization Routines
		/// <summary>Returns the object data necessary to deserialize. The data is returned in the SerializationInfo object specified</summary>
		/// <param name="info">SerializationInfo object to add the data to.</param>
		/// <param name="context">context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A graph marked for deletion writes a null parent, so the deserialized copy does
				// not bring the parent back along with an entity that is being removed. The
				// Fast-mode check must match the one in the deserialization constructor so both
				// sides agree on what is in the stream.
				info.AddValue("_formTemplateControl", (!this.MarkedForDeletion?_formTemplateControl:null));
			}
			base.GetObjectData(info, context);
		}
	
		#endregion
	

	
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relations to be able to retrieve related entities of type
		/// 'FormTemplateControl' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFormTemplateControl()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The bucket filters the parent by this entity's current FK value. If the FK is null,
			// the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormTemplateControlFields.FormTemplateControlId, null, ComparisonOperator.Equal, this.FormTemplateControlId));
			return bucket;
		}
		

		/// <summary>
		/// Gets all relations of this entity, as well as the relations of its subtypes, if any
		/// </summary>
		/// <returns>List with ALL relations for this entity, including those of subtypes.</returns>
		protected override List<IEntityRelation> GetAllRelations() 
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FormTemplateControlsContentRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new IEntityFactory2 object which is used to create an IEntity2 per row in an inheritance hierarchy</summary>
		/// <returns>Requested EntityFactory object which is able to create entity objects for this (and possible subtypes) entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FormTemplateControlsContentEntityFactory));
		}
		
		/// <summary>Adds the member collections queue which are used for recursively saving this entity graph to the queues specified.</summary>
		/// <param name="collectionsQueue">Member entity collections queue</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Gets the member collections queue from the queues specified which are used for recursively saving this entity graph.</summary>
		/// <param name="collectionsQueue">Member entity collections queue</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Returns a value indicating whether this entity has non-empty populated member collections. Used in recursive save functionality of the
		/// DataAccessAdapter. So all member collections which have already been populated and are not empty are saved when SaveEntity is called. </summary>
		/// <returns>True if there are non-empty, populated member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			return base.HasPopulatedMemberEntityCollections();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Creates the member entity collections queues for recursive saving and determining which of the member entity collections should also be saved</summary>
		/// <param name="collectionsQueue">Queue with member entity collections which should also be saved</param>
		/// <param name="requiredQueue">queue containing the required flags</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

			
		/// <summary>Gets all the related data, currently in memory. 1:1 relations and m:1 relations are inspected.</summary>
		/// <returns>A Dictionary with per 1:1 and m:1 relation the related entity or entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is added even when no parent is loaded, with a null value.
			toReturn.Add("FormTemplateControl", _formTemplateControl);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Setups the static properties which contain the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets an empty dictionary, so lookups by field name find an empty map
			// rather than a missing key.
			_fieldsCustomProperties.Add("FormTemplateControlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormTemplateControlsContentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Isdeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsReadOnly", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemIndex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Label", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowIndex", fieldHashtable);

		}

		/// <summary> Removes the sync logic for member _formTemplateControl</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFormTemplateControl(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _formTemplateControl, new PropertyChangedEventHandler( OnFormTemplateControlPropertyChanged ), "FormTemplateControl", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormTemplateControlsContentRelations.FormTemplateControlEntityUsingFormTemplateControlIdStatic, true, signalRelatedEntity, "FormTemplateControlsContents", resetFKFields, new int[] { (int)FormTemplateControlsContentFieldIndex.FormTemplateControlId } );		
			_formTemplateControl = null;
		}
		
		/// <summary> setups the sync logic for member _formTemplateControl</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFormTemplateControl(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Without this check, the desync below
			// would detach the parent and reset the FK, and the parent would then be reattached.
			if(_formTemplateControl==relatedEntity)
			{
				return;
			}
			// The old parent is detached first, with signalling and FK reset, so it drops this
			// entity from its FormTemplateControlsContents and stops raising property changes into
			// this entity.
			DesetupSyncFormTemplateControl(true, true);
			_formTemplateControl = (FormTemplateControlEntity)relatedEntity;
			// The empty string array means no parent properties are mirrored into fields of this
			// entity. That matches the empty switch in OnFormTemplateControlPropertyChanged.
			base.PerformSetupSyncRelatedEntity( _formTemplateControl, new PropertyChangedEventHandler( OnFormTemplateControlPropertyChanged ), "FormTemplateControl", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormTemplateControlsContentRelations.FormTemplateControlEntityUsingFormTemplateControlIdStatic, true, new string[] { } );
		}
		
		
		/// <summary>Handles property change notifications which are sent from Related entities via the PropertyChanged event. This entity will forward the call to the fks which are mapped on the related entity, if any</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event arguments</param>
		private void OnFormTemplateControlPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FormTemplateControlsContentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh set is created. A passed set is used as-is,
			// without a type check.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();




			OnInitialized();
		}



		
		/// <summary>Represents the navigator which is mapped onto the association relation defined between this entity and a related entity of the type 'FormTemplateControl'</summary>
		public static IPrefetchPathElement2 PrefetchPathFormTemplateControl
		{
			// Index [0] relies on GetRelationsForField returning exactly one relation for
			// "FormTemplateControl".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FormTemplateControlEntityFactory))), (IEntityRelation)GetRelationsForField("FormTemplateControl")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormTemplateControlsContentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormTemplateControlEntity, 0, null, null, null, null, "FormTemplateControl", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		



		
		#region Custom Entity code
	
		/// <summary>
		/// The relations object holding all relations of this entity with other entity classes.
		/// </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FormTemplateControlsContentRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FormTemplateControlsContentRelations(); } }

		/// <summary> Retrieves the custom properties applicable to the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Gets the custom properties hashtable per field. Key is fieldname, value is a hashtable with custom field properties. Hashtable is empty (not null)</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FormTemplateControlsContentEntity.CustomProperties;}
		}

		/// <summary> Retrieves the custom properties, of all fields applicable to the type of this entity instance. Dictionary is empty if no custom properties are set.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
	
		/// <summary>Gets the custom properties hashtable per field. Key is fieldname, value is a hashtable with custom field properties. Hashtable is empty (not null)</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FormTemplateControlsContentEntity.FieldsCustomProperties;}
		}

		
		
		/// <summary>Gets or sets the FormTemplateControlId field. </summary>
		public virtual System.String FormTemplateControlId
		{ 
			get { return (System.String)GetValue((int)FormTemplateControlsContentFieldIndex.FormTemplateControlId, true); }
			set	{ SetValue((int)FormTemplateControlsContentFieldIndex.FormTemplateControlId, value); }
		}

		/// <summary>Gets or sets the FormTemplateControlsContentId field. </summary>
		public virtual System.String FormTemplateControlsContentId
		{ 
			get { return (System.String)GetValue((int)FormTemplateControlsContentFieldIndex.FormTemplateControlsContentId, true); }
			set	{ SetValue((int)FormTemplateControlsContentFieldIndex.FormTemplateControlsContentId, value); }
		}

		/// <summary>Gets or sets the Isdeleted field. </summary>
		public virtual System.Boolean Isdeleted
		{ 
			get { return (System.Boolean)GetValue((int)FormTemplateControlsContentFieldIndex.Isdeleted, true); }
			set	{ SetValue((int)FormTemplateControlsContentFieldIndex.Isdeleted, value); }
		}

		/// <summary>Gets or sets the IsReadOnly field. </summary>
		public virtual System.Boolean IsReadOnly
		{ 
			get { return (System.Boolean)GetValue((int)FormTemplateControlsContentFieldIndex.IsReadOnly, true); }
			set	{ SetValue((int)FormTemplateControlsContentFieldIndex.IsReadOnly, value); }
		}

		/// <summary>Gets or sets the ItemIndex field. </summary>
		public virtual System.Int32 ItemIndex
		{ 
			get { return (System.Int32)GetValue((int)FormTemplateControlsContentFieldIndex.ItemIndex, true); }
			set	{ SetValue((int)FormTemplateControlsContentFieldIndex.ItemIndex, value); }
		}

		/// <summary>Gets or sets the Label field. </summary>
		public virtual System.String Label
		{ 
			get { return (System.String)GetValue((int)FormTemplateControlsContentFieldIndex.Label, true); }
			set	{ SetValue((int)FormTemplateControlsContentFieldIndex.Label, value); }
		}

		/// <summary>Gets or sets the Name field. </summary>
		public virtual System.String Name
		{ 
			get { return (System.String)GetValue((int)FormTemplateControlsContentFieldIndex.Name, true); }
			set	{ SetValue((int)FormTemplateControlsContentFieldIndex.Name, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)FormTemplateControlsContentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FormTemplateControlsContentFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the RowIndex field. </summary>
		public virtual Nullable<System.Int32> RowIndex
		{ 
			// RowIndex is nullable, so it is read without substituting a default. The other
			// getters pass true and receive a default value instead of null.
			get { return (Nullable<System.Int32>)GetValue((int)FormTemplateControlsContentFieldIndex.RowIndex, false); }
			set	{ SetValue((int)FormTemplateControlsContentFieldIndex.RowIndex, value); }
		}

		/// <summary>Gets / sets related entity of type 'FormTemplateControlEntity' which has to be set using a poco class. Only use this function when you're disconnected from any persistence framework, otherwise can lead to unwanted results.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FormTemplateControlEntity FormTemplateControl
		{
			get
			{
				return _formTemplateControl;
			}
			set
			{
				// While deserializing, the navigator bypasses SetSingleRelatedEntityNavigator, so
				// rebuilding the graph does not signal the parent's collection or mark fields as
				// changed.
				if (base.IsDeserializing)
				{
					SetupSyncFormTemplateControl(value);
				}
				else
				{
					// "FormTemplateControlsContents" is the parent's collection this entity is
					// added to or removed from. It must match the name used in
					// DesetupSyncFormTemplateControl.
					SetSingleRelatedEntityNavigator(value, "FormTemplateControlsContents", "FormTemplateControl", _formTemplateControl, true);
				}
			}
		}

		

		/// <summary>Gets the InheritanceHierarchyType for this entity. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the numeric value of the entity's Type as defined on the stored procedures</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormTemplateControlsContentEntity;} }
	
		#endregion


		#region Custom Entity Methods

		protected override void OnInitialized()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		#endregion


		#region INotifyDataErrorInfo Members

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the value actually flips, not on every
				// assignment.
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
			foreach (var fieldValuePair in _validationRules)
			{
				var result = fieldValuePair.Value();

				// A rule that returns null or an empty string counts as passed and leaves any
				// existing error for that field in place.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(fieldValuePair.Key, result, false);
					// Raises PropertyChanged for the field so bound UIs re-read the error.
					OnPropertyChanged(fieldValuePair.Key);
				}
			}

			// Validity is judged from every error currently recorded on the entity, not only from
			// the rules run above. Errors set through SetRelatedEntityFieldError, or left over
			// from earlier runs, also make the entity invalid, because this method never clears
			// any.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		#region Audit Props

		private void SetAuditFields()
		{
			// Resolved through the service locator on each save, so a service must be registered
			// before any save runs.
			var _contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// Matching is done by name suffix, so any field ending in CreatedBy,
					// CreatedOn, UpdatedBy or UpdatedOn is stamped. Created fields are stamped
					// only on insert, while Updated fields are stamped on every save.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the CreatedBy field keeps its
						// existing value instead of being cleared.
						if (_contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now stores the server's local time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (_contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		#endregion

		#region Overrides


		/// <summary>
		/// DA Consumer support - action to execute just before entity save by DA
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit values are stamped before validation, so rules see the final audit fields.
			// Setting ByPassAutoAuditing keeps whatever values the caller supplied.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation throws before key generation, so an invalid entity never
			// receives a generated primary key.
			if (!ValidateThis())
			{
				var err = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var e in DataErrorInfoErrorsPerField)
					{
						err.Append(Environment.NewLine);
						err.Append(e.Value);
					}
				}
				// The message lists one error per line after the fixed prefix. For example, two
				// field errors "A" and "B" give the prefix, a newline, then "\nA\nB".
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + err.ToString(), this);
			}

			// Keys are generated only for new entities. An existing row's key is never replaced.
			if (IsNew)
			{
				// Check if the PK is a string and if so then populate it with a generated key
				if (PrimaryKeyFields.Count == 1)
				{
					// Only a single-column string key qualifies. Composite or non-string keys are
					// left to the database or the caller.
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only populated the PK if it has not yet been populated
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses its identifier
							// scheme. If it does not, the key stays null.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var pk = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}

		}

		
		#endregion

		#region Validation

		/// <summary>
		/// Lets related-entity checks record an error against this entity. The error then makes the
		/// next ValidateThis return false, because that method never clears errors.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		public static class MemberNames
		{
			public static readonly string FormTemplateControl = "FormTemplateControl";
		}
	
	}
}
