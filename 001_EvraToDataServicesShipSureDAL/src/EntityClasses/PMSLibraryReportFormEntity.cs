using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections;
using System.Linq;
using System.Text;
using System.Data;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
    
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PMSLibraryReportForm'.<br/><br/></summary>
	[Serializable]
	public class PMSLibraryReportFormEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryReportFormFieldEntity>	_pMSLibraryReportFormFields;
		private FormEntity _form;
		private VesselComponentEntity _vesselComponent;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalVariables
		/// <summary> Sets the form and the system area of this entity before it is saved.</summary>
		public void SetEntityPropertiesForSave(string formId, string systemAreaId)
		{
			// Both values go through the field setters, so a change detaches any loaded Form or
			// VesselComponent whose key differs.
			this.FormId = formId;
			this.PgrId = systemAreaId; // system area id
		}

		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance creation.</summary>
		static PMSLibraryReportFormEntity()
		{
			// Runs once per type, before any instance is made, so the static tables are never null
			// for instances.
			SetupCustomPropertyHashtables();
	
		}

		/// <summary>Initializes a new instance of the <see cref="PMSLibraryReportFormEntity"/> class.</summary>
		public PMSLibraryReportFormEntity() : base("PMSLibraryReportFormEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PMSLibraryReportFormEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PMSLibraryReportFormEntity(IEntityFields2 fields) : base("PMSLibraryReportFormEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>Initializes a new instance of the <see cref="PMSLibraryReportFormEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PMSLibraryReportFormEntity</param>
		public PMSLibraryReportFormEntity(IValidator validator) : base("PMSLibraryReportFormEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="PMSLibraryReportFormEntity"/> class.</summary>
		/// <param name="pjlId">PK value for PMSLibraryReportForm which data should be fetched into this PMSLibraryReportForm object</param>
		public PMSLibraryReportFormEntity(System.String pjlId) : base("PMSLibraryReportFormEntity")
		{
			// Fields are initialised first so the key can be set. The entity is not fetched here,
			// only keyed.
			InitClassEmpty(null, null);
			this.PjlId = pjlId;
		}
		/// <summary>Initializes a new instance of the <see cref="PMSLibraryReportFormEntity"/> class.</summary>
		/// <param name="pjlId">PK value for PMSLibraryReportForm which data should be fetched into this PMSLibraryReportForm object</param>
		/// <param name="validator">The custom validator object for this PMSLibraryReportFormEntity</param>
		public PMSLibraryReportFormEntity(System.String pjlId, IValidator validator) : base("PMSLibraryReportFormEntity")
		{
			InitClassEmpty(validator, null);
			this.PjlId = pjlId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)] // to make sure it doesn't appear in auto-complete.
		protected PMSLibraryReportFormEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization these members are not read here, and no AfterSave handlers
			// are hooked. This matches GetObjectData, which writes them only in the same mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pMSLibraryReportFormFields = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryReportFormFieldEntity>)info.GetValue("_pMSLibraryReportFormFields", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryReportFormFieldEntity>));
				_form = (FormEntity)info.GetValue("_form", typeof(FormEntity));
				if(_form!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription to the
					// related entity is restored by hand after reading it back.
					_form.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(_vesselComponent!=null)
				{
					_vesselComponent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Must run after the members are restored, so the fixups see the related entities.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PMSLibraryReportFormFieldIndex)fieldIndex)
			{
				// A changed FormId no longer matches the loaded Form, so the reference is
				// detached. The FK fields are not reset, which keeps the new value.
				case PMSLibraryReportFormFieldIndex.FormId:
					DesetupSyncForm(true, false);
					break;
				// PgrId is the foreign key to VesselComponent. SetEntityPropertiesForSave also
				// writes the system area id into it.
				case PMSLibraryReportFormFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Form":
					this.Form = (FormEntity)entity;
					break;
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				case "PMSLibraryReportFormFields":
					this.PMSLibraryReportFormFields.Add((PMSLibraryReportFormFieldEntity)entity);
					break;
				default:
					// multi entity field.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname.</summary>
		/// <remarks>Used for relation m:1 only!</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relations or an empty collection if no relations are found.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname (static version).</summary>
		/// <remarks>Used for relation m:1 only!</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relations or an empty collection if no relations are found.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Form":
					toReturn.Add(Relations.FormEntityUsingFormId);
					break;
				case "VesselComponent":
					toReturn.Add(Relations.VesselComponentEntityUsingPgrId);
					break;
				case "PMSLibraryReportFormFields":
					toReturn.Add(Relations.PMSLibraryReportFormFieldEntityUsingPjlId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation with the property specified by the parameter is a one way relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation the field represents is a one-way relation, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations == 0)
			{
				return base.CheckOneWayRelations(propertyName);
			}
			else
			{
				return true;
			}
		}
		/// <summary>
		/// Called from the framework side of a relation. Form and VesselComponent go through sync
		/// setup, not their property setters, so the navigator logic is not run again.
		/// </summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Form":
					SetupSyncForm(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				case "PMSLibraryReportFormFields":
					this.PMSLibraryReportFormFields.Add((PMSLibraryReportFormFieldEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity referenced by the field with the fieldname specified as the parameter. When signalRelatedEntityManyToOne is set to true,
		/// the related entity itself will be asked to remove the relation, which is the preferred way.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Fieldname in this entity which represents the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the related entity that it should remove the relation with this entity, otherwise not</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Resets the FormId field but does not signal the other side, since the call
				// already comes from it.
				case "Form":
					DesetupSyncForm(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				case "PMSLibraryReportFormFields":
					this.PerformRelatedEntityRemoval(this.PMSLibraryReportFormFields, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity, e.g. if this entity is a OrderEntity, 
		/// this method can return the OrderDetail entities related to this order.</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty, so no related entities are saved after this one as its dependents. The field
			// rows are reached only through the member collection.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on, e.g. if this entity is a OrderEntity, 
		/// this method can return the Customer entity referenced by this order entity.</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Form and VesselComponent are saved before this entity so their keys exist for FormId
			// and PgrId.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_form!=null)
			{
				toReturn.Add(_form);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used for recursive graph cloning</summary>
		/// <returns>List with IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PMSLibraryReportFormFields);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null, and so is any collection on an entity
				// marked for deletion. On reading back, the property getter creates the collection
				// again on demand.
				info.AddValue("_pMSLibraryReportFormFields", ((_pMSLibraryReportFormFields!=null) && (_pMSLibraryReportFormFields.Count>0) && !this.MarkedForDeletion)?_pMSLibraryReportFormFields:null);
				// Related entities are dropped for entities marked for deletion, so the graph sent
				// is not saved back through them.
				info.AddValue("_form", (!this.MarkedForDeletion?_form:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PMSLibraryReportFormRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains all predicateexpressions and relations to be used to update the related field(s) in a TargetPerEntity entity when the field(s) in this entity have changed and this entity is saved.</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryReportFormFields()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		
			// Matches field rows on this entity's current PjlId. If PjlId is still null before key
			// generation, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryReportFormFieldFields.PjlId, null, ComparisonOperator.Equal, this.PjlId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains all predicateexpressions and relations to be used to update the related field(s) in a TargetPerEntity entity when the field(s) in this entity have changed and this entity is saved.</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoForm()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormFields.FormId, null, ComparisonOperator.Equal, this.FormId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains all predicateexpressions and relations to be used to update the related field(s) in a TargetPerEntity entity when the field(s) in this entity have changed and this entity is saved.</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryReportFormEntityFactory));
		}
	
		/// <summary>Adds the member collections to the collections queue (used for recursion).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// May enqueue null when the collection was never created. The dequeue side accepts
			// null back.
			collectionsQueue.Enqueue(_pMSLibraryReportFormFields);
		}
				
		/// <summary>Gets from queue (used in recursion).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_pMSLibraryReportFormFields = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryReportFormFieldEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity instance has any populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Non-null counts as populated, even if the collection is empty.
			toReturn |= _pMSLibraryReportFormFields != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collection queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The boolean (set of flags) queue indicating which member collections should be initialized.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes one flag from requiredQueue. This must stay in step with
			// AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue, which use
			// the same single member in the same position after the base.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryReportFormFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryReportFormFieldEntityFactory))) : null);
		}
		
		/// <summary>Gets the data of the related data objects (not the related entities themselves).</summary>
		/// <returns>Dictionary with as Key the property name and as value the related data as object.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Form", _form);
			toReturn.Add("VesselComponent", _vesselComponent);
			toReturn.Add("PMSLibraryReportFormFields", _pMSLibraryReportFormFields);
			return toReturn;
		}

		/// <summary>PerformDependencyInjection() is called from the constructor to allow for creation of additional objects during the construction of an object.
		/// It is suggested that you put your own code in OnInitClassMembersComplete() for additional initialization so you're not accidently overwritting the
		/// auto generated code or are forgetting to call a required method of SelfServicing.</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table. Keys must match the field names exactly, since
			// lookups go by name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlColNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlFixedColNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlRowNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		
		#region Custom Entity Setup
		/// <summary>Removes the sync logic for member _form</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncForm(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryReportFormRelations.FormEntityUsingFormIdStatic, true, signalRelatedEntity, "PMSLibraryReportForms", resetFKFields, new int[] { (int)PMSLibraryReportFormFieldIndex.FormId } );
			// The member is cleared only after the base call, which needs the old instance to
			// unhook its handler.
			_form = null;
		}
		
		/// <summary>setups the sync logic for member _form</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncForm(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Otherwise the old link is dropped, and its
			// FK field reset, before the new one is wired.
			if(_form!=relatedEntity)
			{
				DesetupSyncForm(true, true);
				_form = (FormEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryReportFormRelations.FormEntityUsingFormIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of the related entity of type 'FormEntity'</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing event data</param>
		private void OnFormPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesselComponent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryReportFormRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "PMSLibraryReportForms", resetFKFields, new int[] { (int)PMSLibraryReportFormFieldIndex.PgrId } );
			_vesselComponent = null;
		}
		
		/// <summary>setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent!=relatedEntity)
			{
				DesetupSyncVesselComponent(true, true);
				_vesselComponent = (VesselComponentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryReportFormRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of the related entity of type 'VesselComponentEntity'</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing event data</param>
		private void OnVesselComponentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Called when a new object is created. Is not called for deserialized instances.</summary>
		/// <param name="validator">The validator</param>
		/// <param name="fields">Fields object to use as for this IEntity object</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gets a fresh field set. Passed fields are used as they are.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
	
			OnInitialized();
		}
		#endregion

		#region Class Property Declarations
		/// <summary>Gets the relations of this entity, using the relationfactory.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PMSLibraryReportFormRelations Relations
		{
			// A new relations object is built on every access, so repeated calls allocate each
			// time.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PMSLibraryReportFormRelations(); }
		}

		/// <summary>Returns a collection with custom properties, available in the object itself e.g. Properties["SomeProperty"] = value. These properties are runtime
		/// properties and will not be persisted.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryReportFormFieldEntity'.</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryReportFormFields
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// this name.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryReportFormFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryReportFormFieldEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryReportFormFields")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryReportFormEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryReportFormFieldEntity, 0, null, null, null, null, "PMSLibraryReportFormFields", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'FormEntity'.</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public static IPrefetchPathElement2 PrefetchPathForm
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FormEntityFactory))), (IEntityRelation)GetRelationsForField("Form")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryReportFormEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormEntity, 0, null, null, null, null, "Form", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'VesselComponentEntity'.</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryReportFormEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks> These properties are runtime properties and will not be persisted.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Returns a hashtable with the field to custom property hashtables of all fields of this entity. Key is fieldname, value is hashtable with custom properties for that field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		/// <summary>Returns a hashtable with the field to custom property hashtables of all fields of this entity. Key is fieldname, value is hashtable with custom properties for that field.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets / sets the value of the FormId field<br/><br/></summary>
 		public virtual System.String FormId
		{
			get { return (System.String)GetValue((int)PMSLibraryReportFormFieldIndex.FormId, true); }
			set { SetValue((int)PMSLibraryReportFormFieldIndex.FormId, value); }
		}

		/// <summary>Gets / sets the value of the PgrId field<br/><br/></summary>
 		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)PMSLibraryReportFormFieldIndex.PgrId, true); }
			set { SetValue((int)PMSLibraryReportFormFieldIndex.PgrId, value); }
		}

		/// <summary>Gets / sets the value of the PjlColNo field<br/><br/></summary>
		public virtual Nullable<System.Int32> PjlColNo
		{
			get { return (Nullable<System.Int32>)GetValue((int)PMSLibraryReportFormFieldIndex.PjlColNo, false); }
			set { SetValue((int)PMSLibraryReportFormFieldIndex.PjlColNo, value); }
		}

		/// <summary>Gets / sets the value of the PjlCreatedBy field<br/><br/></summary>
		public virtual System.String PjlCreatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryReportFormFieldIndex.PjlCreatedBy, true); }
			set { SetValue((int)PMSLibraryReportFormFieldIndex.PjlCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the PjlCreatedOn field<br/><br/></summary>
		public virtual System.DateTime PjlCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryReportFormFieldIndex.PjlCreatedOn, true); }
			set { SetValue((int)PMSLibraryReportFormFieldIndex.PjlCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the PjlDeleted field<br/><br/></summary>
		public virtual System.Boolean PjlDeleted
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryReportFormFieldIndex.PjlDeleted, true); }
			set { SetValue((int)PMSLibraryReportFormFieldIndex.PjlDeleted, value); }
		}

		/// <summary>Gets / sets the value of the PjlFixedColNo field<br/><br/></summary>
		public virtual Nullable<System.Int32> PjlFixedColNo
		{
			get { return (Nullable<System.Int32>)GetValue((int)PMSLibraryReportFormFieldIndex.PjlFixedColNo, false); }
			set { SetValue((int)PMSLibraryReportFormFieldIndex.PjlFixedColNo, value); }
		}

		/// <summary>Gets / sets the value of the PjlId field<br/><br/></summary>
		public virtual System.String PjlId
		{
			get { return (System.String)GetValue((int)PMSLibraryReportFormFieldIndex.PjlId, true); }
			set { SetValue((int)PMSLibraryReportFormFieldIndex.PjlId, value); }
		}

		/// <summary>Gets / sets the value of the PjlName field<br/><br/></summary>
		public virtual System.String PjlName
		{
			get { return (System.String)GetValue((int)PMSLibraryReportFormFieldIndex.PjlName, true); }
			set { SetValue((int)PMSLibraryReportFormFieldIndex.PjlName, value); }
		}

		/// <summary>Gets / sets the value of the PjlRowNo field<br/><br/></summary>
		public virtual Nullable<System.Int32> PjlRowNo
		{
			get { return (Nullable<System.Int32>)GetValue((int)PMSLibraryReportFormFieldIndex.PjlRowNo, false); }
			set { SetValue((int)PMSLibraryReportFormFieldIndex.PjlRowNo, value); }
		}

		/// <summary>Gets / sets the value of the PjlUpdatedBy field<br/><br/></summary>
		public virtual System.String PjlUpdatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryReportFormFieldIndex.PjlUpdatedBy, true); }
			set { SetValue((int)PMSLibraryReportFormFieldIndex.PjlUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the PjlUpdatedOn field<br/><br/></summary>
		public virtual System.DateTime PjlUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryReportFormFieldIndex.PjlUpdatedOn, true); }
			set { SetValue((int)PMSLibraryReportFormFieldIndex.PjlUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PMSLibraryReportFormFieldIndex.Rowguid, true); }
			set { SetValue((int)PMSLibraryReportFormFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PMSLibraryReportFormFieldEntity' which are related to this entity via a relation of type '1:n'. 
		/// If the EntityCollection hasn't been fetched yet, the collection returned will be empty. </summary>
		[TypeContainedAttribute(typeof(PMSLibraryReportFormFieldEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryReportFormFieldEntity> PMSLibraryReportFormFields
		{
			// Created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true even with no rows.
			get { return GetOrCreateEntityCollection<PMSLibraryReportFormFieldEntity, PMSLibraryReportFormFieldEntityFactory>("PMSLibraryReportForm", true, false, ref _pMSLibraryReportFormFields); }
		}

		/// <summary>Gets / sets related entity of type 'FormEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FormEntity Form
		{
			get
			{
				return _form;
			}
			set
			{
				// While deserializing, the sync is wired straight away, so the other side is not
				// notified of a link it already holds.
				if(this.IsDeserializing)
				{
					SetupSyncForm(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the inverse collection
					// PMSLibraryReportForms on the Form.
					SetSingleRelatedEntityNavigator(value, "PMSLibraryReportForms", "Form", _form, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselComponentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get
			{
				return _vesselComponent;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselComponent(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PMSLibraryReportForms", "VesselComponent", _vesselComponent, true);
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Determines whether this entity is a subtype or not</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the inheritance.</summary>
		/// <remarks>Only useful if the entity is in an inheritance hierarchy</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryReportFormEntity; }
		}

		#endregion


		#region Custom Entity Methods

		/// <summary>Called by the constructor when the object is initialized (after constructing the object)</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

			// __LLBLGENPRO_USER_CODE_REGION_END

		}
		#endregion

		#region Statics
		#region Validation & Data Error Info
		/// <summary>
		/// Keyed by field name, so there is at most one rule per field. This class adds no rules
		/// itself.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		bool _isValid;
		public event EventHandler ValidationChanged;

		/// <summary> This tells the presenter if the entity is valid or not</summary>
		public bool IsValidEntity
		{			
			get { return _isValid; }
			set 
			{ 	
				// ValidationChanged fires only on a real change of state, so repeated validations
				// with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary> Runs all the validation rules stored in _validationRules and collects
		/// all the error messages in a dictionary, then either sets IsValida property, 
		/// for use in binding</summary>
		public bool ValidateThis()
		{
			// Rules are only added to errors, never cleared here. A field that failed once stays
			// in error until its error is removed elsewhere.
			foreach (var _validationRule in _validationRules)
			{
				var result = _validationRule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					// A rule returning null or empty means it passed. Any other text becomes the
					// error for the field named by the rule key.
					SetEntityFieldError(_validationRule.Key, result, false);
					// Raises the change notification so bound views pick up the new field error.
					OnPropertyChanged(_validationRule.Key);
				}

			}

			// This uses the error store on the entity as a whole, not just the results of this
			// run.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		#endregion
		#region Auditing
		/// <summary>
		/// Fills audit fields by name suffix, not by fixed field, so any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is matched. For this entity those are the Pjl audit
		/// fields.
		/// </summary>
		void SetAuditFields()
		{
			// Needs a registered IContextUserService in the current service locator. Without one,
			// the save fails before validation runs.
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			var fieldNames = Fields.GetFieldNames();
			foreach (var fieldName in fieldNames)
			{
				// Created fields are written only while the entity is new. Updated fields are
				// written on every save, including the first one.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has a null UserId, the By fields keep whatever
						// value they already had. The On fields are always overwritten.
						if (contextService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Each field reads the clock
						// separately, so CreatedOn and UpdatedOn can differ slightly on the same
						// save.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}

		public bool ByPassAutoAuditing { get; set; }

		#endregion
		#region Entity Hooks
		/// <summary>
		/// Runs on every save, in this order: audit fields are filled first so that validation sees
		/// them. Validation then throws on any rule error. Only after that is a missing string key
		/// generated, so an invalid entity is never given a key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is set, the caller must fill the audit fields itself.
			// Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			//Do entity Validation
			if (!ValidateThis())
			{
				var message = new StringBuilder();

				// Each error goes on its own line after the fixed header. For example, two field
				// errors give the header, a newline, then error one and error two, each on a new
				// line.
				if (DataErrorInfoErrorsPerField != null)
					foreach (KeyValuePair<string, string> errorMessage in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(errorMessage.Value);
					}

				// Throwing here aborts the save, and the exception carries this entity. Audit
				// values written just before stay in the fields.
				throw new ORMEntityValidationException(
						"An attempt to save invalid data was identified. Please review the following errors - " +
						Environment.NewLine + message.ToString(), this);
			}

			// execute generatorSerive when fields count == 1 and DataType ==string
			if (IsNew)
			{
				// A key is generated only for a new entity whose key is a single string field
				// still null at save time. An empty string counts as set and is kept. Composite or
				// non-string keys are never touched here.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGeneratorService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator is asked first whether this entity uses its identifier
							// scheme. If it says no, the key stays null and the save goes on with
							// it.
							if (pkGeneratorService.IsEvraToStandardIdentifier(this as IEntity2))
							{
								var newPk = pkGeneratorService.GeneratePrimaryKey(this as IEntity2);
								PrimaryKeyFields[0].CurrentValue = newPk;
							}
						}
					}
				}
			}
		}
		#endregion
		#region Convenience methods for code generated validation results
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Sets the field error without validation, then raises the property change so bound
			// views show it. The error also makes the next ValidateThis fail.
			SetEntityFieldError(fieldname, result, false); //this will run the "virtual" error and set the such collections on the entity level
			OnPropertyChanged(fieldname);            //this will ensure the entity level is up to date by firing the property changed event
		}
		#endregion
		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string Form = "Form";
			public static readonly string VesselComponent = "VesselComponent";
			public static readonly string PMSLibraryReportFormFields = "PMSLibraryReportFormFields";
		}
	}
}
