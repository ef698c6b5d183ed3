using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.SqlTypes;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'HotelDefectAutoAssignOffice'.<br/><br/></summary>
	[Serializable]
	public class HotelDefectAutoAssignOfficeEntity : CommonEntityBase
	{
		private EntityCollection<HotelDefectAutoAssignVesselEntity> _hotelDefectAutoAssignVessels;
		private DepartmentEntity _department;
		private HotelDefectAttributeLookupEntity _hotelDefectAttributeLookup;
		private VesselComponentEntity _vesselComponent;
		private VesselComponentEntity _vesselComponent1;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Department</summary>
			public static readonly string Department = "Department";
			/// <summary>Member name HotelDefectAttributeLookup</summary>
			public static readonly string HotelDefectAttributeLookup = "HotelDefectAttributeLookup";
			/// <summary>Member name VesselComponent</summary>
			public static readonly string VesselComponent = "VesselComponent";
			/// <summary>Member name VesselComponent1</summary>
			public static readonly string VesselComponent1 = "VesselComponent1";
			/// <summary>Member name HotelDefectAutoAssignVessels</summary>
			public static readonly string HotelDefectAutoAssignVessels = "HotelDefectAutoAssignVessels";
		}

		#endregion
		
		/// <summary>
		/// The custom property maps are built once per type, before any instance exists.
		/// </summary>
		static HotelDefectAutoAssignOfficeEntity()
		{
			SetupCustomPropertyHashtables();
        }

		/// <summary> CTor</summary>
		public HotelDefectAutoAssignOfficeEntity():base("HotelDefectAutoAssignOfficeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public HotelDefectAutoAssignOfficeEntity(IEntityFields2 fields):base("HotelDefectAutoAssignOfficeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this HotelDefectAutoAssignOfficeEntity</param>
		public HotelDefectAutoAssignOfficeEntity(IValidator validator):base("HotelDefectAutoAssignOfficeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="haoId">PK value for HotelDefectAutoAssignOffice which data should be fetched into this HotelDefectAutoAssignOffice object</param>
		public HotelDefectAutoAssignOfficeEntity(System.String haoId):base("HotelDefectAutoAssignOfficeEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here; nothing is fetched. Loading the row is left to the adapter
			// that receives this entity.
			this.HaoId = haoId;
		}

		/// <summary> CTor</summary>
		/// <param name="haoId">PK value for HotelDefectAutoAssignOffice which data should be fetched into this HotelDefectAutoAssignOffice object</param>
		/// <param name="validator">The custom validator object for this HotelDefectAutoAssignOfficeEntity</param>
		public HotelDefectAutoAssignOfficeEntity(System.String haoId, IValidator validator):base("HotelDefectAutoAssignOfficeEntity")
		{
			InitClassEmpty(validator, null);
            this.HaoId = haoId;

		}
		
		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected HotelDefectAutoAssignOfficeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization constructor starts with an empty rule set.
			_validationRules = new Dictionary<string, Func<string>>();

			// This check must match the one in GetObjectData. Reading keys that were never written
			// would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_hotelDefectAutoAssignVessels = (EntityCollection<HotelDefectAutoAssignVesselEntity>)info.GetValue("_hotelDefectAutoAssignVessels", typeof(EntityCollection<HotelDefectAutoAssignVesselEntity>));
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					// AfterSave handlers are not carried through serialization, so they are
					// reattached for each related entity that was restored.
					_department.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_hotelDefectAttributeLookup = (HotelDefectAttributeLookupEntity)info.GetValue("_hotelDefectAttributeLookup", typeof(HotelDefectAttributeLookupEntity));
				if(_hotelDefectAttributeLookup!=null)
				{
					_hotelDefectAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(_vesselComponent!=null)
				{
					_vesselComponent.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselComponent1 = (VesselComponentEntity)info.GetValue("_vesselComponent1", typeof(VesselComponentEntity));
				if(_vesselComponent1!=null)
				{
					_vesselComponent1.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after every related member has been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		/// <remarks>Is used during a save action, when a related entity is first saved, so the user doesn't have to save that entity twice.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((HotelDefectAutoAssignOfficeFieldIndex)fieldIndex)
			{
                case HotelDefectAutoAssignOfficeFieldIndex.DepId:
                    // The foreign key field itself has just changed, so the link to the old
                    // related entity is dropped without resetting that field. The old entity is
                    // signalled so it removes this entity from its own collection.
                    DesetupSyncDepartment(true, false);
                    break;
                case HotelDefectAutoAssignOfficeFieldIndex.HaoAreaId:
                    DesetupSyncVesselComponent(true, false);
                    break;
                case HotelDefectAutoAssignOfficeFieldIndex.HaoDefectTypeId:
                    DesetupSyncHotelDefectAttributeLookup(true, false);
                    break;
                case HotelDefectAutoAssignOfficeFieldIndex.HaoGroupId:
                    DesetupSyncVesselComponent1(true, false);
                    break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				case "HotelDefectAttributeLookup":
					this.HotelDefectAttributeLookup = (HotelDefectAttributeLookupEntity)entity;
					break;
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				case "VesselComponent1":
					this.VesselComponent1 = (VesselComponentEntity)entity;
					break;
				case "HotelDefectAutoAssignVessels":
					this.HotelDefectAutoAssignVessels.Add((HotelDefectAutoAssignVesselEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary> Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// An unknown field name returns an empty collection instead of throwing.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Department":
					toReturn.Add(Relations.DepartmentEntityUsingDepId);
					break;
				case "HotelDefectAttributeLookup":
					toReturn.Add(Relations.HotelDefectAttributeLookupEntityUsingHaoDefectTypeId);
					break;
				case "VesselComponent":
					toReturn.Add(Relations.VesselComponentEntityUsingHaoAreaId);
					break;
				case "VesselComponent1":
					toReturn.Add(Relations.VesselComponentEntityUsingHaoGroupId);
					break;
				case "HotelDefectAutoAssignVessels":
					toReturn.Add(Relations.HotelDefectAutoAssignVesselEntityUsingHaoId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation and its opposite relation is one way (so without an opposite field set).</summary>
		/// <param name="propertyName">Name of the property to check the relation info for.</param>
		/// <returns>true if one way</returns>
		/// <remarks>When using a 1:1/1:m relation then there are 2 relation directions, from the PK entity to the FK entity and vice-versa. In some cases the opposite is
		/// not available, e.g. for a 1:1 where the PK entity is mapped onto a view, the relation is still 1:1, but there isn't an opposite relation (there can't be,
		/// not all PK values are present in the view, so it can not function as a PK entity!). In that case you can't assume the FK is unique, but are sure there is no opposite.
		/// <br/><b>Only useful in 1:1 situations, in other situations it will return false</b></remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// The counter is never incremented in this class, so the result for null
					// always comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation which's property has to be set to the entity specified</param>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				case "HotelDefectAttributeLookup":
					SetupSyncHotelDefectAttributeLookup(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				case "VesselComponent1":
					SetupSyncVesselComponent1(relatedEntity);
					break;
				case "HotelDefectAutoAssignVessels":
					this.HotelDefectAutoAssignVessels.Add((HotelDefectAutoAssignVesselEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which's property has to be unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true removes the reference to the inverse relation (if present)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Department":
					// The other side started the unset, so it is not signalled back. The foreign
					// key field is reset because the related entity is gone.
					DesetupSyncDepartment(false, true);
					break;
				case "HotelDefectAttributeLookup":
					DesetupSyncHotelDefectAttributeLookup(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				case "VesselComponent1":
					DesetupSyncVesselComponent1(false, true);
					break;
				case "HotelDefectAutoAssignVessels":
					// A vessel rule is removed from the collection. The flag decides whether the
					// removed rule's back-reference to this entity is also cleared.
					this.PerformRelatedEntityRemoval(this.HotelDefectAutoAssignVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		} 

		/// <summary>Gets a list of all entities which depend on this entity</summary>
		/// <returns>List with entities which depend on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// An empty list is returned, so no related entity is reported as depending on this
			// one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
				
		/// <summary>Gets a list of all entities this entity depends on</summary>
		/// <returns>List with the related entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the four many-to-one parents are listed, and only those that are loaded.
			// Parents that are not loaded are not saved with this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_department!=null)
			{
				toReturn.Add(_department);
			}
			if(_hotelDefectAttributeLookup!=null)
			{
				toReturn.Add(_hotelDefectAttributeLookup);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			if(_vesselComponent1!=null)
			{
				toReturn.Add(_vesselComponent1);
			}
			return toReturn;
		}

		/// <summary>Gets the collection of member entity collections, collections which are referenced by this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.HotelDefectAutoAssignVessels);
			return toReturn;
		}

		/// <summary> Gets the object data for serialization</summary>
		/// <remarks>Implemented because of optimization</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Under Fast optimization the related members are not written here. The
			// deserialization constructor skips reading them under the same condition, so the two
			// must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The vessel rule collection is written only when it holds at least one item. No
				// related data is written at all for an entity marked for deletion, so such an
				// entity deserializes without its graph.
				info.AddValue("_hotelDefectAutoAssignVessels", ((_hotelDefectAutoAssignVessels!=null) && (_hotelDefectAutoAssignVessels.Count>0) && !this.MarkedForDeletion)?_hotelDefectAutoAssignVessels:null);
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_hotelDefectAttributeLookup", (!this.MarkedForDeletion?_hotelDefectAttributeLookup:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
				info.AddValue("_vesselComponent1", (!this.MarkedForDeletion?_vesselComponent1:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the HotelDefectAutoAssignOfficeEntity</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new HotelDefectAutoAssignOfficeRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'HotelDefectAutoAssignVessel'</summary>
		/// <returns>IRelationPredicateBucket with the filter for the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectAutoAssignVessels()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current HaoId. On a new entity whose key has not been generated
			// yet, it compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectAutoAssignVesselFields.HaoId, null, ComparisonOperator.Equal, this.HaoId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Department'</summary>
		/// <returns>IRelationPredicateBucket with the filter for the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'HotelDefectAttributeLookup'</summary>
		/// <returns>IRelationPredicateBucket with the filter for the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectAttributeLookupFields.HdaId, null, ComparisonOperator.Equal, this.HaoDefectTypeId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselComponent'</summary>
		/// <returns>IRelationPredicateBucket with the filter for the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// VesselComponent and VesselComponent1 both match on VesselComponentFields.PgrId. They
			// differ only in the source value: HaoAreaId here, HaoGroupId in the next method.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.HaoAreaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselComponent'</summary>
		/// <returns>IRelationPredicateBucket with the filter for the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.HaoGroupId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAutoAssignOfficeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first and this class appends one entry.
			// GetFromMemberEntityCollectionsQueue must dequeue in the same order.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_hotelDefectAutoAssignVessels);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast relies on the queue order set in AddToMemberEntityCollectionsQueue. The
			// dequeued value may be null.
			_hotelDefectAutoAssignVessels = (EntityCollection<HotelDefectAutoAssignVesselEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it exists, even when it is empty.
			toReturn |= (_hotelDefectAutoAssignVessels != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from requiredQueue per member collection, in the same order as
			// the other queue methods. A false flag enqueues null instead of an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HotelDefectAutoAssignVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAutoAssignVesselEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Department", _department);
			toReturn.Add("HotelDefectAttributeLookup", _hotelDefectAttributeLookup);
			toReturn.Add("VesselComponent", _vesselComponent);
			toReturn.Add("VesselComponent1", _vesselComponent1);
			toReturn.Add("HotelDefectAutoAssignVessels", _hotelDefectAutoAssignVessels);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so injected members are
			// available in that hook.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


/// <summary>Gets the custom properties of the fields of this entity type.</summary>
[Browsable(false), XmlIgnore]
protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
{
	get { return HotelDefectAutoAssignOfficeEntity.FieldsCustomProperties;}
}

public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
{
	get { return _fieldsCustomProperties;}
}

#region Custom Property Hashtable Setup
/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
private static void SetupCustomPropertyHashtables()
{
	_customProperties = new Dictionary<string, string>();
	_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
	Dictionary<string, string>	fieldHashtable;
	fieldHashtable = new Dictionary<string, string>();
	// Every mapped field gets an empty map, so looking up any of these field names never finds a
	// missing key.
	_fieldsCustomProperties.Add("DepId", fieldHashtable);
	fieldHashtable = new Dictionary<string, string>();
	_fieldsCustomProperties.Add("HaoAreaId", fieldHashtable);
	fieldHashtable = new Dictionary<string, string>();
	_fieldsCustomProperties.Add("HaoCreatedBy", fieldHashtable);
	fieldHashtable = new Dictionary<string, string>();
	_fieldsCustomProperties.Add("HaoCreatedOn", fieldHashtable);
	fieldHashtable = new Dictionary<string, string>();
	_fieldsCustomProperties.Add("HaoDefectTypeId", fieldHashtable);
	fieldHashtable = new Dictionary<string, string>();
	_fieldsCustomProperties.Add("HaoDeleted", fieldHashtable);
	fieldHashtable = new Dictionary<string, string>();
	_fieldsCustomProperties.Add("HaoGroupId", fieldHashtable);
	fieldHashtable = new Dictionary<string, string>();
	_fieldsCustomProperties.Add("HaoId", fieldHashtable);
	fieldHashtable = new Dictionary<string, string>();
	_fieldsCustomProperties.Add("HaoUpdatedBy", fieldHashtable);
	fieldHashtable = new Dictionary<string, string>();
	_fieldsCustomProperties.Add("HaoUpdatedOn", fieldHashtable);
	fieldHashtable = new Dictionary<string, string>();
	_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
}
#endregion

		/// <summary>Removes the sync logic for member _department</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAutoAssignOfficeRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "HotelDefectAutoAssignOffices", resetFKFields, new int[] { (int)HotelDefectAutoAssignOfficeFieldIndex.DepId } );		
			_department = null;
		}
		
		/// <summary>setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Without this check the existing sync
			// would be torn down and rebuilt for nothing.
			if(_department==relatedEntity)
			{
				return;
			}
			// The old entity is detached and its foreign key reset before the new one is stored.
			// This keeps the old entity's collection from still holding this entity.
			DesetupSyncDepartment(true, true);
			_department = (DepartmentEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAutoAssignOfficeRelations.DepartmentEntityUsingDepIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for property changed events on member _department</summary>
		private void OnDepartmentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _hotelDefectAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncHotelDefectAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _hotelDefectAttributeLookup, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupPropertyChanged ), "HotelDefectAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAutoAssignOfficeRelations.HotelDefectAttributeLookupEntityUsingHaoDefectTypeIdStatic, true, signalRelatedEntity, "HotelDefectAutoAssignOffices", resetFKFields, new int[] { (int)HotelDefectAutoAssignOfficeFieldIndex.HaoDefectTypeId } );		
			_hotelDefectAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _hotelDefectAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectAttributeLookup(IEntityCore relatedEntity)
		{
			if(_hotelDefectAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncHotelDefectAttributeLookup(true, true);
			_hotelDefectAttributeLookup = (HotelDefectAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _hotelDefectAttributeLookup, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupPropertyChanged ), "HotelDefectAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAutoAssignOfficeRelations.HotelDefectAttributeLookupEntityUsingHaoDefectTypeIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for property changed events on member _hotelDefectAttributeLookup</summary>
		private void OnHotelDefectAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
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
			this.PerformDesetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAutoAssignOfficeRelations.VesselComponentEntityUsingHaoAreaIdStatic, true, signalRelatedEntity, "HotelDefectAutoAssignOffices", resetFKFields, new int[] { (int)HotelDefectAutoAssignOfficeFieldIndex.HaoAreaId } );		
			_vesselComponent = null;
		}
		
		/// <summary>setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselComponent(true, true);
			_vesselComponent = (VesselComponentEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAutoAssignOfficeRelations.VesselComponentEntityUsingHaoAreaIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for property changed events on member _vesselComponent</summary>
		private void OnVesselComponentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselComponent1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselComponent1(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation's opposite member is named "HotelDefectAutoAssignOffices1", unlike the
			// other three. VesselComponent and VesselComponent1 are two separate foreign keys to
			// the same entity type, so each needs its own opposite name.
			this.PerformDesetupSyncRelatedEntity( _vesselComponent1, new PropertyChangedEventHandler( OnVesselComponent1PropertyChanged ), "VesselComponent1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAutoAssignOfficeRelations.VesselComponentEntityUsingHaoGroupIdStatic, true, signalRelatedEntity, "HotelDefectAutoAssignOffices1", resetFKFields, new int[] { (int)HotelDefectAutoAssignOfficeFieldIndex.HaoGroupId } );		
			_vesselComponent1 = null;
		}
		
		/// <summary>setups the sync logic for member _vesselComponent1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselComponent1(IEntityCore relatedEntity)
		{
			if(_vesselComponent1==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselComponent1(true, true);
			_vesselComponent1 = (VesselComponentEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesselComponent1, new PropertyChangedEventHandler( OnVesselComponent1PropertyChanged ), "VesselComponent1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAutoAssignOfficeRelations.VesselComponentEntityUsingHaoGroupIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for property changed events on member _vesselComponent1</summary>
		private void OnVesselComponent1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this HotelDefectAutoAssignOfficeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh set is created, so the entity starts out
			// new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		#region Custom Entity code
        
		/// <summary>
		/// Gets a new EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectAutoAssignOfficeRelations instance.
		/// </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectAutoAssignOfficeRelations Relations
		{
			// Each access creates a new relations object, so the result is not shared between
			// callers.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectAutoAssignOfficeRelations(); }
		}
	
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}	

		public static IPrefetchPathElement2 PrefetchPathHotelDefectAutoAssignVessels
		{
			// Index 0 assumes GetRelationsForField returns exactly one relation for this name. A
			// misspelled name would give an empty collection and an index failure here.
			get	{ return new PrefetchPathElement2(new EntityCollection<HotelDefectAutoAssignVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAutoAssignVesselEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectAutoAssignVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignOfficeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignVesselEntity, 0, null, null, null, null, "HotelDefectAutoAssignVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignOfficeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignOfficeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, 0, null, null, null, null, "HotelDefectAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		public static IPrefetchPathElement2 PrefetchPathVesselComponent
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignOfficeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		public static IPrefetchPathElement2 PrefetchPathVesselComponent1
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponent1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignOfficeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>
		/// Custom Properties of this instance, available only to overriden code in the entity class.
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}		
		
		/// <summary>The DepId property of the Entity HotelDefectAutoAssignOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignOffice"."DepId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)HotelDefectAutoAssignOfficeFieldIndex.DepId, true); }
			set	{ SetValue((int)HotelDefectAutoAssignOfficeFieldIndex.DepId, value); }
		}
		/// <summary>The HaoAreaId property of the Entity HotelDefectAutoAssignOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignOffice"."HaoAreaId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String HaoAreaId
		{
			get { return (System.String)GetValue((int)HotelDefectAutoAssignOfficeFieldIndex.HaoAreaId, true); }
			set	{ SetValue((int)HotelDefectAutoAssignOfficeFieldIndex.HaoAreaId, value); }
		}
		/// <summary>The HaoCreatedBy property of the Entity HotelDefectAutoAssignOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignOffice"."HaoCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String HaoCreatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectAutoAssignOfficeFieldIndex.HaoCreatedBy, true); }
			set	{ SetValue((int)HotelDefectAutoAssignOfficeFieldIndex.HaoCreatedBy, value); }
		}
		/// <summary>The HaoCreatedOn property of the Entity HotelDefectAutoAssignOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignOffice"."HaoCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.DateTime HaoCreatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectAutoAssignOfficeFieldIndex.HaoCreatedOn, true); }
			set	{ SetValue((int)HotelDefectAutoAssignOfficeFieldIndex.HaoCreatedOn, value); }
		}
		/// <summary>The HaoDefectTypeId property of the Entity HotelDefectAutoAssignOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignOffice"."HaoDefectTypeId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String HaoDefectTypeId
		{
			get { return (System.String)GetValue((int)HotelDefectAutoAssignOfficeFieldIndex.HaoDefectTypeId, true); }
			set	{ SetValue((int)HotelDefectAutoAssignOfficeFieldIndex.HaoDefectTypeId, value); }
		}
		/// <summary>The HaoDeleted property of the Entity HotelDefectAutoAssignOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignOffice"."HaoDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Boolean HaoDeleted
		{
			get { return (System.Boolean)GetValue((int)HotelDefectAutoAssignOfficeFieldIndex.HaoDeleted, true); }
			set	{ SetValue((int)HotelDefectAutoAssignOfficeFieldIndex.HaoDeleted, value); }
		}
		/// <summary>The HaoGroupId property of the Entity HotelDefectAutoAssignOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignOffice"."HaoGroupId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String HaoGroupId
		{
			get { return (System.String)GetValue((int)HotelDefectAutoAssignOfficeFieldIndex.HaoGroupId, true); }
			set	{ SetValue((int)HotelDefectAutoAssignOfficeFieldIndex.HaoGroupId, value); }
		}
		/// <summary>The HaoId property of the Entity HotelDefectAutoAssignOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignOffice"."HaoId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String HaoId
		{
			get { return (System.String)GetValue((int)HotelDefectAutoAssignOfficeFieldIndex.HaoId, true); }
			set	{ SetValue((int)HotelDefectAutoAssignOfficeFieldIndex.HaoId, value); }
		}
		/// <summary>The HaoUpdatedBy property of the Entity HotelDefectAutoAssignOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignOffice"."HaoUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String HaoUpdatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectAutoAssignOfficeFieldIndex.HaoUpdatedBy, true); }
			set	{ SetValue((int)HotelDefectAutoAssignOfficeFieldIndex.HaoUpdatedBy, value); }
		}
		/// <summary>The HaoUpdatedOn property of the Entity HotelDefectAutoAssignOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignOffice"."HaoUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.DateTime HaoUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectAutoAssignOfficeFieldIndex.HaoUpdatedOn, true); }
			set	{ SetValue((int)HotelDefectAutoAssignOfficeFieldIndex.HaoUpdatedOn, value); }
		}
		/// <summary>The Rowguid property of the Entity HotelDefectAutoAssignOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignOffice"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)HotelDefectAutoAssignOfficeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)HotelDefectAutoAssignOfficeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'HotelDefectAutoAssignVesselEntity' which has a one-to-many relation between the current entity (PK side) and the related entity (FK side)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(HotelDefectAutoAssignVesselEntity))]
		public virtual EntityCollection<HotelDefectAutoAssignVesselEntity> HotelDefectAutoAssignVessels
		{
			// The collection is created on first access, so reading the property is enough to make
			// it count as populated.
			get { return GetOrCreateEntityCollection<HotelDefectAutoAssignVesselEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAutoAssignVesselEntityFactory>("HotelDefectAutoAssignOffice", true, false, ref _hotelDefectAutoAssignVessels); }
		}


		/// <summary>Gets / sets related entity of type 'DepartmentEntity' which has a many-to-one relation with the current entity (FK side)</summary>
		[Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get { return _department; }
			set	
			{ 
				// While deserializing, the sync is set up directly rather than through the
				// navigator. This avoids touching the other side's collections before the graph is
				// complete.
				if(this.IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					// The navigator both sets the member and adds this entity to the department's
					// "HotelDefectAutoAssignOffices" collection.
					SetSingleRelatedEntityNavigator(value, "HotelDefectAutoAssignOffices", "Department", _department, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'HotelDefectAttributeLookupEntity' which has a many-to-one relation with the current entity (FK side)</summary>
		[Browsable(false)]
		public virtual HotelDefectAttributeLookupEntity HotelDefectAttributeLookup
		{
			get { return _hotelDefectAttributeLookup; }
			set	
			{ 
				if(this.IsDeserializing)
				{
					SetupSyncHotelDefectAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectAutoAssignOffices", "HotelDefectAttributeLookup", _hotelDefectAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselComponentEntity' which has a many-to-one relation with the current entity (FK side)</summary>
		[Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get { return _vesselComponent; }
			set	
			{ 
				if(this.IsDeserializing)
				{
					SetupSyncVesselComponent(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectAutoAssignOffices", "VesselComponent", _vesselComponent, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselComponentEntity' which has a many-to-one relation with the current entity (FK side)</summary>
		[Browsable(false)]
		public virtual VesselComponentEntity VesselComponent1
		{
			get { return _vesselComponent1; }
			set	
			{ 
				if(this.IsDeserializing)
				{
					SetupSyncVesselComponent1(value);
				}
				else
				{
					// The opposite member name here must match the one used in
					// DesetupSyncVesselComponent1.
					SetSingleRelatedEntityNavigator(value, "HotelDefectAutoAssignOffices1", "VesselComponent1", _vesselComponent1, true); 
				}
			}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity, which is none.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary>Determines whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false; }
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignOfficeEntity; }
		}
		
		#region Included code
		#region Validation Custom Entity Code

		/// <summary>
		/// Occurs when the 'Is Validation' state of this entity instance is changed.
		/// </summary>
		public event EventHandler ValidationChanged;
		//<summary>
		//Flag that indicates, whether this instance is valid
		//</summary>
		private bool _isValid;
		/// <summary>
		/// Gets whether the current state of entity is valid or not.
		/// </summary>
		public bool IsValidEntity 
		{
			get { return _isValid; } 
			set 
			{
				// ValidationChanged is raised only when the flag actually flips. Assigning the
				// same value again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		
		/// <summary>
		/// Validates the entity data by triggering all validation logic.
		/// </summary>
        public bool ValidateThis()
        {
        	// A rule that returns null or an empty string counts as passed. Any other string is
        	// recorded as that field's error, keyed by the rule's field name.
        	foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only ever added here, never cleared. An error set earlier,
					// including one set through SetRelatedEntityFieldError, still makes the entity
					// invalid.
					this.SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
				
            // Validity is judged from every stored field error, not only from the rules run just
            // now. A null error map counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null 
                || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		#endregion
		#region Data management

		/// <summary>
		/// Sets the auto managed fields' values.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save. The locator
			// must be configured before any entity is saved.
			var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are matched by name suffix rather than by field index. Any field whose
            // name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped.
            foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first save of a new entity. Updated
				// fields are stamped on every save, including the first, so a new row gets
				// matching created and updated values.
				if (this.IsNew)
				{
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // If the current user has no UserId, the field keeps whatever value it
                        // already held; it is not cleared. GetCurrentUser is called again for each
                        // field that matches.
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
                    }
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Each stamp reads the clock
						// separately, so CreatedOn and UpdatedOn on the same save can differ by a
						// few ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

                if (fieldName.EndsWith("UpdatedBy"))
                {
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

		/// <summary>
		/// PreSave logic, forbidding invalid data save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				// Auditing runs before validation, so validation rules see the stamped user and
				// time values. When ByPassAutoAuditing is true, the values already in the audit
				// fields are saved unchanged.
				this.SetAuditFields();
			}
			if (!this.ValidateThis())
			{
                var error = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var fieldError in this.DataErrorInfoErrorsPerField)
                    {
                        error.Append(Environment.NewLine);
                        error.Append(fieldError.Value);
                    }
                }
                // The message is a fixed lead-in followed by each stored field error on its own
                // line. For example, two field errors "A" and "B" give the lead-in, a newline,
                // then "\nA\nB". The exception carries this entity, so the caller can inspect the
                // rejected instance.
                throw new ORMEntityValidationException( "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + error.ToString(), this);
            }

			// Key generation runs only after audit stamping and validation have passed. Validation
			// therefore sees a null key on a new row, and no key is drawn for an entity that is
			// about to be rejected.
			if (this.IsNew)
			{
				// A key is generated only when all of these hold: the entity is new, it has
				// exactly one primary key field, that field is a string, the field is still null,
				// and the generator accepts this entity. A caller-assigned key, such as one set
				// through the haoId constructor, is always kept.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkgenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides for each entity whether its key follows the
							// generated format. If it declines, the key stays null on insert.
							if (pkgenerator.IsEvraToStandardIdentifier(this))
							{
								// The generated value is written straight into the key field, so
								// later related saves can use it as their foreign key value.
								string value = pkgenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Sets the validation error in the entity.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{					
			// The error is recorded without running any rule. Because ValidateThis never clears
			// errors, the next save will fail until this error is removed.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


        /// <summary>
        /// Gets or Sets the flag to manually manage the audit fields
        /// Use this flag to make sure that, the update from your code 
        /// will be retained in the database
        /// </summary>
        public bool ByPassAutoAuditing {get;set;}
		#endregion
		#endregion
		/// <summary>
		/// OnInitialized override
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
	}
}
