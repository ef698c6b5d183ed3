using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FormVesselAllocation'.<br/><br/></summary>
	[Serializable]
	public partial class FormVesselAllocationEntity : CommonEntityBase
	{
		private FormEntity _form;
		private VesselEntity _vessel;

		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is used.</summary>
		static FormVesselAllocationEntity()
		{
			// The per-field tables must exist before any instance asks for FieldsCustomProperties.
			SetupCustomPropertyHashtables();
		}
		/// <summary>CTor</summary>
		public FormVesselAllocationEntity():base("FormVesselAllocationEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See remarks of base type's ctor</remarks>
		public FormVesselAllocationEntity(IEntityFields2 fields):base("FormVesselAllocationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this FormVesselAllocationEntity</param>
		public FormVesselAllocationEntity(IValidator validator):base("FormVesselAllocationEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="formVesselAllocationId">PK value for FormVesselAllocation which data should be fetched into this FormVesselAllocation object</param>
		public FormVesselAllocationEntity(System.String formVesselAllocationId):base("FormVesselAllocationEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set; no data is fetched by this constructor.
			FormVesselAllocationId = formVesselAllocationId;
		}

		/// <summary> CTor</summary>
		/// <param name="formVesselAllocationId">PK value for FormVesselAllocation which data should be fetched into this FormVesselAllocation object</param>
		/// <param name="validator">The custom validator object for this FormVesselAllocationEntity</param>
		public FormVesselAllocationEntity(System.String formVesselAllocationId, IValidator validator):base("FormVesselAllocationEntity")
		{
			InitClassEmpty(validator, null);
			// Only the key is set; no data is fetched by this constructor.
			FormVesselAllocationId = formVesselAllocationId;
		}


		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FormVesselAllocationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly field is assigned again and its rules are added here because this
			// constructor does not go through InitClassEmpty.
			_validationRules = new Dictionary<string, Func<string>>();
			OnInitialized();
			// With fast serialization the related entities are not in the stream, so Form and
			// Vessel stay null after deserialization. The reading here must match what
			// GetObjectData writes under the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_form = (FormEntity)info.GetValue("_form", typeof(FormEntity));
				if(_form!=null)
				{
					// The AfterSave handlers are attached again because event subscriptions are
					// not restored by deserialization.
					_form.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Performs the desync setup when an FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FormVesselAllocationFieldIndex)fieldIndex)
			{
				case FormVesselAllocationFieldIndex.FormId:
					// The FK value changed, so the loaded Form no longer matches it and is
					// dropped. FK fields are not reset, so the new value just set is kept.
					DesetupSyncForm(true, false);
					break;
				case FormVesselAllocationFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property on this entity, specified by the name. Examples: 'Customer', 'Employee'.</summary>
		/// <param name="propertyName">Name of the property which property to set</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by, for example, the templates to set related entities to new entity objects or Null without having to resort to hardcoded code</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Form":
					this.Form = (FormEntity)(IEntity2)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)(IEntity2)entity;
					break;
				default:
					// Unknown names are passed on to the partial hook.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for a specific field of this entity if exists.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Returns RelationCollection for the field if it belongs to a relation.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			// An unknown field name returns an empty collection rather than null.
			switch(fieldName)
			{
				case "Form":
					toReturn.Add(Relations.FormEntityUsingFormId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks for any one way related entity (either FK's or PK's) which has set its keys into this entity, and which might have to be
		/// update/deleted as well. This is true for example when a related entity is deleted, and the entity has delete rule cascade. The cascade has to be executed
		/// against the one-way related entity as well. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <remarks>This method alters the state of the affected entity. The state will be set to Deleted if the entity is deleted due to cascading. Otherwise, it'll be
		/// set to Updated</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					// always call the base, in case of a many-to-one or one-to-one relation (which are one-way relations) this is usefull.
					return base.CheckOneWayRelations(propertyName);
			}
		}



		/// <summary>Sets the internal member related to the field name passed to the related entity instance passed.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Form":
					SetupSyncForm(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to NULL, using the referenced property name. No other action is performed, so no additional
		/// logic is executed. </summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Form":
					DesetupSyncForm(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

      	/// <summary> Gets a list of all entities, referenced in *this* that will block the deletion because they're not deletable. A catch-all if you will.</summary>
  		/// <returns>A list of all IEntity2 instances which are in the way the deletion of this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

      	/// <summary> Gets a list of all entities, referenced in *this*'s current state, either directly or indirectly, summed up in a list. Only
  		/// for delete cascades, the directly referenced entities are added.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Form and Vessel are added only when loaded; null references are skipped.
			var toReturn = new List<IEntity2>();
			if(_form != null)
			{
				toReturn.Add(_form);
			}
			if(_vessel != null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
 		/// <summary> Gets a list of all entity collections, stored as member variables in this entity. This means all related entity collections which have an PK<->FK relation with this entity.</summary>
		/// <returns>A list of all related IEntityCollection2 objects.</returns>
       	protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Gets the object data, required when this entity is marked for serialization (ISerializable).</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities of an entity marked for deletion are written as null, so they
				// do not travel with it.
				info.AddValue("_form", (!this.MarkedForDeletion?_form:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary> Returns all relations of this entity, as a list of IEntityRelation objects</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FormVesselAllocationRelations().GetAllRelations();
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicateexpression and relation collection to fetch the related entity of type 'Form' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoForm()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormFields.FormId, null, ComparisonOperator.Equal, this.FormId));
			return bucket;
		}
		
		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicateexpression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FormVesselAllocationEntityFactory));
		}
		
		/// <summary>Adds the member collections queue to collectionsQueue.</summary>
		/// <param name="collectionsQueue">Queue of IEntityCollections to save after this entity got saved.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Reads out the member entity collection queue from collections, and adds all members to collectionsQueue.</summary>
		/// <param name="collectionsQueue">Queue of IEntityCollections to save after this entity got saved.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member entity collections which they're not allowed to have.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return (false || base.HasPopulatedMemberEntityCollections());
		}
		
		/// <summary>Fills the member collection queue with member collections which have to be saved BEFORE the entity itself has to be saved. Only required collections
		/// have to be put in the queue. This method is never called for entities which are in save cascade.</summary>
		/// <param name="collectionsQueue"></param>
		/// <param name="requiredQueue">queue with info per collection</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the related entities of this entity, keyed by their property name.</summary>
		protected override Dictionary<string,object> GetRelatedData()
		{
			var toReturn = new Dictionary<string,object>();

			// Entries are added even when the related entity is null, so both keys are always
			// present.
			toReturn.Add("Form", _form);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}
				


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary> Method which initializes all hashtables for custom property hashtables defined in this entity.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty table, so lookups by any field name of this entity
			// succeed.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormVesselAllocationId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Isdeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);

		}

		/// <summary>Removes the sync logic for member _form</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncForm(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _form, new PropertyChangedEventHandler(OnFormPropertyChanged), "Form", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormVesselAllocationRelations.FormEntityUsingFormIdStatic, true, signalRelatedEntity, "FormVesselAllocations", resetFKFields, new int[] { (int)FormVesselAllocationFieldIndex.FormId } );
			_form = null;
		}
		
		/// <summary>setups the sync logic for member _form</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncForm(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. This avoids detaching and reattaching
			// the sync handlers.
			if(_form==relatedEntity)
			{
				return;
			}
			// The previous Form is detached first, with its side signalled and the FK reset, so it
			// never keeps this entity in its FormVesselAllocations collection.
			DesetupSyncForm(true, true);
			_form = (FormEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormVesselAllocationRelations.FormEntityUsingFormIdStatic, true, new string[] {  } );
		}


		/// <summary>Handles property change notifications which are used for delay-sync</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event arguments which hold the name of the changed property.</param>
		private void OnFormPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormVesselAllocationRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "FormVesselAllocations", resetFKFields, new int[] { (int)FormVesselAllocationFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. This avoids detaching and reattaching
			// the sync handlers.
			if(_vessel==relatedEntity)
			{
				return;
			}
			// The previous Vessel is detached first, with its side signalled and the FK reset, so
			// it never keeps this entity in its FormVesselAllocations collection.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormVesselAllocationRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}


		/// <summary>Handles property change notifications which are used for delay-sync</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event arguments which hold the name of the changed property.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FormVesselAllocationEntity</param>
		/// <param name="fields">Fields of this entity</param>

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Supplied fields are used as they are; otherwise a fresh field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Fields and Validator are set before the members are initialised, so code that runs
			// during initialisation can rely on them.
			InitClassMembers();

			// OnInitialized registers the validation rules, so it must run after the fields exist.
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the custom properties hashtable per field.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static FormVesselAllocationRelations Relations
		{
			// A new relations object is built on every read.
			get { return new FormVesselAllocationRelations(); }
		}
	
		/// <summary>Gets the custom properties hashtable.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets a relation which points to the related 'Form-FormVesselAllocation' entity, by retrieving or creating the underlying relation object.</summary>
		public static IPrefetchPathElement2 PrefetchPathForm
		{
			get
			{
				// Index 0 relies on GetRelationsForField always adding exactly one relation for
				// "Form".
				var relation = GetRelationsForField("Form")[0];
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FormEntityFactory))), relation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormVesselAllocationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormEntity, 0, null, null, null, null, "Form", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets a relation which points to the related 'Vessel-FormVesselAllocation' entity, by retrieving or creating the underlying relation object.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				// Index 0 relies on GetRelationsForField always adding exactly one relation for
				// "Vessel".
				var relation = GetRelationsForField("Vessel")[0];
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), relation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormVesselAllocationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'FormVesselAllocation.CreatedBy'<br/><br/></summary>
		/// <summary>Gets or sets the CreatedBy.</summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)FormVesselAllocationFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)FormVesselAllocationFieldIndex.CreatedBy, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'FormVesselAllocation.CreatedOn'<br/><br/></summary>
		/// <summary>Gets or sets the CreatedOn.</summary>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)FormVesselAllocationFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)FormVesselAllocationFieldIndex.CreatedOn, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'FormVesselAllocation.FormId'<br/><br/></summary>
		/// <summary>Gets or sets the FormId.</summary>
		public virtual System.String FormId
		{
			get { return (System.String)GetValue((int)FormVesselAllocationFieldIndex.FormId, true); }
			set	{ SetValue((int)FormVesselAllocationFieldIndex.FormId, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'FormVesselAllocation.FormVesselAllocationId'<br/><br/></summary>
		/// <summary>Gets or sets the FormVesselAllocationId.</summary>
		public virtual System.String FormVesselAllocationId
		{
			get { return (System.String)GetValue((int)FormVesselAllocationFieldIndex.FormVesselAllocationId, true); }
			set	{ SetValue((int)FormVesselAllocationFieldIndex.FormVesselAllocationId, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'FormVesselAllocation.Isdeleted'<br/><br/></summary>
		/// <summary>Gets or sets the Isdeleted.</summary>
		public virtual System.Boolean Isdeleted
		{
			get { return (System.Boolean)GetValue((int)FormVesselAllocationFieldIndex.Isdeleted, true); }
			set	{ SetValue((int)FormVesselAllocationFieldIndex.Isdeleted, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'FormVesselAllocation.Rowguid'<br/><br/></summary>
		/// <summary>Gets or sets the Rowguid.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FormVesselAllocationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FormVesselAllocationFieldIndex.Rowguid, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'FormVesselAllocation.VesId'<br/><br/></summary>
		/// <summary>Gets or sets the VesId.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)FormVesselAllocationFieldIndex.VesId, true); }
			set	{ SetValue((int)FormVesselAllocationFieldIndex.VesId, value); }
		}

		/// <summary>Gets the custom properties hashtable per field collection type this instance is (CustomPropertiesPerFieldOfEntityType)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		/// <summary>Represents the relation to the related 'Form' entity in a many:1 relation. The related entity is retrieved through entity field 'Form'.<br/><br/></summary>
		[Browsable(false)]
		public virtual FormEntity Form
		{
			get { return _form; }
			set
			{
				// While deserializing, only the local sync is set up. The navigator path, which
				// also updates the other side's collection, is skipped.
				if(this.IsDeserializing)
				{
					SetupSyncForm(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FormVesselAllocations", "Form", _form, true); 
				}
			} 
		}
		/// <summary>Represents the relation to the related 'Vessel' entity in a many:1 relation. The related entity is retrieved through entity field 'Vessel'.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				// While deserializing, only the local sync is set up. The navigator path, which
				// also updates the other side's collection, is skipped.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FormVesselAllocations", "Vessel", _vessel, true); 
				}
			} 
		}
	
		/// <summary>Returns Hierarchy Type. In this entity subtype mappings are not defined so it always will be InheritanceHierarchyType.None</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormVesselAllocationEntity; } 
		}
		
		#endregion
		
		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// Entitiy Validation
		public event EventHandler ValidationChanged;
  
    		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips.
				if (_isValid == value)
					return;
				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}
		
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// Raising the property change lets bound views show the error on that field.
					OnPropertyChanged(rule.Key); // trigger knockout update
				}
				else
				{
					SetEntityFieldError(rule.Key, string.Empty, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// The outcome is decided by every error now recorded on the entity, not only by the
			// rules run in this pass. An error set through SetRelatedEntityFieldError therefore
			// also blocks the save.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			
			return IsValidEntity;
		}
		/// <summary>
		/// Setup every audit field to the given value of current user and current dattime.
		/// </summary>
		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. This entity has only CreatedBy and CreatedOn, so
			// the update branches find nothing here.
			foreach(var name in Fields.GetFieldNames())
			{
				// Setup of creation fields, only for new entities.
				if(IsNew)
				{
					// Creation fields are written only while the entity is new, so a later save
					// keeps the original creator and time.
					if(name.EndsWith("CreatedBy"))
					{
							// When the current user has no id, the existing CreatedBy value is
							// left as it was.
							if(userService.GetCurrentUser().UserId != null)
							{
								Fields[name].CurrentValue = userService.GetCurrentUser().UserId;
							}
					}
 
					if(name.EndsWith("CreatedOn"))
					{
						// Local machine time is used, not UTC.
						Fields[name].CurrentValue = DateTime.Now;
					}
				}
				// Setup some fields in any situation: new or updated entities.
				if(name.EndsWith("UpdatedBy"))
				{
					if(userService.GetCurrentUser().UserId != null)
					{
						Fields[name].CurrentValue=userService.GetCurrentUser().UserId;
					}
				}
 
				if(name.EndsWith("UpdatedOn"))
				{
					Fields[name].CurrentValue=DateTime.Now;
				}
			}
		}
		/// <summary>
		/// Disable or enable the audit functionality.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
 
		/// <summary>
		/// This event is rised before Save on Entity.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Audit stamping runs before validation, so a stamped CreatedBy value is
			// length-checked like any other field. ByPassAutoAuditing skips only the stamping;
			// validation and key generation still run.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs before the key is generated, so an invalid entity throws before a
			// key is drawn from the generator. All field errors are joined into one exception
			// message, each on its own line.
			if(!ValidateThis())
			{
				var errorMessages = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				foreach (var error in DataErrorInfoErrorsPerField)
				{
					errorMessages.Append(Environment.NewLine);
					errorMessages.Append(error.Value);
				}
				 
				throw new ORMEntityValidationException(
							"An attempt to save invalid data was identified. Please review the following errors - " 
							+ Environment.NewLine + errorMessages.ToString(), this);
			}
			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, whose value is still null. A caller-supplied key is kept. Composite or
			// non-string keys are left alone, and so is an entity the generator does not report as
			// a standard identifier.
			if(IsNew)
			{
				if(PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenereator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides which entities use the standard identifier
							// scheme; the rest are saved with a null key.
							if (primaryKeyGenereator.IsEvraToStandardIdentifier(this))
							{
								// The field is a string , so we could generate the primary key
								var key = primaryKeyGenereator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}		
		}
                           
		/// <summary>   Sets the related entity Field errors, raises the OnPropertyChanged as well to trigger
		/// knockout field specific.</summary>
		///
		/// <param name="fieldname">    The related entity fieldname.</param>
		/// <param name="result">   The validation result message.</param>

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records the error the same way a failed rule does, so the next ValidateThis,
			// and therefore the save, sees it as invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname); // trigger knockout field specific update   
		}

		/// <summary>
		/// Static string class for member name strings for use with INotifyPropertyChanged
		/// </summary>
		public static class MemberNames
		{
            ///<summary>Form</summary>
            public static readonly string Form = "Form";
            ///<summary>Vessel</summary>
            public static readonly string Vessel = "Vessel";
		}

		protected override void OnInitialized()
		{
			// Rules are added when the instance is initialised, so every instance built through
			// InitClassEmpty carries the four 25-character limits. Adding a second rule under the
			// same key would throw, because Dictionary.Add rejects duplicate keys.
			_validationRules.Add(FormVesselAllocationFieldIndex.FormVesselAllocationId.ToString(), () => Iif(FormVesselAllocationId != null, () => FormVesselAllocationId.Validate().IsLessThanOrEqualTo(25)));
			_validationRules.Add(FormVesselAllocationFieldIndex.FormId.ToString(), () => Iif(FormId != null, () => FormId.Validate().IsLessThanOrEqualTo(25)));
			_validationRules.Add(FormVesselAllocationFieldIndex.VesId.ToString(), () => Iif(VesId != null, () => VesId.Validate().IsLessThanOrEqualTo(25)));
			// Each rule returns an empty or null string when the value passes, and a message
			// otherwise. ValidateThis reads a non-empty result as an error. The null test runs
			// before Validate is called on the value, so an unset field is never length-checked
			// here. Each rule is keyed by its field index name, and that key is the field name
			// that receives the error.
			_validationRules.Add(FormVesselAllocationFieldIndex.CreatedBy.ToString(), () => Iif(CreatedBy != null, () => CreatedBy.Validate().IsLessThanOrEqualTo(25)));
			base.OnInitialized();
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
