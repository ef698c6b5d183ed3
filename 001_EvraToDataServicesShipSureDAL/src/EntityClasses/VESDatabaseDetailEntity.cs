using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VESDatabaseDetail'.<br/><br/></summary>
	[Serializable]
	public class VESDatabaseDetailEntity : CommonEntityBase
		{
		private EntityCollection<VESDatabaseAuditLogDetailEntity> _vESDatabaseAuditLogDetails;
		private VesselEntity _vessel;
		private VESDatabaseAttributeLookupEntity _vESDatabaseAttributeLookup;
		private VESDatabaseAttributeLookupEntity _vesdatabaseAttributeLookup1;
		private VESDatabaseAttributeLookupEntity _vesdatabaseAttributeLookup2;
		private VESDatabaseAttributeLookupEntity _vesdatabaseAttributeLookup3;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static VESDatabaseDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VESDatabaseDetailEntity():base("VESDatabaseDetailEntity")
		{
			InitClassEmpty(null, null);
		}
						
		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		public VESDatabaseDetailEntity(IEntityFields2	fields):base("VESDatabaseDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VESDatabaseDetailEntity</param>
		public VESDatabaseDetailEntity(IValidator	validator):base("VESDatabaseDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary> CTor</summary>
		/// <param name="vddId">PK value for VESDatabaseDetail which data should be fetched into this VESDatabaseDetail object</param>
		public VESDatabaseDetailEntity(System.String vddId):base("VESDatabaseDetailEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so the entity starts new with only VddId
			// filled. It still has to be fetched to load the other fields.
			this.VddId = vddId;
		}

		/// <summary> CTor</summary>
		/// <param name="vddId">PK value for VESDatabaseDetail which data should be fetched into this VESDatabaseDetail object</param>
		/// <param name="validator">The custom validator object for this VESDatabaseDetailEntity</param>
		public VESDatabaseDetailEntity(System.String vddId, IValidator validator):base("VESDatabaseDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.VddId = vddId;
		}


		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VESDatabaseDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// Related members are read only when the optimization is not Fast. This mirrors
			// GetObjectData, which writes them only in the same case. Both sides must keep the
			// same condition and the same value names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vESDatabaseAuditLogDetails = (EntityCollection<VESDatabaseAuditLogDetailEntity>)info.GetValue("_vESDatabaseAuditLogDetails", typeof(EntityCollection<VESDatabaseAuditLogDetailEntity>));
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				// Each restored single related entity gets this entity's AfterSave handler again,
				// because event subscriptions are not serialized. A null reference means the
				// relation was not sent, or this entity was marked for deletion when it was
				// written.
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vESDatabaseAttributeLookup = (VESDatabaseAttributeLookupEntity)info.GetValue("_vESDatabaseAttributeLookup", typeof(VESDatabaseAttributeLookupEntity));
				if(_vESDatabaseAttributeLookup!=null)
				{
					_vESDatabaseAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesdatabaseAttributeLookup1 = (VESDatabaseAttributeLookupEntity)info.GetValue("_vesdatabaseAttributeLookup1", typeof(VESDatabaseAttributeLookupEntity));
				if(_vesdatabaseAttributeLookup1!=null)
				{
					_vesdatabaseAttributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesdatabaseAttributeLookup2 = (VESDatabaseAttributeLookupEntity)info.GetValue("_vesdatabaseAttributeLookup2", typeof(VESDatabaseAttributeLookupEntity));
				if(_vesdatabaseAttributeLookup2!=null)
				{
					_vesdatabaseAttributeLookup2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesdatabaseAttributeLookup3 = (VESDatabaseAttributeLookupEntity)info.GetValue("_vesdatabaseAttributeLookup3", typeof(VESDatabaseAttributeLookupEntity));
				if(_vesdatabaseAttributeLookup3!=null)
				{
					_vesdatabaseAttributeLookup3.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs after all related members are restored, so it sees the full set of
				// references.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field has been changed. The related entity is retrieved and desync is setup for that entity</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed foreign key field detaches the matching related entity without resetting
			// the key (resetFKFields false). The newly assigned key value therefore stays in
			// place.
			switch((VESDatabaseDetailFieldIndex)fieldIndex)
			{
				case VESDatabaseDetailFieldIndex.VdaIdDatabaseType:
					DesetupSyncVESDatabaseAttributeLookup(true, false);
					break;
				case VESDatabaseDetailFieldIndex.VdaIdLinkedServer:
					DesetupSyncVesdatabaseAttributeLookup1(true, false);
					break;
				case VESDatabaseDetailFieldIndex.VdaIdSsversion:
					DesetupSyncVesdatabaseAttributeLookup2(true, false);
					break;
				case VESDatabaseDetailFieldIndex.VdaIdStatus:
					DesetupSyncVesdatabaseAttributeLookup3(true, false);
					break;
				case VESDatabaseDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					// Fields that are not foreign keys go to the base handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is an empty string, it will find the matching property based on the entity passed in. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property name must match one of the cases exactly. Other names are passed to
			// OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VESDatabaseAttributeLookup":
					this.VESDatabaseAttributeLookup = (VESDatabaseAttributeLookupEntity)entity;
					break;
				case "VesdatabaseAttributeLookup1":
					this.VesdatabaseAttributeLookup1 = (VESDatabaseAttributeLookupEntity)entity;
					break;
				case "VesdatabaseAttributeLookup2":
					this.VesdatabaseAttributeLookup2 = (VESDatabaseAttributeLookupEntity)entity;
					break;
				case "VesdatabaseAttributeLookup3":
					this.VesdatabaseAttributeLookup3 = (VESDatabaseAttributeLookupEntity)entity;
					break;
				case "VESDatabaseAuditLogDetails":
					// For the audit log collection the entity is appended, not replaced, so
					// setting it twice with the same entity can add it twice.
					this.VESDatabaseAuditLogDetails.Add((VESDatabaseAuditLogDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary> Gets the relations for the field with the specified name.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relations for the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for the field with the specified name.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relations for the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection. The prefetch path properties
			// index the result at [0], so their names must match a case here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VESDatabaseAttributeLookup":
					toReturn.Add(Relations.VESDatabaseAttributeLookupEntityUsingVdaIdDatabaseType);
					break;
				case "VesdatabaseAttributeLookup1":
					toReturn.Add(Relations.VESDatabaseAttributeLookupEntityUsingVdaIdLinkedServer);
					break;
				case "VesdatabaseAttributeLookup2":
					toReturn.Add(Relations.VESDatabaseAttributeLookupEntityUsingVdaIdSsversion);
					break;
				case "VesdatabaseAttributeLookup3":
					toReturn.Add(Relations.VESDatabaseAttributeLookupEntityUsingVdaIdStatus);
					break;
				case "VESDatabaseAuditLogDetails":
					toReturn.Add(Relations.VESDatabaseAuditLogDetailEntityUsingVddId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if for the relation with the fieldname specified oneway relations are supported, that is: without a related field on the other side</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relationName is supported as one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity defines no one-way relations, so the count stays 0 and every answer
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is an empty string, it will find the matching property based on the entity passed in. </summary>
		/// <param name="relatedEntity">The related entity the property should be set to.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VESDatabaseAttributeLookup":
					SetupSyncVESDatabaseAttributeLookup(relatedEntity);
					break;
				case "VesdatabaseAttributeLookup1":
					SetupSyncVesdatabaseAttributeLookup1(relatedEntity);
					break;
				case "VesdatabaseAttributeLookup2":
					SetupSyncVesdatabaseAttributeLookup2(relatedEntity);
					break;
				case "VesdatabaseAttributeLookup3":
					SetupSyncVesdatabaseAttributeLookup3(relatedEntity);
					break;
				case "VESDatabaseAuditLogDetails":
					this.VESDatabaseAuditLogDetails.Add((VESDatabaseAuditLogDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the propertyname specified is an empty string, it will find the matching property based on the entity passed in. </summary>
		/// <param name="relatedEntity">The related entity which should be unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting a single related entity always resets its foreign key field (true) and
			// signals the other side.
			switch(fieldName)
			{
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VESDatabaseAttributeLookup":
					DesetupSyncVESDatabaseAttributeLookup(false, true);
					break;
				case "VesdatabaseAttributeLookup1":
					DesetupSyncVesdatabaseAttributeLookup1(false, true);
					break;
				case "VesdatabaseAttributeLookup2":
					DesetupSyncVesdatabaseAttributeLookup2(false, true);
					break;
				case "VesdatabaseAttributeLookup3":
					DesetupSyncVesdatabaseAttributeLookup3(false, true);
					break;
				case "VESDatabaseAuditLogDetails":
					base.PerformRelatedEntityRemoval(this.VESDatabaseAuditLogDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Determines which entities (both directions) depend on this entity and returns them. This Entity is the one containing the FK to the other entity or is the subtype</summary>
		/// <remarks>The returned collection is a single depth list, that is no dependents of dependents are returned</remarks>
		/// <returns>List of IEntity2 objects with entities depending on this entity. Both IEntityRelation instances with Entity2 and IRelationPredicateBucket are returned, where the
		/// IEntityRelation object points to the entity on the other side and the IRelationPredicateBucket instance is filled so it can be traversed in reverse, from the other entity
		/// to this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity through a one-to-one relation, so the list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Determines which entities (both directions) this entity depends on, that is: this entity contains 1:1 FKs to those entities, or is a subtype</summary>
		/// <remarks>The returned collection is a single depth list, that is no dependents of dependents are returned. If a FK/relation isn't set, the dependent entity is not returned.</remarks>
		/// <returns>List of IEntity2 objects with entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the entities this one holds foreign keys to. A recursive save persists
			// them first so their keys exist for this row. References that are not set are left
			// out.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vESDatabaseAttributeLookup!=null)
			{
				toReturn.Add(_vESDatabaseAttributeLookup);
			}
			if(_vesdatabaseAttributeLookup1!=null)
			{
				toReturn.Add(_vesdatabaseAttributeLookup1);
			}
			if(_vesdatabaseAttributeLookup2!=null)
			{
				toReturn.Add(_vesdatabaseAttributeLookup2);
			}
			if(_vesdatabaseAttributeLookup3!=null)
			{
				toReturn.Add(_vesdatabaseAttributeLookup3);
			}
			return toReturn;
		}

		/// <summary>Determines which entity collections (both directions) this entity has. This Entity is the one containing the FK to the other entity or is the subtype</summary>
		/// <returns>List of IEntityCollection2 with the entities of the entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The audit log collection is reached through its property, which creates it if
			// needed. The list therefore never holds null.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VESDatabaseAuditLogDetails);
			return toReturn;
		}

		#region SerializationOptimized
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// An entity marked for deletion is serialized without its related entities, and each
			// reference is written as null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or missing audit log collection is written as null. After
				// deserialization, a lazily created empty collection and an absent one look the
				// same.
				info.AddValue("_vESDatabaseAuditLogDetails", ((_vESDatabaseAuditLogDetails!=null) && ((_vESDatabaseAuditLogDetails.Count>0) && !this.MarkedForDeletion))?_vESDatabaseAuditLogDetails:null);
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vESDatabaseAttributeLookup", (!this.MarkedForDeletion?_vESDatabaseAttributeLookup:null));
				info.AddValue("_vesdatabaseAttributeLookup1", (!this.MarkedForDeletion?_vesdatabaseAttributeLookup1:null));
				info.AddValue("_vesdatabaseAttributeLookup2", (!this.MarkedForDeletion?_vesdatabaseAttributeLookup2:null));
				info.AddValue("_vesdatabaseAttributeLookup3", (!this.MarkedForDeletion?_vesdatabaseAttributeLookup3:null));
			}
			// Base fields are written after the related members in both modes.
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VESDatabaseDetailRelations().GetAllRelations();
		}

		/// <summary>Used by the GetRelationInfoXXX methods to create a new RelationPredicateBucket instance and fill it with the relation specific information from the PrefetchPath node</summary>
		/// <returns>fully filled RelationPredictorBucket instance</returns>
		/// <remarks>Only public to support stored procedure friendly entity fetching</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVESDatabaseAuditLogDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESDatabaseAuditLogDetailFields.VddId, null, ComparisonOperator.Equal, this.VddId));
			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket instance which is set up so it fetches the related entity of type 'Vessel' which is related to this entity.</summary>
		/// <returns>A new IRelationPredicateBucket instance which is set up to obtain the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket instance which is set up so it fetches the related entity of type 'VESDatabaseAttributeLookup' which is related to this entity.</summary>
		/// <returns>A new IRelationPredicateBucket instance which is set up to obtain the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVESDatabaseAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESDatabaseAttributeLookupFields.VdaId, null, ComparisonOperator.Equal, this.VdaIdDatabaseType));
			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket instance which is set up so it fetches the related entity of type 'VesdatabaseAttributeLookup1' which is related to this entity.</summary>
		/// <returns>A new IRelationPredicateBucket instance which is set up to obtain the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesdatabaseAttributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESDatabaseAttributeLookupFields.VdaId, null, ComparisonOperator.Equal, this.VdaIdLinkedServer));
			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket instance which is set up so it fetches the related entity of type 'VesdatabaseAttributeLookup2' which is related to this entity.</summary>
		/// <returns>A new IRelationPredicateBucket instance which is set up to obtain the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesdatabaseAttributeLookup2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESDatabaseAttributeLookupFields.VdaId, null, ComparisonOperator.Equal, this.VdaIdSsversion));
			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket instance which is set up so it fetches the related entity of type 'VesdatabaseAttributeLookup3' which is related to this entity.</summary>
		/// <returns>A new IRelationPredicateBucket instance which is set up to obtain the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesdatabaseAttributeLookup3()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESDatabaseAttributeLookupFields.VdaId, null, ComparisonOperator.Equal, this.VdaIdStatus));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is the factory used to produce new entity objects for this Entity.</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseDetailEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Queue order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: base collections first, then the audit log
			// collection.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_vESDatabaseAuditLogDetails);
		}
		
		/// <summary>Gets the member entity collections from queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order the add method enqueued. Inserting another collection
			// means changing all three methods together.
			_vESDatabaseAuditLogDetails = (EntityCollection<VESDatabaseAuditLogDetailEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has populated member entity collections; false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Only the field's presence counts, not its contents. Reading
			// VESDatabaseAuditLogDetails once creates the collection and makes this true.
			toReturn |= (_vESDatabaseAuditLogDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue based on the bits specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">bit set selecting which collections are required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for each collection. A false flag enqueues
			// null, so the slot is kept and later positions do not shift.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VESDatabaseAuditLogDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseAuditLogDetailEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored in the member fields of this instance.</summary>
		/// <returns>A dictionary with per member field name the related data object</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VESDatabaseAttributeLookup", _vESDatabaseAttributeLookup);
			toReturn.Add("VesdatabaseAttributeLookup1", _vesdatabaseAttributeLookup1);
			toReturn.Add("VesdatabaseAttributeLookup2", _vesdatabaseAttributeLookup2);
			toReturn.Add("VesdatabaseAttributeLookup3", _vesdatabaseAttributeLookup3);
			toReturn.Add("VESDatabaseAuditLogDetails", _vESDatabaseAuditLogDetails);
			return toReturn;
		}
		
			
		/// <summary>Initializes the class members</summary>
		private void  InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataBinding support</summary>
		private static void SetupCustomPropertyHashtables()
		{
            // Every entity field gets its own empty property table. The keys must match the field
            // names exactly, since lookups are made by name.
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdaIdDatabaseType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdaIdLinkedServer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdaIdSsversion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdaIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VddCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VddCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VddDatabaseName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VddDelete", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VddId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VddIdParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VddLinkedServer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VddUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VddUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
        }

		/// <summary>Desynchronizes a related entity from this entity when Vessel is (are) set. It will sync out the FK fields in this entity in the related fields also pointing to null.</summary>
		/// <param name="signalRelatedEntity">Set to true if the relation could not reach the related entity itself, and the relation object should.</param>
		/// <param name="resetFKFields">if true it will set the FK fields pointing to the related entity to the default value.</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// "VESDatabaseDetails" is the name of the collection on the Vessel side. The last
			// argument lists the foreign key field to reset when resetFKFields is true. The member
			// is cleared afterward whatever the outcome.
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDatabaseDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VESDatabaseDetails", resetFKFields, new int[] { (int)VESDatabaseDetailFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>Setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Assigning the instance that is already held does nothing. Otherwise the old vessel
			// is detached with its foreign key reset before the new one is attached, so the key is
			// then synced from the new vessel.
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDatabaseDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );				
			}
		}
		
		/// <summary>Handles property change notifications which are signalled using the PropertyChanged event. This override synchronizes
		/// primary key fields, stored in this entity, for related entities to other entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No vessel property is mirrored into this entity. The switch only takes the event, so
			// changes on the vessel leave these fields as they are.
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes a related entity from this entity when VESDatabaseAttributeLookup is (are) set. It will sync out the FK fields in this entity in the related fields also pointing to null.</summary>
		/// <param name="signalRelatedEntity">Set to true if the relation could not reach the related entity itself, and the relation object should.</param>
		/// <param name="resetFKFields">if true it will set the FK fields pointing to the related entity to the default value.</param>
		private void DesetupSyncVESDatabaseAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the lookup tied to VdaIdDatabaseType. Its reverse member on the lookup is
			// "VESDatabaseDetails".
			base.PerformDesetupSyncRelatedEntity( _vESDatabaseAttributeLookup, new PropertyChangedEventHandler( OnVESDatabaseAttributeLookupPropertyChanged ), "VESDatabaseAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDatabaseDetailRelations.VESDatabaseAttributeLookupEntityUsingVdaIdDatabaseTypeStatic, true, signalRelatedEntity, "VESDatabaseDetails", resetFKFields, new int[] { (int)VESDatabaseDetailFieldIndex.VdaIdDatabaseType } );		
			_vESDatabaseAttributeLookup = null;
		}
		
		/// <summary>Setups the sync logic for member _vESDatabaseAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVESDatabaseAttributeLookup(IEntityCore relatedEntity)
		{
			// Same pattern as the vessel: same instance is a no-op, otherwise detach with key
			// reset, then attach.
			if(_vESDatabaseAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVESDatabaseAttributeLookup(true, true);
				_vESDatabaseAttributeLookup = (VESDatabaseAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vESDatabaseAttributeLookup, new PropertyChangedEventHandler( OnVESDatabaseAttributeLookupPropertyChanged ), "VESDatabaseAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDatabaseDetailRelations.VESDatabaseAttributeLookupEntityUsingVdaIdDatabaseTypeStatic, true, new string[] {  } );				
			}
		}
		
		/// <summary>Handles property change notifications which are signalled using the PropertyChanged event. This override synchronizes
		/// primary key fields, stored in this entity, for related entities to other entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnVESDatabaseAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes a related entity from this entity when VesdatabaseAttributeLookup1 is (are) set. It will sync out the FK fields in this entity in the related fields also pointing to null.</summary>
		/// <param name="signalRelatedEntity">Set to true if the relation could not reach the related entity itself, and the relation object should.</param>
		/// <param name="resetFKFields">if true it will set the FK fields pointing to the related entity to the default value.</param>
		private void DesetupSyncVesdatabaseAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the lookup tied to VdaIdLinkedServer. Its reverse member on the lookup is
			// "VesdatabaseDetails1". The numbered names must line up with the numbered members
			// here.
			base.PerformDesetupSyncRelatedEntity( _vesdatabaseAttributeLookup1, new PropertyChangedEventHandler( OnVesdatabaseAttributeLookup1PropertyChanged ), "VesdatabaseAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDatabaseDetailRelations.VESDatabaseAttributeLookupEntityUsingVdaIdLinkedServerStatic, true, signalRelatedEntity, "VesdatabaseDetails1", resetFKFields, new int[] { (int)VESDatabaseDetailFieldIndex.VdaIdLinkedServer } );		
			_vesdatabaseAttributeLookup1 = null;
		}
		
		/// <summary>Setups the sync logic for member _vesdatabaseAttributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesdatabaseAttributeLookup1(IEntityCore relatedEntity)
		{
			if(_vesdatabaseAttributeLookup1!=relatedEntity)
			{		
				DesetupSyncVesdatabaseAttributeLookup1(true, true);
				_vesdatabaseAttributeLookup1 = (VESDatabaseAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesdatabaseAttributeLookup1, new PropertyChangedEventHandler( OnVesdatabaseAttributeLookup1PropertyChanged ), "VesdatabaseAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDatabaseDetailRelations.VESDatabaseAttributeLookupEntityUsingVdaIdLinkedServerStatic, true, new string[] {  } );				
			}
		}
		
		/// <summary>Handles property change notifications which are signalled using the PropertyChanged event. This override synchronizes
		/// primary key fields, stored in this entity, for related entities to other entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnVesdatabaseAttributeLookup1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes a related entity from this entity when VesdatabaseAttributeLookup2 is (are) set. It will sync out the FK fields in this entity in the related fields also pointing to null.</summary>
		/// <param name="signalRelatedEntity">Set to true if the relation could not reach the related entity itself, and the relation object should.</param>
		/// <param name="resetFKFields">if true it will set the FK fields pointing to the related entity to the default value.</param>
		private void DesetupSyncVesdatabaseAttributeLookup2(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the lookup tied to VdaIdSsversion. Its reverse member on the lookup is
			// "VesdatabaseDetails2".
			base.PerformDesetupSyncRelatedEntity( _vesdatabaseAttributeLookup2, new PropertyChangedEventHandler( OnVesdatabaseAttributeLookup2PropertyChanged ), "VesdatabaseAttributeLookup2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDatabaseDetailRelations.VESDatabaseAttributeLookupEntityUsingVdaIdSsversionStatic, true, signalRelatedEntity, "VesdatabaseDetails2", resetFKFields, new int[] { (int)VESDatabaseDetailFieldIndex.VdaIdSsversion } );		
			_vesdatabaseAttributeLookup2 = null;
		}
		
		/// <summary>Setups the sync logic for member _vesdatabaseAttributeLookup2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesdatabaseAttributeLookup2(IEntityCore relatedEntity)
		{
			if(_vesdatabaseAttributeLookup2!=relatedEntity)
			{		
				DesetupSyncVesdatabaseAttributeLookup2(true, true);
				_vesdatabaseAttributeLookup2 = (VESDatabaseAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesdatabaseAttributeLookup2, new PropertyChangedEventHandler( OnVesdatabaseAttributeLookup2PropertyChanged ), "VesdatabaseAttributeLookup2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDatabaseDetailRelations.VESDatabaseAttributeLookupEntityUsingVdaIdSsversionStatic, true, new string[] {  } );				
			}
		}
		
		/// <summary>Handles property change notifications which are signalled using the PropertyChanged event. This override synchronizes
		/// primary key fields, stored in this entity, for related entities to other entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnVesdatabaseAttributeLookup2PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes a related entity from this entity when VesdatabaseAttributeLookup3 is (are) set. It will sync out the FK fields in this entity in the related fields also pointing to null.</summary>
		/// <param name="signalRelatedEntity">Set to true if the relation could not reach the related entity itself, and the relation object should.</param>
		/// <param name="resetFKFields">if true it will set the FK fields pointing to the related entity to the default value.</param>
		private void DesetupSyncVesdatabaseAttributeLookup3(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the lookup tied to VdaIdStatus. Its reverse member on the lookup is
			// "VesdatabaseDetails3".
			base.PerformDesetupSyncRelatedEntity( _vesdatabaseAttributeLookup3, new PropertyChangedEventHandler( OnVesdatabaseAttributeLookup3PropertyChanged ), "VesdatabaseAttributeLookup3", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDatabaseDetailRelations.VESDatabaseAttributeLookupEntityUsingVdaIdStatusStatic, true, signalRelatedEntity, "VesdatabaseDetails3", resetFKFields, new int[] { (int)VESDatabaseDetailFieldIndex.VdaIdStatus } );		
			_vesdatabaseAttributeLookup3 = null;
		}
		
		/// <summary>Setups the sync logic for member _vesdatabaseAttributeLookup3</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesdatabaseAttributeLookup3(IEntityCore relatedEntity)
		{
			if(_vesdatabaseAttributeLookup3!=relatedEntity)
			{		
				DesetupSyncVesdatabaseAttributeLookup3(true, true);
				_vesdatabaseAttributeLookup3 = (VESDatabaseAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesdatabaseAttributeLookup3, new PropertyChangedEventHandler( OnVesdatabaseAttributeLookup3PropertyChanged ), "VesdatabaseAttributeLookup3", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDatabaseDetailRelations.VESDatabaseAttributeLookupEntityUsingVdaIdStatusStatic, true, new string[] {  } );				
			}
		}
		
		/// <summary>Handles property change notifications which are signalled using the PropertyChanged event. This override synchronizes
		/// primary key fields, stored in this entity, for related entities to other entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnVesdatabaseAttributeLookup3PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VESDatabaseDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gives a fresh field set, so every constructor but the
			// framework one starts as a new, empty entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after the fields and validator are set, so injected code
			// can read them.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations this entity has modeled. Only available for internal use by relation visitors</summary>
		public static VESDatabaseDetailRelations Relations
		{
			// A new relations object is built on every read. Callers that need it repeatedly can
			// keep one.
			get	{ return new VESDatabaseDetailRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <value>The custom properties.</value>
		new public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the prefetch path to VESDatabaseAuditLogDetailEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathVESDatabaseAuditLogDetails
		{
			// The relation comes from GetRelationsForField, so renaming the field case there
			// breaks this path at run time with an index error.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<VESDatabaseAuditLogDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseAuditLogDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("VESDatabaseAuditLogDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDatabaseDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDatabaseAuditLogDetailEntity, 0, null, null, null, null, "VESDatabaseAuditLogDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets the prefetch path to VesselEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory)))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDatabaseDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Gets the prefetch path to VESDatabaseAttributeLookupEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathVESDatabaseAttributeLookup
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("VESDatabaseAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDatabaseDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDatabaseAttributeLookupEntity, 0, null, null, null, null, "VESDatabaseAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Gets the prefetch path to VesdatabaseAttributeLookup1</summary>
		public static IPrefetchPathElement2 PrefetchPathVesdatabaseAttributeLookup1
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("VesdatabaseAttributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDatabaseDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDatabaseAttributeLookupEntity, 0, null, null, null, null, "VesdatabaseAttributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Gets the prefetch path to VesdatabaseAttributeLookup2</summary>
		public static IPrefetchPathElement2 PrefetchPathVesdatabaseAttributeLookup2
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("VesdatabaseAttributeLookup2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDatabaseDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDatabaseAttributeLookupEntity, 0, null, null, null, null, "VesdatabaseAttributeLookup2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Gets the prefetch path to VesdatabaseAttributeLookup3</summary>
		public static IPrefetchPathElement2 PrefetchPathVesdatabaseAttributeLookup3
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("VesdatabaseAttributeLookup3")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDatabaseDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDatabaseAttributeLookupEntity, 0, null, null, null, null, "VesdatabaseAttributeLookup3", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Gets the custom properties for the type of this entity instance.</summary>
		/// <value>The custom properties.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> Gets the custom properties for all fields of this entity type.</summary>
		/// <value>The fields custom properties.</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> Gets or sets the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VESDatabaseDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VESDatabaseDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets or sets the VdaIdDatabaseType field.</summary>
		public virtual System.String VdaIdDatabaseType
		{
			get { return (System.String)GetValue((int)VESDatabaseDetailFieldIndex.VdaIdDatabaseType, true); }
			set	{ SetValue((int)VESDatabaseDetailFieldIndex.VdaIdDatabaseType, value); }
		}

		/// <summary> Gets or sets the VdaIdLinkedServer field.</summary>
		public virtual System.String VdaIdLinkedServer
		{
			get { return (System.String)GetValue((int)VESDatabaseDetailFieldIndex.VdaIdLinkedServer, true); }
			set	{ SetValue((int)VESDatabaseDetailFieldIndex.VdaIdLinkedServer, value); }
		}

		/// <summary> Gets or sets the VdaIdSsversion field.</summary>
		public virtual System.String VdaIdSsversion
		{
			get { return (System.String)GetValue((int)VESDatabaseDetailFieldIndex.VdaIdSsversion, true); }
			set	{ SetValue((int)VESDatabaseDetailFieldIndex.VdaIdSsversion, value); }
		}

		/// <summary> Gets or sets the VdaIdStatus field.</summary>
		public virtual System.String VdaIdStatus
		{
			get { return (System.String)GetValue((int)VESDatabaseDetailFieldIndex.VdaIdStatus, true); }
			set	{ SetValue((int)VESDatabaseDetailFieldIndex.VdaIdStatus, value); }
		}

		/// <summary> Gets or sets the VddCreatedBy field.</summary>
		public virtual System.String VddCreatedBy
		{
			get { return (System.String)GetValue((int)VESDatabaseDetailFieldIndex.VddCreatedBy, true); }
			set	{ SetValue((int)VESDatabaseDetailFieldIndex.VddCreatedBy, value); }
		}

		/// <summary> Gets or sets the VddCreatedOn field.</summary>
		public virtual Nullable<System.DateTime> VddCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VESDatabaseDetailFieldIndex.VddCreatedOn, false); }
			set	{ SetValue((int)VESDatabaseDetailFieldIndex.VddCreatedOn, value); }
		}

		/// <summary> Gets or sets the VddDatabaseName field.</summary>
		public virtual System.String VddDatabaseName
		{
			get { return (System.String)GetValue((int)VESDatabaseDetailFieldIndex.VddDatabaseName, true); }
			set	{ SetValue((int)VESDatabaseDetailFieldIndex.VddDatabaseName, value); }
		}

		/// <summary> Gets or sets the VddDelete field.</summary>
		public virtual Nullable<System.Boolean> VddDelete
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VESDatabaseDetailFieldIndex.VddDelete, false); }
			set	{ SetValue((int)VESDatabaseDetailFieldIndex.VddDelete, value); }
		}

		/// <summary> Gets or sets the VddId field.</summary>
		public virtual System.String VddId
		{
			get { return (System.String)GetValue((int)VESDatabaseDetailFieldIndex.VddId, true); }
			set	{ SetValue((int)VESDatabaseDetailFieldIndex.VddId, value); }
		}

		/// <summary> Gets or sets the VddIdParent field.</summary>
		public virtual System.String VddIdParent
		{
			get { return (System.String)GetValue((int)VESDatabaseDetailFieldIndex.VddIdParent, true); }
			set	{ SetValue((int)VESDatabaseDetailFieldIndex.VddIdParent, value); }
		}

		/// <summary> Gets or sets the VddLinkedServer field.</summary>
		public virtual System.String VddLinkedServer
		{
			get { return (System.String)GetValue((int)VESDatabaseDetailFieldIndex.VddLinkedServer, true); }
			set	{ SetValue((int)VESDatabaseDetailFieldIndex.VddLinkedServer, value); }
		}

		/// <summary> Gets or sets the VddUpdatedBy field.</summary>
		public virtual System.String VddUpdatedBy
		{
			get { return (System.String)GetValue((int)VESDatabaseDetailFieldIndex.VddUpdatedBy, true); }
			set	{ SetValue((int)VESDatabaseDetailFieldIndex.VddUpdatedBy, value); }
		}

		/// <summary> Gets or sets the VddUpdatedOn field.</summary>
		public virtual Nullable<System.DateTime> VddUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VESDatabaseDetailFieldIndex.VddUpdatedOn, false); }
			set	{ SetValue((int)VESDatabaseDetailFieldIndex.VddUpdatedOn, value); }
		}

		/// <summary> Gets or sets the VesId field.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VESDatabaseDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)VESDatabaseDetailFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets the related entities in the collection VESDatabaseAuditLogDetails, as a EntityCollection&lt;VESDatabaseAuditLogDetailEntity&gt;</summary>
		[TypeContainedAttribute(typeof(VESDatabaseAuditLogDetailEntity))]
		public virtual EntityCollection<VESDatabaseAuditLogDetailEntity> VESDatabaseAuditLogDetails
		{
			// The collection is created on first read, and its members point back through
			// "VESDatabaseDetail".
			get	{ return GetOrCreateEntityCollection<VESDatabaseAuditLogDetailEntity, VESDatabaseAuditLogDetailEntityFactory>("VESDatabaseDetail", true, false, ref _vESDatabaseAuditLogDetails); }
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				// During deserialization the setter links directly, without the navigator. The
				// other side is then not signalled while the object graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the reverse collection
					// "VESDatabaseDetails" on the vessel.
					SetSingleRelatedEntityNavigator(value, "VESDatabaseDetails", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VESDatabaseAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual VESDatabaseAttributeLookupEntity VESDatabaseAttributeLookup
		{
			get { return _vESDatabaseAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVESDatabaseAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VESDatabaseDetails", "VESDatabaseAttributeLookup", _vESDatabaseAttributeLookup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VESDatabaseAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual VESDatabaseAttributeLookupEntity VesdatabaseAttributeLookup1
		{
			get { return _vesdatabaseAttributeLookup1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesdatabaseAttributeLookup1(value);
				}
				else
				{
					// The reverse collection name carries the same number as this member,
					// "VesdatabaseDetails1".
					SetSingleRelatedEntityNavigator(value, "VesdatabaseDetails1", "VesdatabaseAttributeLookup1", _vesdatabaseAttributeLookup1, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VESDatabaseAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual VESDatabaseAttributeLookupEntity VesdatabaseAttributeLookup2
		{
			get { return _vesdatabaseAttributeLookup2; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesdatabaseAttributeLookup2(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesdatabaseDetails2", "VesdatabaseAttributeLookup2", _vesdatabaseAttributeLookup2, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VESDatabaseAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual VESDatabaseAttributeLookupEntity VesdatabaseAttributeLookup3
		{
			get { return _vesdatabaseAttributeLookup3; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesdatabaseAttributeLookup3(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesdatabaseDetails3", "VesdatabaseAttributeLookup3", _vesdatabaseAttributeLookup3, true); 
				}
			}
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>Gets a value indicating whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>CLR Browsable attribute : this way only fields are databindable</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDatabaseDetailEntity; } }
		
		/// <summary>Code which is executed when after the entity is initialized and filled from a resultset.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#region IEntity Members
		
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// IsValidEntity raises ValidationChanged only when the value actually flips. Setting the
		/// same value twice raises nothing.
		/// </summary>
		public bool IsValidEntity
		{
			
		    get
		    {
		        return _isValid;
		    }

		    set
		    {
		        if (_isValid != value)
		        {
		            _isValid = value;

		            // The handler null check lets validation run when nobody has subscribed.
		            if (ValidationChanged != null)
		            {
		                ValidationChanged(this, EventArgs.Empty);
		            }
		        }
		    }
		}

		/// <summary>
		/// Each rule returns an error message, or null or empty when the value is fine. Each
		/// non-empty message is recorded against the field named by the rule's key, and a property
		/// change is raised for that field so bound views refresh.
		/// </summary>
		public bool ValidateThis()
		{
            foreach (var rule in _validationRules)
            {
                var revretError = rule.Value();

                // An empty result does not clear an error recorded earlier for that field. Only
                // fields with a new message are touched.
                if (!string.IsNullOrEmpty(revretError))
                {
                    this.SetEntityFieldError(rule.Key, revretError, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // The result covers every field error currently recorded, not only those from this
            // pass. An error set earlier through SetRelatedEntityFieldError also makes the entity
            // invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
      }
		#endregion
            
		/// <summary>
		/// Audit fields are found by name suffix, not by field index. Any field whose name ends in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming such a field takes it
		/// out of auditing.
		/// </summary>
		private  void SetAuditFields()
        {
            // The user service comes from the service locator on every call. If it is not
            // registered, the save fails before validation.
            var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new. Later saves leave the
                // original creator and time alone.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing CreatedBy value as it was. It is
                        // never overwritten with null.
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Times use DateTime.Now, which is local server time, not UTC.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // Updated fields are stamped on every save, including the first insert. On a new
                // row the created and updated values therefore match.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // As with CreatedBy, a null user id leaves UpdatedBy unchanged.
                    if (currentUserService.GetCurrentUser().UserId != null)
                    {

                        this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save runs in a fixed order. Audit fields are stamped first, so validation sees the
		/// stamped values. Validation then throws before any key is generated, so a rejected new
		/// entity keeps a null key. Key generation comes last, so any rule that reads the key sees
		/// it still unset.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the created and updated fields keep whatever the
            // caller put in them. Nothing here fills them in.
            if(!ByPassAutoAuditing)
			    SetAuditFields();
                
			// A failed validation ends the save by throwing. Nothing after this block runs for an
			// invalid entity.
			if (!ValidateThis())
			{
                var errorMessage = new StringBuilder();

                // DataErrorInfoErrorsPerField can be null here. In that case the message holds
                // only the header line and no field errors.
                if (DataErrorInfoErrorsPerField != null)
                {
                    // Each field error goes on its own line, with a newline before it. For two
                    // errors "A" and "B", the message ends with the header, a blank line, then "A"
                    // and "B" on separate lines.
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(error.Value);
                    }
                }
	
			    // The exception carries this entity, so the caller can inspect the fields that
			    // failed.
			    throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
            }

			// Keys are generated only for new entities. An existing row keeps its key even if the
			// value was cleared in memory.
			if (this.IsNew)
			{

			    // Only a single-field key is filled in. An entity with a composite key must have
			    // its key set by the caller.
			    if (this.PrimaryKeyFields.Count == 1)
			    {

			        if (this.PrimaryKeyFields[0].DataType == typeof (string))
			        {
			            // Only a null key is replaced. An empty string counts as a set key and is
			            // saved as it is.
			            if (this.PrimaryKeyFields[0].CurrentValue == null)
			            {

			                // The primary key generator comes from the service locator. If no
			                // IPrimaryKeyGenerator is registered, the save fails at this point.
			                var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                                .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

			                // If the generator does not recognise this entity, the key stays null
			                // and the save goes on without one.
			                if (pkGenerator.IsEvraToStandardIdentifier(this)) 
			                {
			                    var newPK = pkGenerator.GeneratePrimaryKey(this);

			                    // The generated value is written into the key field's current
			                    // value, so it is the value sent with the insert.
			                    this.PrimaryKeyFields[0].CurrentValue = newPK;
			                }
			            }
			        }
			    }
            }
		}

        /// <summary>
        /// Records an error against a field from outside the entity and raises a property change so
        /// bound views show it. The error also counts in the next ValidateThis call.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);

            OnPropertyChanged(fieldname);
        }

		/// <summary>Contains the names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
	        /// <summary>Member name Vessel</summary>
	        public static readonly string Vessel = "Vessel";
	        /// <summary>Member name VESDatabaseAttributeLookup</summary>
	        public static readonly string VESDatabaseAttributeLookup = "VESDatabaseAttributeLookup";
	        /// <summary>Member name VesdatabaseAttributeLookup1</summary>
	        public static readonly string VesdatabaseAttributeLookup1 = "VesdatabaseAttributeLookup1";
	        /// <summary>Member name VesdatabaseAttributeLookup2</summary>
	        public static readonly string VesdatabaseAttributeLookup2 = "VesdatabaseAttributeLookup2";
	        /// <summary>Member name VesdatabaseAttributeLookup3</summary>
	        public static readonly string VesdatabaseAttributeLookup3 = "VesdatabaseAttributeLookup3";
	        /// <summary>Member name VESDatabaseAuditLogDetails</summary>
	        public static readonly string VESDatabaseAuditLogDetails = "VESDatabaseAuditLogDetails";
		}
	}
}
