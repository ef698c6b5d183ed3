using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'HotelDefectAutoAssignVessel'.<br/><br/>
	/// </summary>
	[Serializable()]
	public class HotelDefectAutoAssignVesselEntity : CommonEntityBase
	{
		private DepartmentEntity _department;
		private HotelDefectAttributeLookupEntity _hotelDefectAttributeLookup;
		private HotelDefectAutoAssignOfficeEntity _hotelDefectAutoAssignOffice;
		private VesselEntity _vessel;
		private VesselComponentEntity _vesselComponent, _vesselComponent_;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting class setup data, custom property hashtables.</summary>
		static HotelDefectAutoAssignVesselEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public HotelDefectAutoAssignVesselEntity() : base("HotelDefectAutoAssignVesselEntity")
		{
			InitClassEmpty(null, null);
		}


		/// <summary> CTor</summary>
		/// <remarks></remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>This CTor can be used by inheritors to create an entity based on another type's field set.</remarks>
		public HotelDefectAutoAssignVesselEntity(IEntityFields2 fields) : base("HotelDefectAutoAssignVesselEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this HotelDefectAutoAssignVesselEntity</param>
		public HotelDefectAutoAssignVesselEntity(IValidator validator) : base("HotelDefectAutoAssignVesselEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="havId">PK value for HotelDefectAutoAssignVessel which data should be fetched into this HotelDefectAutoAssignVessel object</param>
		public HotelDefectAutoAssignVesselEntity(System.String havId):base("HotelDefectAutoAssignVesselEntity")
		{
			InitClassEmpty(null, null);
			this.HavId = havId;
		}

		/// <summary> CTor</summary>
		/// <param name="havId">PK value for HotelDefectAutoAssignVessel which data should be fetched into this HotelDefectAutoAssignVessel object</param>
		/// <param name="validator">The custom validator object for this HotelDefectAutoAssignVesselEntity</param>
		public HotelDefectAutoAssignVesselEntity(System.String havId, IValidator validator):base("HotelDefectAutoAssignVesselEntity")
		{
			InitClassEmpty(validator, null);
			this.HavId = havId;
		}

		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected HotelDefectAutoAssignVesselEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					_department.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_hotelDefectAttributeLookup = (HotelDefectAttributeLookupEntity)info.GetValue("_hotelDefectAttributeLookup", typeof(HotelDefectAttributeLookupEntity));
				if(_hotelDefectAttributeLookup!=null)
				{
					_hotelDefectAttributeLookup.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_hotelDefectAutoAssignOffice = (HotelDefectAutoAssignOfficeEntity)info.GetValue("_hotelDefectAutoAssignOffice", typeof(HotelDefectAutoAssignOfficeEntity));
				if(_hotelDefectAutoAssignOffice!=null)
				{
					_hotelDefectAutoAssignOffice.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(_vesselComponent!=null)
				{
					_vesselComponent.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_vesselComponent_ = (VesselComponentEntity)info.GetValue("_vesselComponent_", typeof(VesselComponentEntity));
				if(_vesselComponent_!=null)
				{
					_vesselComponent_.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START Deserialization_Constructor



				// __LLBLGENPRO_USER_CODE_REGION_END

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field is changed. It will desync the relation if the field related to the relation is changed.
		/// In that case it will remove the current related entity, if any. </summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((HotelDefectAutoAssignVesselFieldIndex)fieldIndex)
			{
				case HotelDefectAutoAssignVesselFieldIndex.DepId:
					DesetupSyncDepartment(true, false);
					break;
				case HotelDefectAutoAssignVesselFieldIndex.HaoId:
					DesetupSyncHotelDefectAutoAssignOffice(true, false);
					break;
				case HotelDefectAutoAssignVesselFieldIndex.HavAreaId:
					DesetupSyncVesselComponent(true, false);
					break;
				case HotelDefectAutoAssignVesselFieldIndex.HavDefectTypeId:
					DesetupSyncHotelDefectAttributeLookup(true, false);
					break;
				case HotelDefectAutoAssignVesselFieldIndex.HavGroupId:
					DesetupSyncVesselComponent_(true, false);
					break;
				case HotelDefectAutoAssignVesselFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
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
				case "HotelDefectAutoAssignOffice":
					this.HotelDefectAutoAssignOffice = (HotelDefectAutoAssignOfficeEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				case "VesselComponent_":
					this.VesselComponent_ = (VesselComponentEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for a field of a certain entity type mapped on a certain relation.</summary>
		/// <param name="fieldName">Name of the field mapped onto a relation.</param>
		/// <returns>The IRelation instance found for the fieldName specified.</returns>
		/// <remarks>Only usable for FK fields in a relation.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for a field of a certain entity type mapped on a certain relation. Static method, to only create collection.</summary>
		/// <param name="fieldName">Name of the field mapped onto a relation.</param>
		/// <returns>The IRelation instance found for the fieldName specified.</returns>
		/// <remarks>Only usable for FK fields in a relation.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var defaultRelations = new RelationCollection();
			switch(fieldName)
			{
				case "Department":
					defaultRelations.Add(Relations.DepartmentEntityUsingDepId);
					break;
				case "HotelDefectAttributeLookup":
					defaultRelations.Add(Relations.HotelDefectAttributeLookupEntityUsingHavDefectTypeId);
					break;
				case "HotelDefectAutoAssignOffice":
					defaultRelations.Add(Relations.HotelDefectAutoAssignOfficeEntityUsingHaoId);
					break;
				case "Vessel":
					defaultRelations.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselComponent":
					defaultRelations.Add(Relations.VesselComponentEntityUsingHavAreaId);
					break;
				case "VesselComponent_":
					defaultRelations.Add(Relations.VesselComponentEntityUsingHavGroupId);
					break;
				default:
					break;
			}
			return defaultRelations;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null,
		/// it well checks if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any related entities
		/// mapped with single sided relations.</param>
		/// <returns>
		/// 	true if the relation is single sided / one way (so the related entity isn't aware of this entity), false otherwise
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto a relation.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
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
				case "HotelDefectAutoAssignOffice":
					SetupSyncHotelDefectAutoAssignOffice(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				case "VesselComponent_":
					SetupSyncVesselComponent_(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the fieldname specified. If the property on the related entity is a collection, it will remove the current entity
		/// from that collection. </summary>
		/// <param name="relatedEntity">Related entity to unset. If null, it will unset the fieldname by finding the currently related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				case "HotelDefectAttributeLookup":
					DesetupSyncHotelDefectAttributeLookup(false, true);
					break;
				case "HotelDefectAutoAssignOffice":
					DesetupSyncHotelDefectAutoAssignOffice(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				case "VesselComponent_":
					DesetupSyncVesselComponent_(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity which depend on this entity. (Deleting this entity will break these references)</summary>
		/// <returns>List with all entities which depend on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity which this entity depends on. (These entities have to be deleted before the entity can be deleted, when
		/// the relations are set to cascading)</summary>
		/// <returns>List with all entities which this entity depend on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_department!=null)
			{
				toReturn.Add(_department);
			}
			if(_hotelDefectAttributeLookup!=null)
			{
				toReturn.Add(_hotelDefectAttributeLookup);
			}
			if(_hotelDefectAutoAssignOffice!=null)
			{
				toReturn.Add(_hotelDefectAutoAssignOffice);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			if(_vesselComponent_!=null)
			{
				toReturn.Add(_vesselComponent_);
			}
			return toReturn;
		}
		/// <summary>Returns a list of all member EntityCollections, so these can be saved within a transaction.</summary>
		/// <returns>List of element</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#if !CF
		/// <summary>Required for runtime serialization</summary>
		/// <param name="info"><see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate with data</param>
		/// <param name="context"><see cref="T:System.Runtime.Serialization.StreamingContext"/> for the source of the stream</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_hotelDefectAttributeLookup", (!this.MarkedForDeletion?_hotelDefectAttributeLookup:null));
				info.AddValue("_hotelDefectAutoAssignOffice", (!this.MarkedForDeletion?_hotelDefectAutoAssignOffice:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
				info.AddValue("_vesselComponent_", (!this.MarkedForDeletion?_vesselComponent_:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo

			// __LLBLGENPRO_USER_CODE_REGION_END		
			}
			base.GetObjectData(info, context);
		}
		#endif

		/// <summary>Gets all relations of this entity, whether they're mapped onto a field or not. Required for the quicksave functionality. Prefetch paths
		/// use the property->relationobject setup.</summary>
		/// <returns>List with IEntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new HotelDefectAutoAssignVesselRelations().GetAllRelations();
		}

		/// <summary>Gets the IRelationPredicateBucket object for the Department relation.</summary>
		/// <returns>a new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, DepId));
			return bucket;
		}
		/// <summary>Gets the IRelationPredicateBucket object for the HotelDefectAttributeLookup relation.</summary>
		/// <returns>a new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectAttributeLookupFields.HdaId, null, ComparisonOperator.Equal, HavDefectTypeId));
			return bucket;
		}
		/// <summary>Gets the IRelationPredicateBucket object for the HotelDefectAutoAssignOffice relation.</summary>
		/// <returns>a new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectAutoAssignOffice()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectAutoAssignOfficeFields.HaoId, null, ComparisonOperator.Equal, HaoId));
			return bucket;
		}
		/// <summary>Gets the IRelationPredicateBucket object for the Vessel relation.</summary>
		/// <returns>a new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, VesId));
			return bucket;
		}
		/// <summary>Gets the IRelationPredicateBucket object for the VesselComponent relation.</summary>
		/// <returns>a new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.PgrId, null, ComparisonOperator.Equal, HavAreaId));
			return bucket;
		}
		/// <summary>Gets the IRelationPredicateBucket object for the VesselComponent relation.</summary>
		/// <returns>a new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.PgrId, null, ComparisonOperator.Equal, HavGroupId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is the related entity factory for this entity. This factory is used to create
		/// entities which are related to this entity type in the database.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAutoAssignVesselEntityFactory));
		}

		/// <summary>Adds any member entity collections which have been marked as dirty to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			
		// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Adds any entity collections which have been marked as dirty to the collection queues and calls this method in any member collection (so recursive).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			
		// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			return toReturn || base.HasPopulatedMemberEntityCollections();
		// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Populates as the queues needed for the transaction.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			
		// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the data of the related entities or the related entity collections to this entity. When prefetch data is stored longer in the Dao Context than it's lifetime in the higher
		/// up context object, it's usefull to load related data with the entity itself so that it's always available. This method will load the related data as well.</summary>
		/// <returns>Dictionary with related data, where the value is a loaded Entity Collection or a loaded Entity (so not a linq result set)</returns>
		/// <remarks>It will load the related entities of type T if the field passed along with the property name is of type T and if no paged prefetch was done to fetch the data.
		/// Any other data is skipped. This method is optional and is added to the class for improved functionality.<br/>
		/// Also make sure all DataAccessAdapters used are stored back in their context before calling this method, so all related data LLBLGen Pro and this class assumes
		/// available is there.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Department", _department);
			toReturn.Add("HotelDefectAttributeLookup", _hotelDefectAttributeLookup);
			toReturn.Add("HotelDefectAutoAssignOffice", _hotelDefectAutoAssignOffice);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselComponent", _vesselComponent);
			toReturn.Add("VesselComponent_", _vesselComponent_);
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

		// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}
		
		/// <summary> Method which initializes all Hashtables with customproperties and field custom properties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HaoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HavAreaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HavCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HavCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HavDefectTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HavDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HavGroupId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HavId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HavUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HavUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _department</summary>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAutoAssignVesselRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "HotelDefectAutoAssignVessels", resetFKFields, new int[] { (int)HotelDefectAutoAssignVesselFieldIndex.DepId } );
			_department = null;
		}
		
		/// <summary>setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			if(_department == relatedEntity)
			{
				return;
			}
			DesetupSyncDepartment(true, true);
			_department = (DepartmentEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAutoAssignVesselRelations.DepartmentEntityUsingDepIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are sent from directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contains the PropertyName which changed.</param>
		private void OnDepartmentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _hotelDefectAttributeLookup</summary>
		private void DesetupSyncHotelDefectAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _hotelDefectAttributeLookup, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupPropertyChanged ), "HotelDefectAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAutoAssignVesselRelations.HotelDefectAttributeLookupEntityUsingHavDefectTypeIdStatic, true, signalRelatedEntity, "HotelDefectAutoAssignVessels", resetFKFields, new int[] { (int)HotelDefectAutoAssignVesselFieldIndex.HavDefectTypeId } );
			_hotelDefectAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _hotelDefectAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectAttributeLookup(IEntityCore relatedEntity)
		{
			if(_hotelDefectAttributeLookup == relatedEntity)
			{
				return;
			}
			DesetupSyncHotelDefectAttributeLookup(true, true);
			_hotelDefectAttributeLookup = (HotelDefectAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _hotelDefectAttributeLookup, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupPropertyChanged ), "HotelDefectAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAutoAssignVesselRelations.HotelDefectAttributeLookupEntityUsingHavDefectTypeIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are sent from directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contains the PropertyName which changed.</param>
		private void OnHotelDefectAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _hotelDefectAutoAssignOffice</summary>
		private void DesetupSyncHotelDefectAutoAssignOffice(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _hotelDefectAutoAssignOffice, new PropertyChangedEventHandler( OnHotelDefectAutoAssignOfficePropertyChanged ), "HotelDefectAutoAssignOffice", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAutoAssignVesselRelations.HotelDefectAutoAssignOfficeEntityUsingHaoIdStatic, true, signalRelatedEntity, "HotelDefectAutoAssignVessels", resetFKFields, new int[] { (int)HotelDefectAutoAssignVesselFieldIndex.HaoId } );
			_hotelDefectAutoAssignOffice = null;
		}
		
		/// <summary>setups the sync logic for member _hotelDefectAutoAssignOffice</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectAutoAssignOffice(IEntityCore relatedEntity)
		{
			if(_hotelDefectAutoAssignOffice == relatedEntity)
			{
				return;
			}
			DesetupSyncHotelDefectAutoAssignOffice(true, true);
			_hotelDefectAutoAssignOffice = (HotelDefectAutoAssignOfficeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _hotelDefectAutoAssignOffice, new PropertyChangedEventHandler( OnHotelDefectAutoAssignOfficePropertyChanged ), "HotelDefectAutoAssignOffice", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAutoAssignVesselRelations.HotelDefectAutoAssignOfficeEntityUsingHaoIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are sent from directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contains the PropertyName which changed.</param>
		private void OnHotelDefectAutoAssignOfficePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAutoAssignVesselRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "HotelDefectAutoAssignVessels", resetFKFields, new int[] { (int)HotelDefectAutoAssignVesselFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel == relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAutoAssignVesselRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are sent from directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contains the PropertyName which changed.</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselComponent</summary>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAutoAssignVesselRelations.VesselComponentEntityUsingHavAreaIdStatic, true, signalRelatedEntity, "HotelDefectAutoAssignVessels", resetFKFields, new int[] { (int)HotelDefectAutoAssignVesselFieldIndex.HavAreaId } );
			_vesselComponent = null;
		}
		
		/// <summary>setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent == relatedEntity)
			{
				return;
			}
			DesetupSyncVesselComponent(true, true);
			_vesselComponent = (VesselComponentEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAutoAssignVesselRelations.VesselComponentEntityUsingHavAreaIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are sent from directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contains the PropertyName which changed.</param>
		private void OnVesselComponentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselComponent_</summary>
		private void DesetupSyncVesselComponent_(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselComponent_, new PropertyChangedEventHandler( OnVesselComponent_PropertyChanged ), "VesselComponent_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAutoAssignVesselRelations.VesselComponentEntityUsingHavGroupIdStatic, true, signalRelatedEntity, "HotelDefectAutoAssignVessels_", resetFKFields, new int[] { (int)HotelDefectAutoAssignVesselFieldIndex.HavGroupId } );
			_vesselComponent_ = null;
		}
		
		/// <summary>setups the sync logic for member _vesselComponent_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselComponent_(IEntityCore relatedEntity)
		{
			if(_vesselComponent_ == relatedEntity)
			{
				return;
			}
			DesetupSyncVesselComponent_(true, true);
			_vesselComponent_ = (VesselComponentEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselComponent_, new PropertyChangedEventHandler( OnVesselComponent_PropertyChanged ), "VesselComponent_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAutoAssignVesselRelations.VesselComponentEntityUsingHavGroupIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are sent from directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contains the PropertyName which changed.</param>
		private void OnVesselComponent_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this HotelDefectAutoAssignVesselEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}
		
		/// <summary> Gets the HotelDefectAutoAssignVesselRelations relations instance. </summary>
		public static HotelDefectAutoAssignVesselRelations Relations
		{
			get	{ return new HotelDefectAutoAssignVesselRelations(); }
		}
		
		/// <summary> Gets all the custom properties which were added to this Entity. </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets a prefetch path element which can be used to eager fetch the related entities of this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DepartmentEntityFactory))), 
					(IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> Gets a prefetch path element which can be used to eager fetch the related entities of this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAttributeLookup
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAttributeLookupEntityFactory))), 
					(IEntityRelation)GetRelationsForField("HotelDefectAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, 0, null, null, null, null, "HotelDefectAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> Gets a prefetch path element which can be used to eager fetch the related entities of this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAutoAssignOffice
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAutoAssignOfficeEntityFactory))), 
					(IEntityRelation)GetRelationsForField("HotelDefectAutoAssignOffice")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignOfficeEntity, 0, null, null, null, null, "HotelDefectAutoAssignOffice", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> Gets a prefetch path element which can be used to eager fetch the related entities of this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), 
					(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> Gets a prefetch path element which can be used to eager fetch the related entities of this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselComponentEntityFactory))), 
					(IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets a prefetch path element which can be used to eager fetch the related entities of this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent_
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselComponentEntityFactory))), 
					(IEntityRelation)GetRelationsForField("VesselComponent_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Custom Properties (hashtable of [string, string]) which are available in this class, for this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return HotelDefectAutoAssignVesselEntity.CustomProperties; }
		} 

		/// <summary> Custom Properties (hashtable of [fieldname, hashtable [string, string]]) for the fields which are available in this class, for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Custom Properties (hashtable of [fieldname, hashtable [string, string]]) for the fields which are available in this class, for this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return HotelDefectAutoAssignVesselEntity.FieldsCustomProperties;}
		} 

		/// <summary> The DepId property of the Entity HotelDefectAutoAssignVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignVessel"."DepId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.</remarks>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)HotelDefectAutoAssignVesselFieldIndex.DepId, true); }
			set	{ SetValue((int)HotelDefectAutoAssignVesselFieldIndex.DepId, value); }
		}

		/// <summary> The HaoId property of the Entity HotelDefectAutoAssignVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignVessel"."HaoId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.</remarks>
		public virtual System.String HaoId
		{
			get { return (System.String)GetValue((int)HotelDefectAutoAssignVesselFieldIndex.HaoId, true); }
			set	{ SetValue((int)HotelDefectAutoAssignVesselFieldIndex.HaoId, value); }
		}

		/// <summary> The HavAreaId property of the Entity HotelDefectAutoAssignVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignVessel"."HavAreaId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.</remarks>
		public virtual System.String HavAreaId
		{
			get { return (System.String)GetValue((int)HotelDefectAutoAssignVesselFieldIndex.HavAreaId, true); }
			set	{ SetValue((int)HotelDefectAutoAssignVesselFieldIndex.HavAreaId, value); }
		}

		/// <summary> The HavCreatedBy property of the Entity HotelDefectAutoAssignVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignVessel"."HavCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.</remarks>
		public virtual System.String HavCreatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectAutoAssignVesselFieldIndex.HavCreatedBy, true); }
			set	{ SetValue((int)HotelDefectAutoAssignVesselFieldIndex.HavCreatedBy, value); }
		}

		/// <summary> The HavCreatedOn property of the Entity HotelDefectAutoAssignVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignVessel"."HavCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime HavCreatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectAutoAssignVesselFieldIndex.HavCreatedOn, true); }
			set	{ SetValue((int)HotelDefectAutoAssignVesselFieldIndex.HavCreatedOn, value); }
		}

		/// <summary> The HavDefectTypeId property of the Entity HotelDefectAutoAssignVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignVessel"."HavDefectTypeId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.</remarks>
		public virtual System.String HavDefectTypeId
		{
			get { return (System.String)GetValue((int)HotelDefectAutoAssignVesselFieldIndex.HavDefectTypeId, true); }
			set	{ SetValue((int)HotelDefectAutoAssignVesselFieldIndex.HavDefectTypeId, value); }
		}

		/// <summary> The HavDeleted property of the Entity HotelDefectAutoAssignVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignVessel"."HavDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual System.Boolean HavDeleted
		{
			get { return (System.Boolean)GetValue((int)HotelDefectAutoAssignVesselFieldIndex.HavDeleted, true); }
			set	{ SetValue((int)HotelDefectAutoAssignVesselFieldIndex.HavDeleted, value); }
		}

		/// <summary> The HavGroupId property of the Entity HotelDefectAutoAssignVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignVessel"."HavGroupId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.</remarks>
		public virtual System.String HavGroupId
		{
			get { return (System.String)GetValue((int)HotelDefectAutoAssignVesselFieldIndex.HavGroupId, true); }
			set	{ SetValue((int)HotelDefectAutoAssignVesselFieldIndex.HavGroupId, value); }
		}

		/// <summary> The HavId property of the Entity HotelDefectAutoAssignVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignVessel"."HavId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.</remarks>
		public virtual System.String HavId
		{
			get { return (System.String)GetValue((int)HotelDefectAutoAssignVesselFieldIndex.HavId, true); }
			set	{ SetValue((int)HotelDefectAutoAssignVesselFieldIndex.HavId, value); }
		}

		/// <summary> The HavUpdatedBy property of the Entity HotelDefectAutoAssignVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignVessel"."HavUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.</remarks>
		public virtual System.String HavUpdatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectAutoAssignVesselFieldIndex.HavUpdatedBy, true); }
			set	{ SetValue((int)HotelDefectAutoAssignVesselFieldIndex.HavUpdatedBy, value); }
		}

		/// <summary> The HavUpdatedOn property of the Entity HotelDefectAutoAssignVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignVessel"."HavUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime HavUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectAutoAssignVesselFieldIndex.HavUpdatedOn, true); }
			set	{ SetValue((int)HotelDefectAutoAssignVesselFieldIndex.HavUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity HotelDefectAutoAssignVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignVessel"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)HotelDefectAutoAssignVesselFieldIndex.Rowguid, true); }
			set	{ SetValue((int)HotelDefectAutoAssignVesselFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity HotelDefectAutoAssignVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAutoAssignVessel"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)HotelDefectAutoAssignVesselFieldIndex.VesId, true); }
			set	{ SetValue((int)HotelDefectAutoAssignVesselFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'DepartmentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get { return _department; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectAutoAssignVessels", "Department", _department, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'HotelDefectAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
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
					SetSingleRelatedEntityNavigator(value, "HotelDefectAutoAssignVessels", "HotelDefectAttributeLookup", _hotelDefectAttributeLookup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'HotelDefectAutoAssignOfficeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual HotelDefectAutoAssignOfficeEntity HotelDefectAutoAssignOffice
		{
			get { return _hotelDefectAutoAssignOffice; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncHotelDefectAutoAssignOffice(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectAutoAssignVessels", "HotelDefectAutoAssignOffice", _hotelDefectAutoAssignOffice, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectAutoAssignVessels", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselComponentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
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
					SetSingleRelatedEntityNavigator(value, "HotelDefectAutoAssignVessels", "VesselComponent", _vesselComponent, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselComponentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselComponentEntity VesselComponent_
		{
			get { return _vesselComponent_; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselComponent_(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectAutoAssignVessels_", "VesselComponent_", _vesselComponent_, true); 
				}
			}
		}


		/// <summary>Gets the type of the hierarchy this entity is in. It will return the proper value for the TypeOfEntityInHierarchy property.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating if the entity represented is a subtype. It will return the proper value for the IsSubType property.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the proper enum value in ShipSureEntityType, for the entity. It will return the proper value for the TypeOfEntity property.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignVesselEntity; }
		}



		/// <summary>Initializes any non-serialized member after a Clone.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		#region Custom entity events

		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null){ ValidationChanged(this, EventArgs.Empty);}
			}
		}

		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> pair in _validationRules)
			{
				string result = pair.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(pair.Key, result, false);
					OnPropertyChanged(pair.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// get reference to the user service
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
				.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldname in Fields.GetFieldNames())
			{
				if (this.IsNew) // set the created and createdby fields
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				// Creation should not change the update column
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}

		}

		/// <summary>
		/// Allows screen to negate the behaviour of the entity in changing the created and modified fields
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Method which is called just before the Save() call is made to the LLBL entity. Here we force validate.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
				// there are validation issues. Data cant be saved. throw an exception
				var sb = new StringBuilder();
				// gather the error messages per field rule
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sb, this);
			}

			// make a new id
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					// EvraTo specific! 
					// The context object can also mean a table does not need a custom identifier but naturally makes
					// use of an identity or serial column instead. It depends on the type of primary key
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// not already initialized
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
								.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// lets check if this field really is used for strings for unqiue identification
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Method which allows the entity to set an error that is specific for a related entity that is what is the subject of the related entity
		/// </summary>
		/// <param name="fieldname">Name of the fk value field on this DAL object</param>
		/// <param name="result">Actual validation rule error result text</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region MemberNames
		public static class MemberNames
		{
		    public static readonly string Department = "Department";
		    public static readonly string HotelDefectAttributeLookup = "HotelDefectAttributeLookup";
		    public static readonly string HotelDefectAutoAssignOffice = "HotelDefectAutoAssignOffice";
		    public static readonly string Vessel = "Vessel";
		    public static readonly string VesselComponent = "VesselComponent";
		    public static readonly string VesselComponent_ = "VesselComponent_";
		}


		#endregion

	}
}
