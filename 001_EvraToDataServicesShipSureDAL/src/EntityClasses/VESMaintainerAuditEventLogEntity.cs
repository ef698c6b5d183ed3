///////////////////////////////////////////////////////////////
////////////////// This is generated code.


using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VESMaintainerAuditEventLog'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class VESMaintainerAuditEventLogEntity : CommonEntityBase
	{
		/// <summary>
		/// Cached related event type entity; it is kept in step with the VatId foreign key field
		/// through the sync setup and desync methods below.
		/// </summary>
		private VESMaintainerAuditEventTypeEntity _vESMaintainerAuditEventType;
		/// <summary>
		/// Cached related attribute lookup entity; it is kept in step with the VlkId foreign key
		/// field through the sync setup and desync methods below.
		/// </summary>
		private VesselAttributeLookupEntity _vesselAttributeLookup;
	
		#region Statics
		/// <summary>
		/// Shared by every instance and filled once by the static constructor, so the entity type's
		/// custom properties start out empty.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Holds one inner dictionary per mapped field name, and every inner dictionary starts out
		/// empty.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name VESMaintainerAuditEventType</summary>
			public static readonly string VESMaintainerAuditEventType = "VESMaintainerAuditEventType";
			/// <summary>Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
		}

		#endregion
		/// <summary>
		/// Sets entity log properties
		/// </summary>
		/// <param name="recordId"></param>
		/// <param name="maintainerAuditEventTypeId"></param>
		/// <param name="maintainerTypeId"></param>
		/// <param name="logMessage"></param>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		/// <param name="roleIdentifier"></param>
		public void SetLogProperties(string recordId, string maintainerAuditEventTypeId, string maintainerTypeId, string logMessage, string oldValue, string newValue, string roleIdentifier)
		{
			// The event type id goes into VatId and the maintainer type id into VlkId. Setting
			// either foreign key can desync an already attached related entity through
			// PerformDesyncSetupFKFieldChange.
			RecId = recordId;
			VatId = maintainerAuditEventTypeId;
			VlkId = maintainerTypeId;
			VmlEvent = logMessage;
			VmlOldValue = oldValue;
			VmlNewValue = newValue;
			// Only the UTC stamp is set here. VmlCreatedOn and VmlUpdatedOn use local time and are
			// stamped on save by SetAuditFields.
			VmlUpdatedUtc = DateTime.UtcNow;
			RoleIdentifier = roleIdentifier;
		}

		/// <summary>
		/// This runs once per type, before first use, so CustomProperties and
		/// FieldsCustomProperties are never null for callers.
		/// </summary>
		static VESMaintainerAuditEventLogEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field is valid. No rules are added in the code shown, so ValidateThis only reflects
		/// errors that were already set.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
			
		/// <summary> CTor</summary>
		public VESMaintainerAuditEventLogEntity():base("VESMaintainerAuditEventLogEntity")
		{
			// Every public constructor goes through InitClassEmpty, so fields, validator and
			// dependency injection are always set up the same way.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VESMaintainerAuditEventLogEntity(IEntityFields2 fields):base("VESMaintainerAuditEventLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VESMaintainerAuditEventLogEntity</param>
		public VESMaintainerAuditEventLogEntity(IValidator validator):base("VESMaintainerAuditEventLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="vmlId"></param>
		public VESMaintainerAuditEventLogEntity(System.String vmlId):base("VESMaintainerAuditEventLogEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization because the fields object must exist before
			// SetValue is used.
			VmlId = vmlId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="vmlId"></param>
		/// <param name="validator">The custom validator object for this VESMaintainerAuditEventLogEntity</param>
		public VESMaintainerAuditEventLogEntity(System.String vmlId, IValidator validator):base("VESMaintainerAuditEventLogEntity")
		{
			InitClassEmpty(validator, null);
			VmlId = vmlId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VESMaintainerAuditEventLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run for this constructor path in the same way, so the
			// rules dictionary is created explicitly to keep ValidateThis from failing on null.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast serialization mode the related entities are not written by GetObjectData, so
			// they are not read back here either. Both sides must use the same mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vESMaintainerAuditEventType = (VESMaintainerAuditEventTypeEntity)info.GetValue("_vESMaintainerAuditEventType", typeof(VESMaintainerAuditEventTypeEntity));
				if(_vESMaintainerAuditEventType!=null)
				{
					// The AfterSave handler is wired again because event subscriptions are not
					// carried across serialization.
					_vESMaintainerAuditEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This must run after the related entities are restored, so the base class can
				// rebuild its field state on top of them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END				
			}
		}

		/// <summary>Performs the desync setup when a FK field value has been changed. The entity referenced by the FK field is marked for removal and
		/// its inverse relation value is unset, which will result in a synchronization of the entities on save, if the entity referenced is
		/// related to this entity through a 1:1 relation.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key field detaches the cached related entity, which stops a
			// stale navigator from disagreeing with the new key value.
			switch((VESMaintainerAuditEventLogFieldIndex)fieldIndex)
			{
				case VESMaintainerAuditEventLogFieldIndex.VatId:
					// Passing true, false signals the related side but leaves the foreign key
					// field alone, because that field has just been set to its new value.
					DesetupSyncVESMaintainerAuditEventType(true, false);
					break;
				case VESMaintainerAuditEventLogFieldIndex.VlkId:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized, it will call the appropriate methods for that. Otherwise it will set it using PropertyDescriptor objects. If also no corresponding property via property descriptors is found, the entity is added to a queue which is processed when the related entities are obtained</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property names must match the MemberNames strings. Any other name falls through
			// to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "VESMaintainerAuditEventType":
					this.VESMaintainerAuditEventType = (VESMaintainerAuditEventTypeEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, with the field name specified. If the field name doesn't reflect a field which is mapped onto a relation, an empty set is returned.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VESMaintainerAuditEventLogEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity, with the field name specified. If the field name doesn't reflect a field which is mapped onto a relation,  an empty set is returned. Processing is done static</summary>
		/// <param name="fieldName">Name of the field</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection rather than null. PrefetchPath
			// properties index [0] and rely on the known names.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VESMaintainerAuditEventType":
					toReturn.Add(VESMaintainerAuditEventLogEntity.Relations.VESMaintainerAuditEventTypeEntityUsingVatId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(VESMaintainerAuditEventLogEntity.Relations.VesselAttributeLookupEntityUsingVlkId);
					break;
				default:
					break;
			}
			return toReturn;
		}

	
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it checks if ALL relations
		/// which are mapped with this entity are of the one way type. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the counter stays at zero and the result
			// depends only on the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized, it will call the appropriate method for updating the relation's pointer. Otherwise it will set it using PropertyDescriptor objects. If also no
		/// corresponding property via property descriptors is found, the passed in entity is added to a queue, which will be processed when the mapped data is updated</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VESMaintainerAuditEventType":
					SetupSyncVESMaintainerAuditEventType(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property name specified is recognized, it will call the appropriate method for updating the relation's pointer. Otherwise it will set it using PropertyDescriptor objects</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VESMaintainerAuditEventType":
					// Passing false, true does not signal the related side back, which avoids
					// recursion when that side starts the unset, and it clears the foreign key
					// field.
					DesetupSyncVESMaintainerAuditEventType(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all directly related entities, which depend on this entity, either as an FK source or target. This method doesn't take PK-PK dependencies into account. </summary>
		/// <returns>IEnumerable of IEntity2 objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, because it has only many-to-one relations and no
			// collections.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all directly related entities, which this entity depends on, either as an FK source or target. This method doesn't take PK-PK dependencies into account. </summary>
		/// <returns>IEnumerable of IEntity2 objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The related lookups are listed as dependencies so they can be saved before this
			// entity and their keys are available for the foreign keys.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vESMaintainerAuditEventType!=null)
			{
				toReturn.Add(_vESMaintainerAuditEventType);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			return toReturn;
		}

		
		/// <summary> Gets a list of all entity collections stored as member variables in this entity (via 1:n relations). </summary>
		/// <returns>IEnumerable of IEntityCollection2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Private method used by the runtime library to retrieve object data for serialization purposes. Don't use this if you're not an expert on doing this and thus, know what you are doing.
		/// Do not remove this method. Doing so will throw serializationexceptions.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they do not travel with a row that is going away.
				info.AddValue("_vESMaintainerAuditEventType", (!this.MarkedForDeletion?_vESMaintainerAuditEventType:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base data is always written, whatever the optimization mode, and the
			// deserialization constructor passes it to the base class.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Retrieves a list containing all relations from this entity to other entities.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VESMaintainerAuditEventLogRelations().GetAllRelations();
		}

		
		/// <summary>Gets the relation information which specifies how to get from this entity to the entity that is referenced through the collection specified.</summary>
		/// <returns>the relation into a bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVESMaintainerAuditEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares with the current VatId. If VatId is null, the predicate compares
			// with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESMaintainerAuditEventTypeFields.VatId, null, ComparisonOperator.Equal, this.VatId));
			return bucket;
		}

		/// <summary>Gets the relation information which specifies how to get from this entity to the entity that is referenced through the collection specified.</summary>
		/// <returns>the relation into a bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}
		

		
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VESMaintainerAuditEventLogEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (list of IEntityCollection elements) so they will be saved as well.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections from the collections queue. Only member collections which had IsDirty set to true are found in the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}
		
		/// <summary>Creates entity collections and queue them so they can be loaded in a 'hierarchical' way from the persistent storage in one call.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">'Companion' queue to collectionsQueue for recursive behavior</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets all related data objects, stored in member variables of this entity. The name of the member variable is used as the key, the related data object as the value.
		/// Other data related entities are not returned. </summary>
		/// <returns>Dictionary with per member variable name the related data</returns>
		
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VESMaintainerAuditEventType", _vESMaintainerAuditEventType);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmlCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmlCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmlEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmlNewId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmlNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmlOldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmlOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmlUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmlUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmlUpdatedUtc", fieldHashtable);
		}
		#endregion

		#region Custom Entity Methods
		private void DesetupSyncVESMaintainerAuditEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The desync call unhooks the property-changed handler, optionally signals the other
			// side, and resets VatId when resetFKFields is true. Only then is the cached reference
			// cleared.
			this.PerformDesetupSyncRelatedEntity( _vESMaintainerAuditEventType, new PropertyChangedEventHandler( OnVESMaintainerAuditEventTypePropertyChanged ), "VESMaintainerAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESMaintainerAuditEventLogRelations.VESMaintainerAuditEventTypeEntityUsingVatIdStatic, true, signalRelatedEntity, "VESMaintainerAuditEventLogs", resetFKFields, new int[] { (int)VESMaintainerAuditEventLogFieldIndex.VatId } );
			_vESMaintainerAuditEventType = null;
		}
	
		/// <summary> setups the sync logic for member _vESMaintainerAuditEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVESMaintainerAuditEventType(IEntityCore relatedEntity)
		{
			// A reference comparison skips the work when the same instance is set again, so
			// handlers are not subscribed twice.
			if(_vESMaintainerAuditEventType!=relatedEntity)
			{		
				// The old entity is always detached before the new one is attached, and VatId is
				// reset here because the new entity will supply its own key.
				DesetupSyncVESMaintainerAuditEventType(true, true);
				// The cast throws if the related entity is of another type. A null value leaves
				// the relation unset.
				_vESMaintainerAuditEventType = (VESMaintainerAuditEventTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vESMaintainerAuditEventType, new PropertyChangedEventHandler( OnVESMaintainerAuditEventTypePropertyChanged ), "VESMaintainerAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESMaintainerAuditEventLogRelations.VESMaintainerAuditEventTypeEntityUsingVatIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications of related entities. Override this method to handle the change of specific entity property change notifications</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance passed into the event handler, containing more information about the event.</param>
		private void OnVESMaintainerAuditEventTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// This mirrors the event type desync, but for VlkId and the attribute lookup.
		/// </summary>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESMaintainerAuditEventLogRelations.VesselAttributeLookupEntityUsingVlkIdStatic, true, signalRelatedEntity, "VESMaintainerAuditEventLogs", resetFKFields, new int[] { (int)VESMaintainerAuditEventLogFieldIndex.VlkId } );
			_vesselAttributeLookup = null;
		}
	
		/// <summary> setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			// Same pattern as the event type. If the instance has not changed, nothing is
			// resubscribed.
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESMaintainerAuditEventLogRelations.VesselAttributeLookupEntityUsingVlkIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications of related entities. Override this method to handle the change of specific entity property change notifications</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance passed into the event handler, containing more information about the event.</param>
		private void OnVesselAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes this entity class with the purpose of storing the current entity in the database. 
		/// This method is automatically called when construction of the current object was called thru a constructor which doesn't accept
		/// a fields object/entity object. 
		/// <br/><br/>
		/// <b>Important</b>: Is the entity was fetched using a projection, the behavior of this method might be unwanted. Check the IsFetchedWithProjection property of the 
		/// DaoBase base class before using this method.</summary>
		/// <param name="validator">The validator object for this VESMaintainerAuditEventLogEntity</param>
		/// <param name="fields">The fields object.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// When a fields object is passed in, it is used as is, for example one built during a
			// fetch. Otherwise a fresh set of fields is created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			// Members are initialized after Fields and Validator are set, so dependency injection
			// sees a fully formed entity.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END			

			OnInitialized();
		}

		/// <summary>Called when initialization of the entity is completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VESMaintainerAuditEventLogRelations Relations
		{
			// A new relations object is returned on every access, so callers cannot share or
			// change a cached instance.
			get	{ return new VESMaintainerAuditEventLogRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VESMaintainerAuditEventType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVESMaintainerAuditEventType
		{
			// This relies on GetRelationsForField returning exactly one relation for the
			// "VESMaintainerAuditEventType" name.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VESMaintainerAuditEventTypeEntityFactory))),	(IEntityRelation)GetRelationsForField("VESMaintainerAuditEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESMaintainerAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESMaintainerAuditEventTypeEntity, 0, null, null, null, null, "VESMaintainerAuditEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))),	(IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESMaintainerAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The RecId property of the Entity VESMaintainerAuditEventLog</summary>
		public virtual System.String RecId
		{
			get { return (System.String)GetValue((int)VESMaintainerAuditEventLogFieldIndex.RecId, true); }
			set	{ SetValue((int)VESMaintainerAuditEventLogFieldIndex.RecId, value); }
		}

		/// <summary> The RoleIdentifier property of the Entity VESMaintainerAuditEventLog</summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)VESMaintainerAuditEventLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)VESMaintainerAuditEventLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary> The Rowguid property of the Entity VESMaintainerAuditEventLog</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VESMaintainerAuditEventLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VESMaintainerAuditEventLogFieldIndex.Rowguid, value); }
		}

		/// <summary> The VatId property of the Entity VESMaintainerAuditEventLog</summary>
		public virtual System.String VatId
		{
			get { return (System.String)GetValue((int)VESMaintainerAuditEventLogFieldIndex.VatId, true); }
			set	{ SetValue((int)VESMaintainerAuditEventLogFieldIndex.VatId, value); }
		}

		/// <summary> The VlkId property of the Entity VESMaintainerAuditEventLog</summary>
		public virtual System.String VlkId
		{
			get { return (System.String)GetValue((int)VESMaintainerAuditEventLogFieldIndex.VlkId, true); }
			set	{ SetValue((int)VESMaintainerAuditEventLogFieldIndex.VlkId, value); }
		}

		/// <summary> The VmlCreatedBy property of the Entity VESMaintainerAuditEventLog</summary>
		public virtual System.String VmlCreatedBy
		{
			get { return (System.String)GetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlCreatedBy, true); }
			set	{ SetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlCreatedBy, value); }
		}

		/// <summary> The VmlCreatedOn property of the Entity VESMaintainerAuditEventLog</summary>
		public virtual System.DateTime VmlCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlCreatedOn, true); }
			set	{ SetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlCreatedOn, value); }
		}

		/// <summary> The VmlEvent property of the Entity VESMaintainerAuditEventLog</summary>
		public virtual System.String VmlEvent
		{
			get { return (System.String)GetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlEvent, true); }
			set	{ SetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlEvent, value); }
		}

		/// <summary> The VmlId property of the Entity VESMaintainerAuditEventLog</summary>
		public virtual System.String VmlId
		{
			get { return (System.String)GetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlId, true); }
			set	{ SetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlId, value); }
		}

		/// <summary> The VmlNewId property of the Entity VESMaintainerAuditEventLog</summary>
		public virtual System.String VmlNewId
		{
			get { return (System.String)GetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlNewId, true); }
			set	{ SetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlNewId, value); }
		}

		/// <summary> The VmlNewValue property of the Entity VESMaintainerAuditEventLog</summary>
		public virtual System.String VmlNewValue
		{
			get { return (System.String)GetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlNewValue, true); }
			set	{ SetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlNewValue, value); }
		}

		/// <summary> The VmlOldId property of the Entity VESMaintainerAuditEventLog</summary>
		public virtual System.String VmlOldId
		{
			get { return (System.String)GetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlOldId, true); }
			set	{ SetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlOldId, value); }
		}

		/// <summary> The VmlOldValue property of the Entity VESMaintainerAuditEventLog</summary>
		public virtual System.String VmlOldValue
		{
			get { return (System.String)GetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlOldValue, true); }
			set	{ SetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlOldValue, value); }
		}

		/// <summary> The VmlUpdatedBy property of the Entity VESMaintainerAuditEventLog</summary>
		public virtual System.String VmlUpdatedBy
		{
			get { return (System.String)GetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlUpdatedBy, true); }
			set	{ SetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlUpdatedBy, value); }
		}

		/// <summary> The VmlUpdatedOn property of the Entity VESMaintainerAuditEventLog</summary>
		public virtual System.DateTime VmlUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlUpdatedOn, true); }
			set	{ SetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlUpdatedOn, value); }
		}

		/// <summary> The VmlUpdatedUtc property of the Entity VESMaintainerAuditEventLog</summary>
		public virtual System.DateTime VmlUpdatedUtc
		{
			get { return (System.DateTime)GetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlUpdatedUtc, true); }
			set	{ SetValue((int)VESMaintainerAuditEventLogFieldIndex.VmlUpdatedUtc, value); }
		}

		/// <summary> Gets / sets related entity of type 'VESMaintainerAuditEventTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual VESMaintainerAuditEventTypeEntity VESMaintainerAuditEventType
		{
			get { return _vESMaintainerAuditEventType; }
			set
			{
				// During deserialization the navigator is set up directly, which skips the two-way
				// synchronization that would touch entities not yet restored.
				if(this.IsDeserializing)
				{
					SetupSyncVESMaintainerAuditEventType(value);
				}
				else
				{
					// Outside deserialization, the base class updates both sides. It also adds
					// this entity to the "VESMaintainerAuditEventLogs" collection on the event
					// type.
					SetSingleRelatedEntityNavigator(value, "VESMaintainerAuditEventLogs", "VESMaintainerAuditEventType", _vESMaintainerAuditEventType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VESMaintainerAuditEventLogs", "VesselAttributeLookup", _vesselAttributeLookup, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESMaintainerAuditEventLogEntity; }
		}

		#endregion
		
		#region Included Code

		#endregion
	}
}
