using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PtomCategoryTypeToVesInventoryEquip'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PTOMCategoryTypeToVesInventoryEquipEntity : CommonEntityBase
	{
		private PTOMCategoryEntity _pTOMCategory;
		private PTOMTypeEntity _pTOMType;
		private VesInventoryEquipEntity _vesInventoryEquip;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Static Class Constructor
		static PTOMCategoryTypeToVesInventoryEquipEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		/// <summary> Initializes a new instance of the <see cref="PTOMCategoryTypeToVesInventoryEquipEntity"/> class.</summary>
		public PTOMCategoryTypeToVesInventoryEquipEntity():base("PTOMCategoryTypeToVesInventoryEquipEntity")
		{
			// New entities start with fresh fields and no validator.
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PTOMCategoryTypeToVesInventoryEquipEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PTOMCategoryTypeToVesInventoryEquipEntity(IEntityFields2 fields):base("PTOMCategoryTypeToVesInventoryEquipEntity")
		{
			// Uses the given fields object. A null value falls back to newly created fields
			// through InitClassEmpty.
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="PTOMCategoryTypeToVesInventoryEquipEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PTOMCategoryTypeToVesInventoryEquipEntity</param>
		public PTOMCategoryTypeToVesInventoryEquipEntity(IValidator validator):base("PTOMCategoryTypeToVesInventoryEquipEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="PTOMCategoryTypeToVesInventoryEquipEntity"/> class.</summary>
		/// <param name="timId">PK value for PTOMCategoryTypeToVesInventoryEquip which data should be fetched into this PTOMCategoryTypeToVesInventoryEquip object</param>
		public PTOMCategoryTypeToVesInventoryEquipEntity(System.String timId):base("PTOMCategoryTypeToVesInventoryEquipEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the primary key on a new, empty entity. No data is fetched here.
			TimId = timId;
		}

		/// <summary> Initializes a new instance of the <see cref="PTOMCategoryTypeToVesInventoryEquipEntity"/> class.</summary>
		/// <param name="timId">PK value for PTOMCategoryTypeToVesInventoryEquip which data should be fetched into this PTOMCategoryTypeToVesInventoryEquip object</param>
		/// <param name="validator">The custom validator object for this PTOMCategoryTypeToVesInventoryEquipEntity</param>
		public PTOMCategoryTypeToVesInventoryEquipEntity(System.String timId, IValidator validator):base("PTOMCategoryTypeToVesInventoryEquipEntity")
		{
			InitClassEmpty(validator, null);
			TimId = timId;
		}

		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PTOMCategoryTypeToVesInventoryEquipEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related entities are only read back when the serializer is not in Fast mode. This
			// must mirror GetObjectData, which writes them under the same condition and the same
			// keys.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pTOMCategory = (PTOMCategoryEntity)info.GetValue("_pTOMCategory", typeof(PTOMCategoryEntity));
				if(_pTOMCategory!=null)
				{
					// Each restored related entity gets this entity's AfterSave handler again, so
					// saving a related entity after a round trip still reaches this entity.
					_pTOMCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pTOMType = (PTOMTypeEntity)info.GetValue("_pTOMType", typeof(PTOMTypeEntity));
				if(_pTOMType!=null)
				{
					_pTOMType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesInventoryEquip = (VesInventoryEquipEntity)info.GetValue("_vesInventoryEquip", typeof(VesInventoryEquipEntity));
				if(_vesInventoryEquip!=null)
				{
					_vesInventoryEquip.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after all three references are restored, so the fixup sees the full graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			
			_validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
			
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The entity referenced by the FK field is dereferenced, which causes a synchronization to be setup.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch((PTOMCategoryTypeToVesInventoryEquipFieldIndex)fieldIndex)
			{
				// Changing a foreign key field drops the reference to the related entity it
				// pointed at. FK fields are not reset, so the value just assigned stays.
				case PTOMCategoryTypeToVesInventoryEquipFieldIndex.CatId:
					DesetupSyncPTOMCategory(true, false);
					break;
				case PTOMCategoryTypeToVesInventoryEquipFieldIndex.TypId:
					DesetupSyncPTOMType(true, false);
					break;
				case PTOMCategoryTypeToVesInventoryEquipFieldIndex.VaiId:
					DesetupSyncVesInventoryEquip(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified onto that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PTOMCategory":
					// Casts without checking. An entity of the wrong type for the name throws
					// InvalidCastException.
					this.PTOMCategory = (PTOMCategoryEntity)entity;
					break;
				case "PTOMType":
					this.PTOMType = (PTOMTypeEntity)entity;
					break;
				case "VesInventoryEquip":
					this.VesInventoryEquip = (VesInventoryEquipEntity)entity;
					break;
				default:
					// The property should be something in a sub class, when this is the case, the sub class has overridden this method.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of the corresponding entity, for the field with the fieldIndex specified. Remains in the entity class to be able to construct relations which have this entity type as the related entity. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>
		/// IEntityRelation instance or null if the field is not mapped to a relation
		/// </returns>
		/// <remarks> used by EntityFactories </remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of the corresponding entity, for the field with the fieldIndex specified. Remains in the entity class to be able to construct relations which have this entity type as the related entity. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>
		/// IEntityRelation instance or null if the field is not mapped to a relation
		/// </returns>
		/// <remarks> used by EntityFactories </remarks>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not null. The prefetch path getters
			// index [0], so they depend on their names matching a case here.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PTOMCategory":
					toReturn.Add(Relations.PTOMCategoryEntityUsingCatId);
					break;
				case "PTOMType":
					toReturn.Add(Relations.PTOMTypeEntityUsingTypId);
					break;
				case "VesInventoryEquip":
					toReturn.Add(Relations.VesInventoryEquipEntityUsingVaiId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any one way relation at all.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		/// <remarks> Exposed for O/R mapper logic</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the answer comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> setups the sync logic for member _pTOMCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPTOMCategory(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. This avoids a second subscription to its
			// change events.
			if(_pTOMCategory!=relatedEntity)
			{
				// The old reference is detached first, with FK fields reset, before the new one is
				// attached.
				DesetupSyncPTOMCategory(true, true);
				_pTOMCategory = (PTOMCategoryEntity)relatedEntity;
				// The related entity's change handler is hooked here. DesetupSync must pass the
				// same handler method to unhook it.
				this.PerformSetupSyncRelatedEntity( _pTOMCategory, new PropertyChangedEventHandler( OnPTOMCategoryPropertyChanged ), "PTOMCategory", RelationClasses.StaticPTOMCategoryTypeToVesInventoryEquipRelations.PTOMCategoryEntityUsingCatIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> setups the sync logic for member _pTOMType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPTOMType(IEntityCore relatedEntity)
		{
			if(_pTOMType!=relatedEntity)
			{
				DesetupSyncPTOMType(true, true);
				_pTOMType = (PTOMTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pTOMType, new PropertyChangedEventHandler( OnPTOMTypePropertyChanged ), "PTOMType", RelationClasses.StaticPTOMCategoryTypeToVesInventoryEquipRelations.PTOMTypeEntityUsingTypIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> setups the sync logic for member _vesInventoryEquip</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesInventoryEquip(IEntityCore relatedEntity)
		{
			if(_vesInventoryEquip!=relatedEntity)
			{
				DesetupSyncVesInventoryEquip(true, true);
				_vesInventoryEquip = (VesInventoryEquipEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesInventoryEquip, new PropertyChangedEventHandler( OnVesInventoryEquipPropertyChanged ), "VesInventoryEquip", RelationClasses.StaticPTOMCategoryTypeToVesInventoryEquipRelations.VesInventoryEquipEntityUsingVaiIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified onto that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation the related entity is related to this entity through.</param>
		/// <remarks>Used by prefetch path and setrelated logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PTOMCategory":
					SetupSyncPTOMCategory(relatedEntity);
					break;
				case "PTOMType":
					SetupSyncPTOMType(relatedEntity);
					break;
				case "VesInventoryEquip":
					SetupSyncVesInventoryEquip(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation the related entity is related to this entity through.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks> Used by EntityCollection and prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PTOMCategory":
					// The related side is not signalled here, because the caller is already
					// removing this entity from that side.
					DesetupSyncPTOMCategory(false, true);
					break;
				case "PTOMType":
					DesetupSyncPTOMType(false, true);
					break;
				case "VesInventoryEquip":
					DesetupSyncVesInventoryEquip(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on the entity represented by the IEntity implementing instance passed in.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity depends on.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the related entities that are actually set are returned. Null references are
			// skipped.
			if(_pTOMCategory!=null)
			{
				toReturn.Add(_pTOMCategory);
			}
			if(_pTOMType!=null)
			{
				toReturn.Add(_pTOMType);
			}
			if(_vesInventoryEquip!=null)
			{
				toReturn.Add(_vesInventoryEquip);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections that store entities of the type of this entity and which entities are related to this entity</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities.
				info.AddValue("_pTOMCategory", (!this.MarkedForDeletion?_pTOMCategory:null));
				info.AddValue("_pTOMType", (!this.MarkedForDeletion?_pTOMType:null));
				info.AddValue("_vesInventoryEquip", (!this.MarkedForDeletion?_vesInventoryEquip:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Returns the list of relations represented by this entity. Used for developer support like the debugger views.
		/// </summary>
		/// <returns>a list of relation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// Built from a new relations instance on each call.
			var toReturn = new PTOMCategoryTypeToVesInventoryEquipRelations().GetAllRelations();
			
			
			return toReturn;
		}

	

		#region Custom Relation traversal methods

		public virtual IRelationPredicateBucket GetRelationInfoPTOMCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on this entity's current CatId. A null FK produces a predicate comparing
			// with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PTOMCategoryFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return bucket;
		}
		public virtual IRelationPredicateBucket GetRelationInfoPTOMType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PTOMTypeFields.TypId, null, ComparisonOperator.Equal, this.TypId));
			return bucket;
		}
		public virtual IRelationPredicateBucket GetRelationInfoVesInventoryEquip()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryEquipFields.VaiId, null, ComparisonOperator.Equal, this.VaiId));
			return bucket;
		}

		#endregion
		

		#region Included Code

		#endregion
	
		/// <summary>
		/// Creates the entity factory for this entity.
		/// </summary>
		/// <returns>Proper IEntityFactory2 object for this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache, so calls return the same instance per type.
			return EntityFactoryCache2.GetEntityFactory(typeof(PTOMCategoryTypeToVesInventoryEquipEntityFactory));
		}

		/// <summary>Adds the member collections to queue, which will be processed after the current entity is saved.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue, which were set while the entity was saved.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated any member entity collections (which got populated while this entity was saving)</summary>
		/// <returns>true if this entity has collections populated which need processing, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return 
				false
				|| base.HasPopulatedMemberEntityCollections()
				;
		}

		/// <summary>Creates the member entity collections queue, which will be populated after the entity is saved.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the related data for FetchUsingRelatedData() call of the generic entity collection instance</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// All three keys are always present. A missing relation is stored as a null value, not
			// left out.
			toReturn.Add("PTOMCategory", _pTOMCategory);
			toReturn.Add("PTOMType", _pTOMType);
			toReturn.Add("VesInventoryEquip", _vesInventoryEquip);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the user code region and before the completion
			// callback.
			this.PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once per type, from the static constructor. Every instance shares these
			// dictionaries.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One empty dictionary per field. The keys must match the field names exactly for
			// lookups to succeed.
			_fieldsCustomProperties.Add("CatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TimCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TimCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TimId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TimUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TimUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TypId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VaiId", fieldHashtable);
		}

		#region Custom Event Subscriber methods

		/// <summary> Desets the sync logic for member _pTOMCategory</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPTOMCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			// FK fields are cleared only when resetFKFields is true, and then only the CatId field
			// listed in the array.
			this.PerformDesetupSyncRelatedEntity( _pTOMCategory, new PropertyChangedEventHandler( OnPTOMCategoryPropertyChanged ), "PTOMCategory", RelationClasses.StaticPTOMCategoryTypeToVesInventoryEquipRelations.PTOMCategoryEntityUsingCatIdStatic, true, signalRelatedEntity, "PtomCategoryTypeToVesInventoryEquips", resetFKFields, new int[] { (int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.CatId } );
			// The reference is cleared after detaching, because the detach call still needs the
			// old instance.
			_pTOMCategory = null;
		}

		/// <summary> Handles property change events on the referenced _pTOMCategory object</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments. The PropertyName of the eventArgs should contain the name of the property which changed</param>
		/// <remarks>Automatically generated. Triggered when a property of the referenced entity changes.</remarks>		
		private void OnPTOMCategoryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					// No action
					break;
			}
		}

		/// <summary> Desets the sync logic for member _pTOMType</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPTOMType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pTOMType, new PropertyChangedEventHandler( OnPTOMTypePropertyChanged ), "PTOMType", RelationClasses.StaticPTOMCategoryTypeToVesInventoryEquipRelations.PTOMTypeEntityUsingTypIdStatic, true, signalRelatedEntity, "PtomCategoryTypeToVesInventoryEquips", resetFKFields, new int[] { (int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.TypId } );
			_pTOMType = null;
		}

		/// <summary> Handles property change events on the referenced _pTOMType object</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments. The PropertyName of the eventArgs should contain the name of the property which changed</param>
		/// <remarks>Automatically generated. Triggered when a property of the referenced entity changes.</remarks>		
		private void OnPTOMTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					// No action
					break;
			}
		}

		/// <summary> Desets the sync logic for member _vesInventoryEquip</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesInventoryEquip(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index array limits any reset to VaiId.
			this.PerformDesetupSyncRelatedEntity( _vesInventoryEquip, new PropertyChangedEventHandler( OnVesInventoryEquipPropertyChanged ), "VesInventoryEquip", RelationClasses.StaticPTOMCategoryTypeToVesInventoryEquipRelations.VesInventoryEquipEntityUsingVaiIdStatic, true, signalRelatedEntity, "PtomCategoryTypeToVesInventoryEquips", resetFKFields, new int[] { (int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.VaiId } );
			_vesInventoryEquip = null;
		}

		/// <summary> Handles property change events on the referenced _vesInventoryEquip object</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments. The PropertyName of the eventArgs should contain the name of the property which changed</param>
		/// <remarks>Automatically generated. Triggered when a property of the referenced entity changes.</remarks>		
		private void OnVesInventoryEquipPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					// No action
					break;
			}
		}

		#endregion
		
		/// <summary>Initializes the class with empty data, as if it is a new PTOMCategoryTypeToVesInventoryEquipEntity.</summary>
		/// <param name="validator">The validator object for this PTOMCategoryTypeToVesInventoryEquipEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means a new entity with freshly created fields.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
		

			OnInitialized();
		}

		#region Custom Methods

		#endregion
	
		#region Custom  Properties

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PTOMCategoryTypeToVesInventoryEquipRelations Relations
		{
			// Returns a new instance on every access.
			get	{ return new PTOMCategoryTypeToVesInventoryEquipRelations(); }
		}

		#region Custom PTOMCategoryTypeToVesInventoryEquipEntity Static Property Meta Data
		#endregion

		#region Custom  Static CustomProperties

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>With this collection, you can access customproperties which were added during the customization of the LLBLGen Pro designer.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		#endregion

		/// <summary> Data container object for specifying a prefetch path element of a fetch query, based on the relations of this entity type.</summary>
		public static IPrefetchPathElement2 PrefetchPathPTOMCategory
		{
			// ManyToOne: each mapping row points to one category.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PTOMCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("PTOMCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryTypeToVesInventoryEquipEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryEntity, 0, null, null, null, null, "PTOMCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Data container object for specifying a prefetch path element of a fetch query, based on the relations of this entity type.</summary>
		public static IPrefetchPathElement2 PrefetchPathPTOMType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PTOMTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PTOMType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryTypeToVesInventoryEquipEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMTypeEntity, 0, null, null, null, null, "PTOMType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Data container object for specifying a prefetch path element of a fetch query, based on the relations of this entity type.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesInventoryEquip
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryEquipEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventoryEquip")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryTypeToVesInventoryEquipEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEquipEntity, 0, null, null, null, null, "VesInventoryEquip", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>Used by databinding-related code</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		#region Custom Static HashTable Properties

		/// <summary>Gets the custom properties hashtable per field for this entity type.</summary>
		/// <remarks>With this collection, you can access customproperties defined per field which were added during the customization of the LLBLGen Pro designer.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get	{ return _fieldsCustomProperties; }
		}
		#endregion

		/// <summary> Gets the custom properties for the fields for this entity type.</summary>
		/// <remarks>Used by databinding-related code</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets / sets the value of the TIM_DATASERVICES_ShipSure_PTOM_CATEGORY_TYPE_TO_VES_INVENTORY_EQUIP."CAT_ID"<br/><br/></summary>
		public virtual System.String CatId
		{
			get { return (System.String)GetValue((int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.CatId, true); }
			set	{ SetValue((int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.CatId, value); }		}

		/// <summary>Gets / sets the value of the TIM_DATASERVICES_ShipSure_PTOM_CATEGORY_TYPE_TO_VES_INVENTORY_EQUIP."ROWGUID"<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.Rowguid, value); }		}

		/// <summary>Gets / sets the value of the TIM_DATASERVICES_ShipSure_PTOM_CATEGORY_TYPE_TO_VES_INVENTORY_EQUIP."TIM_CREATED_BY"<br/><br/></summary>
		public virtual System.String TimCreatedBy
		{
			get { return (System.String)GetValue((int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.TimCreatedBy, true); }
			set	{ SetValue((int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.TimCreatedBy, value); }		}

		/// <summary>Gets / sets the value of the TIM_DATASERVICES_ShipSure_PTOM_CATEGORY_TYPE_TO_VES_INVENTORY_EQUIP."TIM_CREATED_ON"<br/><br/>Mandatory.</summary>
		public virtual System.DateTime TimCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.TimCreatedOn, true); }
			set	{ SetValue((int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.TimCreatedOn, value); }		}

		/// <summary>Gets / sets the value of the TIM_DATASERVICES_ShipSure_PTOM_CATEGORY_TYPE_TO_VES_INVENTORY_EQUIP."TIM_ID"<br/><br/>Mandatory.PK.</summary>
		public virtual System.String TimId
		{
			get { return (System.String)GetValue((int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.TimId, true); }
			set	{ SetValue((int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.TimId, value); }		}

		/// <summary>Gets / sets the value of the TIM_DATASERVICES_ShipSure_PTOM_CATEGORY_TYPE_TO_VES_INVENTORY_EQUIP."TIM_UPDATED_BY"<br/><br/></summary>
		public virtual System.String TimUpdatedBy
		{
			get { return (System.String)GetValue((int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.TimUpdatedBy, true); }
			set	{ SetValue((int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.TimUpdatedBy, value); }		}

		/// <summary>Gets / sets the value of the TIM_DATASERVICES_ShipSure_PTOM_CATEGORY_TYPE_TO_VES_INVENTORY_EQUIP."TIM_UPDATED_ON"<br/><br/>Mandatory.</summary>
		public virtual System.DateTime TimUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.TimUpdatedOn, true); }
			set	{ SetValue((int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.TimUpdatedOn, value); }		}

		/// <summary>Gets / sets the value of the TIM_DATASERVICES_ShipSure_PTOM_CATEGORY_TYPE_TO_VES_INVENTORY_EQUIP."TYP_ID"<br/><br/></summary>
		public virtual System.String TypId
		{
			get { return (System.String)GetValue((int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.TypId, true); }
			set	{ SetValue((int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.TypId, value); }		}

		/// <summary>Gets / sets the value of the TIM_DATASERVICES_ShipSure_PTOM_CATEGORY_TYPE_TO_VES_INVENTORY_EQUIP."VAI_ID"<br/><br/></summary>
		public virtual System.String VaiId
		{
			get { return (System.String)GetValue((int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.VaiId, true); }
			set	{ SetValue((int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.VaiId, value); }		}

		/// <summary>Gets / sets related entity of type 'PTOMCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/> If the related entity isn't set using an eager fetch action prior to calling this property, an ORMQueryExecutionException is thrown.</summary>
		[Browsable(false)]
		public virtual PTOMCategoryEntity PTOMCategory
		{
			get { return _pTOMCategory; }
			set
			{
				// During deserialization the relation is set up directly, without going through
				// the navigator logic.
				if(this.IsDeserializing)
				{
					SetupSyncPTOMCategory(value);
				}
				else
				{
					// Outside deserialization, the navigator also updates the other side's
					// collection, named "PtomCategoryTypeToVesInventoryEquips".
					SetSingleRelatedEntityNavigator(value, "PtomCategoryTypeToVesInventoryEquips", "PTOMCategory", _pTOMCategory, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PTOMTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/> If the related entity isn't set using an eager fetch action prior to calling this property, an ORMQueryExecutionException is thrown.</summary>
		[Browsable(false)]
		public virtual PTOMTypeEntity PTOMType
		{
			get { return _pTOMType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPTOMType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PtomCategoryTypeToVesInventoryEquips", "PTOMType", _pTOMType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesInventoryEquipEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/> If the related entity isn't set using an eager fetch action prior to calling this property, an ORMQueryExecutionException is thrown.</summary>
		[Browsable(false)]
		public virtual VesInventoryEquipEntity VesInventoryEquip
		{
			get { return _vesInventoryEquip; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesInventoryEquip(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PtomCategoryTypeToVesInventoryEquips", "VesInventoryEquip", _vesInventoryEquip, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns false as the Entity class is not a subtype</summary>
		/// <remarks>Used by mechanisms inside LLBLGen Pro Runtime Library</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryTypeToVesInventoryEquipEntity); }
		}

		#endregion

		#region Included code

		#endregion
		
		/// <summary>
		/// Method which is called from the constructor when the Initialization is complete
		/// </summary>
		/// <remarks>Preferred alternative to Constructor "Body"</remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}
		
		#region Included Code
		#region IDataErrorInfo members
		/// <summary>
		/// Occurs when validation value is changed.
		/// </summary>
		/// <remarks>
		/// This event is raised when the implementation of IsValidEntity property is called
		/// i.e IsValidEntity value was altered
		/// </remarks>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Starts false, so a new entity counts as invalid until ValidateThis has run.
		/// </summary>
		private bool _isValid;
		/// <summary>
		/// Gets a value that represents if the entity is in valid state
		/// </summary>
		/// <value>
		///   <c>true</c> if this entity is valid; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only on a real change. Setting the same value again
				// raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}

			}
		}

		/// <summary> The rules to be run through in validate</summary>
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();

		/// <summary>
		///  validate this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the field passes. With no
			// rules, nothing is checked here and validity depends only on errors already recorded.
			foreach (KeyValuePair<string, System.Func<string>> rule in this._validationRules)
			{
				string errors = rule.Value();
				// A passing rule does not clear an error recorded earlier for its key. Errors from
				// earlier runs, or from SetRelatedEntityFieldError, stay until something else
				// removes them.
				if (!string.IsNullOrEmpty(errors))
				{
					this.SetEntityFieldError(rule.Key, errors, false);
					// Raises a property change for the field, so bound views pick up the new
					// error.
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity covers every recorded field error, not just the ones from this run. A null
			// or empty error map means valid.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return this.IsValidEntity;
		}
		#endregion

		private void SetAuditFields()
		{
		    // The user service is resolved from the service locator on each save. A container with
		    // no registration makes this call fail before any field is stamped.
		    IContextUserService contextUserProvider = ServiceLocator.Current.GetInstance<IContextUserService>();
		    // Audit fields are found by the end of their field names, not by a fixed list. For
		    // this entity that matches TimCreatedBy, TimCreatedOn, TimUpdatedBy and TimUpdatedOn.
		    // Renaming a field changes whether it is stamped.
		    foreach (string columnName in this.Fields.GetFieldNames())
		    {
				//Set entity created identifiers when is new entity
				if (this.IsNew)
				{
					if (columnName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field as it was, rather than writing null over
						// it.
						if (contextUserProvider.GetCurrentUser().UserId != null)
						{
							this.Fields[columnName].CurrentValue = contextUserProvider.GetCurrentUser().UserId;
						}
					}
					if (columnName.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local server time, not UTC.
						this.Fields[columnName].CurrentValue = DateTime.Now;
					}
				} 
				
				//Set entity updated identifiers
				if (columnName.EndsWith("UpdatedBy"))
				{
					if (contextUserProvider.GetCurrentUser().UserId != null)
					{
						this.Fields[columnName].CurrentValue = contextUserProvider.GetCurrentUser().UserId;
					}
				}
				if (columnName.EndsWith("UpdatedOn"))
				{
					this.Fields[columnName].CurrentValue = DateTime.Now;
				}				
			} 
		}

        /// <summary>
        /// Turns off AutoAuditing functionality
        /// </summary>
        /// <remarks>
        /// <para>
        /// By default AutoAuditing is automatic
        /// Audit fields are recognised by the end of their names:
        /// CreatedBy or TimCreatedBy
        /// CreatedOn or TimCreatedOn
        /// UpdatedBy or TimUpdatedBy
        /// UpdatedOn or TimUpdatedOn
        /// AutoAuditing uses the injected context user and the current date and time.
        /// </para>
		/// </remarks>
        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Method that runs before an entity will save, it will run the Validation Rules and throw an exception if any of the validation rules fails
		/// </summary>		
		protected override void OnBeforeEntitySave()
		{
			// Base logic runs first. Then come audit stamping, validation and key generation, in
			// that order.
			base.OnBeforeEntitySave();
			
			//Set Audit fields 
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}
		    // Validation runs before a key is generated. On a new row, a rule reading TimId still
		    // sees null.
		    if (!this.ValidateThis())
		    {
		        var builder = new StringBuilder();

		        // Builds one line per field error, each starting with a newline, after the fixed
		        // message text. For example, two errors "A" and "B" produce the message, a
		        // newline, then "\nA\nB".
		        if (this.DataErrorInfoErrorsPerField != null)
		        {
		            foreach (var error in this.DataErrorInfoErrorsPerField)
		            {
		                builder.Append(Environment.NewLine);
		                builder.Append(error.Value);
		            }
		        }

		        // Throwing here stops the save. Neither the key below nor anything else is set on
		        // an invalid entity.
		        throw new ORMEntityValidationException(
		            "An attempt to save invalid data was identified. Please review the following errors - " +
		            Environment.NewLine + builder, this);
		    }

		    // A key is generated only for a new entity with exactly one string primary key field
		    // whose value is still null. An empty string, a value already set, or a composite key
		    // is left alone.
		    if (this.IsNew)
		    {
		        if (PrimaryKeyFields.Count == 1)
		        {
		            if (PrimaryKeyFields[0].DataType == typeof(String))
		            {
		                if (PrimaryKeyFields[0].CurrentValue == null)
		                {
		                    var idgen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
		                    // The generator first decides whether this entity follows its standard
		                    // identifier scheme. If it does not, TimId stays null here.
		                    if (idgen.IsEvraToStandardIdentifier(this))
		                    {
		                        string synthKey = idgen.GeneratePrimaryKey(this);
		                        PrimaryKeyFields[0].CurrentValue = synthKey;
		                    }
		                }
		            }
		        }
		    }
		}

		/// <summary>
		/// Sets an entity validation error on the field specified
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets outside code record an error on a field. It counts against validity in the next
			// ValidateThis, because ValidateThis reads all recorded errors.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Models the structure of the member field names of this entity. Can be used for strongly typed member field name access, refactoring, compile time syntax checking etc.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PTOMCategory</summary>
			public static readonly string PTOMCategory = @"PTOMCategory";
			/// <summary>Member name PTOMType</summary>
			public static readonly string PTOMType = @"PTOMType";
			/// <summary>Member name VesInventoryEquip</summary>
			public static readonly string VesInventoryEquip = @"VesInventoryEquip";
		}
	}
}
