using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmPartPicture'.<br/><br/></summary>
	[Serializable]
	public class PpmPartPictureEntity : CommonEntityBase
	{
		private PartEntity _part;
		private VesInventoryEntity _vesInventory;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static PpmPartPictureEntity()
		{
			// Every field is given an empty entry. Lookups by field name in FieldsCustomProperties
			// therefore never miss for these nine fields.
			SetupCustomPropertyHashtables();
		}
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public PpmPartPictureEntity():base("PpmPartPictureEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>After constructing an entity using this constructor, you can hookup the entity to a DataAccessAdapter and call Fetch() to make the entity
		/// fetch itself from the persistent storage.</remarks>
		public PpmPartPictureEntity(IEntityFields2 fields):base("PpmPartPictureEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PpmPartPictureEntity</param>
		public PpmPartPictureEntity(IValidator validator):base("PpmPartPictureEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="pppId">PK value for PpmPartPicture which data should be fetched into this PpmPartPicture object</param>
		public PpmPartPictureEntity(System.String pppId):base("PpmPartPictureEntity")
		{
			InitClassEmpty(null, null);
			// Setting PppId only fills the key. Nothing is fetched until an adapter fetches this
			// entity.
			this.PppId = pppId;
		}

		/// <summary> CTor</summary>
		/// <param name="pppId">PK value for PpmPartPicture which data should be fetched into this PpmPartPicture object</param>
		/// <param name="validator">The custom validator object for this PpmPartPictureEntity</param>
		public PpmPartPictureEntity(System.String pppId, IValidator validator):base("PpmPartPictureEntity")
		{
			InitClassEmpty(validator, null);
			this.PppId = pppId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmPartPictureEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not supply _validationRules along this path, so it is created
			// here. ValidateThis needs a non-null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related entities are not written, so there is nothing to
			// read back. Part and VesInventory stay null after deserializing.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_part = (PartEntity)info.GetValue("_part", typeof(PartEntity));
				if(_part!=null)
				{
					// The AfterSave handler is attached again because event subscriptions do not
					// survive serialization.
					_part.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesInventory = (VesInventoryEntity)info.GetValue("_vesInventory", typeof(VesInventoryEntity));
				if(_vesInventory!=null)
				{
					_vesInventory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
	
				// Fixup has to run after both related entities are restored, because it links them
				// to this entity's fields.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The index of the FK field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field directly drops the loaded related entity, which may no
			// longer match the key. The FK value just set is not reset.
			switch((PpmPartPictureFieldIndex)fieldIndex)
			{
				case PpmPartPictureFieldIndex.ParId:
					// The flags are signal true, reset false: the new ParId is kept while Part is
					// detached.
					DesetupSyncPart(true, false);
					break;
				case PpmPartPictureFieldIndex.VivId:
					DesetupSyncVesInventory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	
		/// <summary>Sets a related entity property to the passed in entity. Based on the property name, a specific property is set.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Part":
					this.Part = (PartEntity)entity;
					break;
				case "VesInventory":
					this.VesInventory = (VesInventoryEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary>Gets the relations for field of type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
	
		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not null.
			RelationCollection relations=new RelationCollection();
			switch(fieldName)
			{
				case "Part":
					relations.Add(PpmPartPictureEntity.Relations.PartEntityUsingParId);
					break;
				case "VesInventory":
					relations.Add(PpmPartPictureEntity.Relations.VesInventoryEntityUsingVivId);
					break;
	
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks the one way relations. Returns true if succeeded, otherwise false</summary>
		/// <param name="propertyName"></param>
		/// <returns>true if succeeded, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relatedEntityCount = 0;
			switch(propertyName)
			{
				case null:
					return relatedEntityCount > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the field marked as related entity field to the passed in related entity.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Part":
					SetupSyncPart(relatedEntity);
					break;
				case "VesInventory":
					SetupSyncVesInventory(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the specified entity into the field marked as the related entity field given in the parameters.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal to the OtherSide entity (if available) to remove the relation to the entity as well</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Part":
					// The flags are signal false, reset true: the other side started this call, so
					// it is not signalled back, and ParId is cleared.
					DesetupSyncPart(false, true);
					break;
				case "VesInventory":
					DesetupSyncVesInventory(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity references (so these all have a PK/FK relation with this entity)</summary>
		/// <returns>a list of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing to this entity (so these all have a PK/FK relation with this entity)</summary>
		/// <returns>a list of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both the part and the inventory item are on the PK side of the relation, so they are
			// listed here and saved before this entity when saving recursively.
			if(_part!=null)
			{
				toReturn.Add(_part);
			}
			if(_vesInventory!=null)
			{
				toReturn.Add(_vesInventory);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity (not including any EntityCollection references)</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}


		/// <summary>Method which is used by the base class to serialize member variables which are refetchable. This method is called during the GetObjectData() implementation.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities of an entity marked for deletion are written as null, so they
				// are not carried along in the serialized graph.
				info.AddValue("_part", (!this.MarkedForDeletion?_part:null));
				info.AddValue("_vesInventory", (!this.MarkedForDeletion?_vesInventory:null));
			}
			
			// The related members are added before the base call. The keys "_part" and
			// "_vesInventory" must match those read in the deserialization constructor.
			base.GetObjectData(info, context);
		}

		
		/// <summary>Returns the list of all member relations of the entity, any relation which can be navigated from this entity to a related entity(s).</summary>
		/// <returns>List with all relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmPartPictureRelations().GetAllRelations();
		}
	
	
		/// <summary>Returns a relation predicate bucket to fetch the related entity of type 'PartEntity', using a relation of type 'n:1'</summary>
		/// <returns>A bucket with the predicate to fetch the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPart()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
	
			// The filter compares against the current ParId. A null ParId builds an equality with
			// null, so the behaviour depends on how the runtime translates that.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PartFields.ParId, null, ComparisonOperator.Equal, this.ParId));
	
			return bucket;
		}


		/// <summary>Returns a relation predicate bucket to fetch the related entity of type 'VesInventoryEntity', using a relation of type 'n:1'</summary>
		/// <returns>A bucket with the predicate to fetch the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
	
			// The filter uses the current VivId, with the same null caveat as GetRelationInfoPart.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryFields.VivId, null, ComparisonOperator.Equal, this.VivId));
	
			return bucket;
		}



		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmPartPictureEntityFactory));
		}


		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>Determines whether this entity has the populated member entity collections.</summary>
		/// <returns>true if any of the EntityCollections have a populated count > 0</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;

			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
	
		/// <summary>Retrieves the data related to this entity whch is mapped onto a field in a different entity given the hierarchical path to the field</summary>
		/// <returns>a dictionary of key-value pairs where the key is the navigating path to the property, including the property name, and the value the value of the property mapped onto the fieldname.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Null references are still added, so both keys are always present in the result.
			toReturn.Add("Part", _part);
			toReturn.Add("VesInventory", _vesInventory);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppPicture", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppSubCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PppUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _part</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPart(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_part, new PropertyChangedEventHandler( OnPartPropertyChanged ), "Part", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmPartPictureRelations.PartEntityUsingParIdStatic, true, signalRelatedEntity, "PpmPartPictures", resetFKFields, new int[] { (int)PpmPartPictureFieldIndex.ParId } );		
			// The reference is cleared even when _part was already null, so the field ends up null
			// in every case.
			_part = null;
		}
		
		/// <summary>setups the sync logic for member _part</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPart(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Without this check, the desetup call
			// would reset ParId and detach the entity it is about to re-attach.
			if(_part==relatedEntity)
			{
				return;
			}
			// The old Part is unlinked first, with its FK reset and the other side signalled, so
			// it no longer lists this picture in PpmPartPictures.
			DesetupSyncPart(true, true);
			_part = (PartEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _part, new PropertyChangedEventHandler( OnPartPropertyChanged ), "Part", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmPartPictureRelations.PartEntityUsingParIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events on  _part</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnPartPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesInventory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesInventory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmPartPictureRelations.VesInventoryEntityUsingVivIdStatic, true, signalRelatedEntity, "PpmPartPictures", resetFKFields, new int[] { (int)PpmPartPictureFieldIndex.VivId } );		
			_vesInventory = null;
		}
		
		/// <summary>setups the sync logic for member _vesInventory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesInventory(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, for the same reason as SetupSyncPart.
			if(_vesInventory==relatedEntity)
			{
				return;
			}
			// The old inventory item is unlinked first, with VivId reset and the other side
			// signalled.
			DesetupSyncVesInventory(true, true);
			_vesInventory = (VesInventoryEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmPartPictureRelations.VesInventoryEntityUsingVivIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events on  _vesInventory</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnVesInventoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new PpmPartPictureEntity.</summary>
		/// <param name="validator">The validator object for this PpmPartPictureEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are. Otherwise a fresh field set is created, so
			// the entity starts out new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

		
			OnInitialized();
		}
		

		/// <summary>Returns an instance of the related class</summary>
		/// <returns></returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmPartPictureRelations Relations 
		{ 
			// Each access returns a new relations object, so callers can change the result freely.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmPartPictureRelations(); }
		}

		/// <summary>Returns the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties 
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Part' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPart
		{
			get
			{
				// Index [0] relies on GetRelationsForField returning exactly one relation for
				// "Part". A field name that does not match gives an empty collection and throws
				// here.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PartEntityFactory))), (IEntityRelation)GetRelationsForField("Part")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmPartPictureEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PartEntity, 0, null, null, null, null, "Part", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'VesInventory' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesInventory
		{
			get
			{
				// Index [0] relies on exactly one relation for "VesInventory".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmPartPictureEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, 0, null, null, null, null, "VesInventory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>Gets a dictionary with the custom properties who are defined on instance level, e.g for code related to validation (authorization also counts). Key is the field name they apply to, only for field custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		#region Custom Entity code

		/// <summary>
		/// Invokes when the  <see cref="IsValidEntity"/> property's value is changed.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets an indicator  whether or not the current entity is valid.  
		/// </summary>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// ValidationChanged fires only on an actual change. Setting the same value twice
				// raises it once.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validate the current entity.
		/// </summary>
		public bool ValidateThis()
		{


			// Each rule returns null or empty when it passes, or an error message keyed by field
			// name. Errors are added to the entity's error set and never cleared here, so errors
			// from an earlier run still count.
			foreach (var rule in _validationRules)
			{
				var validationResult = rule.Value.Invoke();

				if (!string.IsNullOrEmpty(validationResult))
				{

					SetEntityFieldError(rule.Key, validationResult, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from the whole per-field error set, not only from the rules run
			// above. This includes errors set through SetRelatedEntityFieldError.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>
		/// Set the audit fields when saving or updating the PPM.PPM_PART_PICTURE entity. 
		/// </summary>
		private void SetAuditFields()
		{
			var _authenticationService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are found by name suffix, not by a fixed field list. On this entity
			// only PppUpdatedBy and PppUpdatedOn match. The CreatedBy/CreatedOn branches find no
			// field here, so new and existing records both get only the update stamps.
			foreach (string fieldname in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the By field untouched rather than overwriting it
						// with null. The On field is still stamped.
						if (_authenticationService.GetCurrentUser().UserId != null)
						{
							Fields[fieldname].CurrentValue = _authenticationService.GetCurrentUser().UserId;
						}
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Every record saved by this
						// entity follows that rule.
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (_authenticationService.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = _authenticationService.GetCurrentUser().UserId;
					}
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}




		/// <summary>
		/// By passing auto auditing, its nice for data migrations.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; } = false;

		/// <summary>
		/// Method that will be called before a PpmPartPictureEntity entity gets saved. Sets the audit fields, validates the entity and generates the primary key of a new entity.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{

			// The base hook runs first, then audit stamping, then validation, then key generation.
			// Stamping comes before validation so that validation sees the final
			// UpdatedBy/UpdatedOn values. Validation comes before key generation so that an
			// invalid record throws before a key is drawn from the generator.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, any audit values already on the fields are saved
			// unchanged. Data migrations use this to keep the original stamps.
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

			// A failed validation aborts the save by throwing. The message lists every field
			// error, each on its own line, so the caller sees all problems at once.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();

				// DataErrorInfoErrorsPerField may be null even when ValidateThis returned false.
				// The loop is skipped in that case, and the exception then carries only the header
				// text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb.ToString()}", this);
			}

			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, and no value has been set. A
			// caller-supplied PppId is always kept.
			if (IsNew == true)
			{
				if (PrimaryKeyFields.Count == 1) // We currently only generate PKs for tables with a single field as the PK.
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGeneratorService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator service decides whether this entity uses the standard
							// identifier format. If it does not, the key stays null and the save
							// goes ahead without one.
							if (primaryKeyGeneratorService.IsEvraToStandardIdentifier(this))
							{
								var pkval = primaryKeyGeneratorService.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkval;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Set the related entity error for a field. 
		/// The problem is the relationships which cannot be validated because they are not being resolved at the time.
		/// </summary>
		/// <param name="fieldname">The name of the field in error.</param>
		/// <param name="result">The result from the query. In general, if the query returns a null or zero COUNT(*) result then the value is valid else the value is invalid.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Relation checks are resolved outside the entity, so their outcome is pushed in
			// through this method. The error recorded here keeps ValidateThis returning false
			// until the error set is cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}



		#endregion

		#region Included Code

		#region Nested type: MemberNames

		/// <summary>Class which is used to obtain the member name list of a nested property starting from the parent property name. (e.g. .Property1.NestedProperty). If the passed in propertyname is invalid, it will throw an ORMException.</summary>
		public static class MemberNames
		{
			/// <summary>Gets the member name list starting from the element with propertyname  'Part'.</summary>
			public static readonly string Part = "Part";
			/// <summary>Gets the member name list starting from the element with propertyname  'VesInventory'.</summary>
			public static readonly string VesInventory = "VesInventory";
		}

		#endregion

		/// <summary>Gets the custom properties for this entity type</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PpmPartPictureEntity.CustomProperties; }
		}
				
		/// <summary>Gets a dictionary with the custom properties who are defined on instance level, e.g for code related to validation. Key is the field name they apply to, only for field custom properties.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PpmPartPictureEntity.FieldsCustomProperties; }
		}
		
		/// <summary>The ParId property of the Entity PpmPartPicture<br/><br/></summary>
		public virtual System.String ParId
		{
			get { return (System.String)GetValue((int)PpmPartPictureFieldIndex.ParId, true);}
			set { SetValue((int)PpmPartPictureFieldIndex.ParId, value);}
		}
		/// <summary>The PppCode property of the Entity PpmPartPicture<br/><br/></summary>
		public virtual System.String PppCode
		{
			get { return (System.String)GetValue((int)PpmPartPictureFieldIndex.PppCode, true);}
			set { SetValue((int)PpmPartPictureFieldIndex.PppCode, value);}
		}
		/// <summary>The PppId property of the Entity PpmPartPicture<br/><br/></summary>
		public virtual System.String PppId
		{
			get { return (System.String)GetValue((int)PpmPartPictureFieldIndex.PppId, true);}
			set { SetValue((int)PpmPartPictureFieldIndex.PppId, value);}
		}
		/// <summary>The PppPicture property of the Entity PpmPartPicture<br/><br/></summary>
		public virtual System.Byte[] PppPicture
		{
			get { return (System.Byte[])GetValue((int)PpmPartPictureFieldIndex.PppPicture, true);}
			set { SetValue((int)PpmPartPictureFieldIndex.PppPicture, value);}
		}
		/// <summary>The PppSubCode property of the Entity PpmPartPicture<br/><br/></summary>
		public virtual System.String PppSubCode
		{
			get { return (System.String)GetValue((int)PpmPartPictureFieldIndex.PppSubCode, true);}
			set { SetValue((int)PpmPartPictureFieldIndex.PppSubCode, value);}
		}
		/// <summary>The PppUpdatedBy property of the Entity PpmPartPicture<br/><br/></summary>
		public virtual System.String PppUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmPartPictureFieldIndex.PppUpdatedBy, true);}
			set { SetValue((int)PpmPartPictureFieldIndex.PppUpdatedBy, value);}
		}
		/// <summary>The PppUpdatedOn property of the Entity PpmPartPicture<br/><br/></summary>
		public virtual Nullable<System.DateTime> PppUpdatedOn
		{
			// The date and guid getters pass false where the string getters pass true, so these
			// return null rather than a type default when unset.
			get { return (Nullable<System.DateTime>)GetValue((int)PpmPartPictureFieldIndex.PppUpdatedOn, false);}
			set { SetValue((int)PpmPartPictureFieldIndex.PppUpdatedOn, value);}
		}
		/// <summary>The Rowguid property of the Entity PpmPartPicture<br/><br/></summary>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)PpmPartPictureFieldIndex.Rowguid, false);}
			set { SetValue((int)PpmPartPictureFieldIndex.Rowguid, value);}
		}
		/// <summary>The VivId property of the Entity PpmPartPicture<br/><br/></summary>
		public virtual System.String VivId
		{
			get { return (System.String)GetValue((int)PpmPartPictureFieldIndex.VivId, true);}
			set { SetValue((int)PpmPartPictureFieldIndex.VivId, value);}
		}
		/// <summary>Gets / sets related entity of type 'PartEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PartEntity Part
		{
			get { return _part; }
			set
			{
				// During deserialization the sync setup is done directly, because the navigator
				// logic expects a fully built entity. Otherwise the navigator keeps both sides of
				// the PpmPartPictures relation in step.
				if(this.IsDeserializing)
				{
					SetupSyncPart(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmPartPictures", "Part", _part, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'VesInventoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesInventoryEntity VesInventory
		{
			get { return _vesInventory; }
			set
			{
				// This follows the same deserialization split as the Part setter.
				if(this.IsDeserializing)
				{
					SetupSyncVesInventory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmPartPictures", "VesInventory", _vesInventory, true);
				}
			}
		}
		
		/// <summary>Gets whether this entity is a subtype</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		
		/// <summary>Gets a value indicating whether this entity instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmPartPictureEntity; }
		}

		/// <summary> Event which is raised after OnInitializing completes.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
	}
}
