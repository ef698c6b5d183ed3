using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DocManCloudFileRequestLog'.<br/><br/></summary>
	[Serializable]
	public class DocManCloudFileRequestLogEntity : CommonEntityBase
	{
		private DocManCloudFileEntity _docManCloudFile;
		private UserDetailEntity _userDetail;
		private VesselEntity _vessel;
		private VesselUserEntity _vesselUser;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		static DocManCloudFileRequestLogEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="DocManCloudFileRequestLogEntity"/> class.</summary>
		public DocManCloudFileRequestLogEntity():base("DocManCloudFileRequestLogEntity")
		{
			InitClassEmpty(null, null); 
		}

        /// <summary>Initializes a new instance of the <see cref="DocManCloudFileRequestLogEntity"/> class.</summary>
        /// <param name="fields">Fields object to set into this entity.</param>
        public DocManCloudFileRequestLogEntity(IEntityFields2 fields):base("DocManCloudFileRequestLogEntity")
		{
			InitClassEmpty(null, fields); 
		}
		/// <summary>Initializes a new instance of the <see cref="DocManCloudFileRequestLogEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this DocManCloudFileRequestLogEntity</param>
		public DocManCloudFileRequestLogEntity(IValidator validator):base("DocManCloudFileRequestLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="DocManCloudFileRequestLogEntity"/> class.</summary>
		/// <param name="dmrId">PK value for DocManCloudFileRequestLog which data should be fetched into this DocManCloudFileRequestLog object</param>
		public DocManCloudFileRequestLogEntity(System.String dmrId):base("DocManCloudFileRequestLogEntity")
		{
			InitClassEmpty(null, null);
			DmrId = dmrId;
		}
	
		/// <summary>Initializes a new instance of the <see cref="DocManCloudFileRequestLogEntity"/> class.</summary>
		/// <param name="dmrId">PK value for DocManCloudFileRequestLog which data should be fetched into this DocManCloudFileRequestLog object</param>
		/// <param name="validator">The custom validator object for this DocManCloudFileRequestLogEntity</param>
		public DocManCloudFileRequestLogEntity(System.String dmrId, IValidator validator):base("DocManCloudFileRequestLogEntity")
		{
			InitClassEmpty(validator, null);
			DmrId = dmrId;
		}
		/// <summary>Required for Serialization support.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">Serialization context</param>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		protected DocManCloudFileRequestLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();

			if(SerializationHelper.Optimization!= SerializationOptimization.Fast)
			{
				_docManCloudFile = (DocManCloudFileEntity)info.GetValue("_docManCloudFile", typeof(DocManCloudFileEntity));
				if(_docManCloudFile!=null)
				{
					_docManCloudFile.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselUser = (VesselUserEntity)info.GetValue("_vesselUser", typeof(VesselUserEntity));
				if(_vesselUser!=null)
				{
					_vesselUser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been modified. Internal so developers can override this method to do additional desync setup work if needed</summary>
		/// <param name="fieldIndex">Index of field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DocManCloudFileRequestLogFieldIndex)fieldIndex)
			{
				case DocManCloudFileRequestLogFieldIndex.DmfId:
					DesetupSyncDocManCloudFile(true, false);
					break;
				case DocManCloudFileRequestLogFieldIndex.UsrId:
					DesetupSyncUserDetail(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				case DocManCloudFileRequestLogFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "DocManCloudFile":
					DocManCloudFile = (DocManCloudFileEntity)entity;
					break;
				case "UserDetail":
					UserDetail = (UserDetailEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				case "VesselUser":
					VesselUser = (VesselUserEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations this entity has, for the field fieldName specified. </summary>
		/// <remarks>Used by prefetch path logic</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the IRelation objects to get the related entities for a field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations this entity has, for the field fieldName specified. </summary>
		/// <remarks>Used by prefetch path logic</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the IRelation objects to get the related entities for a field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "DocManCloudFile":
					toReturn.Add(DocManCloudFileRequestLogEntity.Relations.DocManCloudFileEntityUsingDmfId);
					break;
				case "UserDetail":
					toReturn.Add(DocManCloudFileRequestLogEntity.Relations.UserDetailEntityUsingUsrId);
					break;
				case "Vessel":
					toReturn.Add(DocManCloudFileRequestLogEntity.Relations.VesselEntityUsingVesId);
					break;
				case "VesselUser":
					toReturn.Add(DocManCloudFileRequestLogEntity.Relations.VesselUserEntityUsingUsrId);
					break;
				default: 
					break;
			}
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, but only those which should be included in a JSON serialization of this object. These objects will be nested inside
		/// the JSON of this object.</summary>
		/// <remarks>Is used by the JSON serialization.</remarks>
		/// <returns>A dictionary with per related property the related entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("DocManCloudFile", _docManCloudFile);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselUser", _vesselUser);
			return toReturn;
		}

		/// <summary>Evaluates the passed in propertyName to determine if there are any exclude one sided one to one relations
		/// to consider if a parent should be removed from the Entity Cache.</summary>
		/// <param name="propertyName">The property name.</param>
		/// <remarks>Exclusion property names should always be the name of the singular</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
                    default:
					numberOfOneWayRelations = 0;
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		/// <summary>Sets the passed in IEntityCore object referenced by passed in string fieldName,
		/// to the passed in relatedEntity IEntityCore object, by synchronizing the correct relation from the passed in field. </summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field to set the relation on.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DocManCloudFile":
					SetupSyncDocManCloudFile(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselUser":
					SetupSyncVesselUser(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the passed in IEntityCore object referenced by passed in string fieldName,
		/// by desynchronizing the correct relation from the referenced field. </summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field to unset the relation on.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DocManCloudFile":
					DesetupSyncDocManCloudFile(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselUser":
					DesetupSyncVesselUser(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, either direct or indirect (FK or IAssociatedWithCore), which are related to this entity.</summary>
		/// <returns>List with all entities related to this entity, which must be saved first.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities, either direct or indirect (FK or IAssociatedWithCore), which are related to this entity.</summary>
		/// <returns>List with all entities related to this entity, which depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(_docManCloudFile!=null)
			{
				toReturn.Add(_docManCloudFile);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselUser!=null)
			{
				toReturn.Add(_vesselUser);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections, either direct or indirect (1:n), which are related to this entity.</summary>
		/// <returns>List with all entities collections this entity has a reference to</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

#if !CF
		/// <summary>Gets the info of the object to serialize for serialization id serializationId. If the field
		/// is a member entity or an entity collection and the field refers to an object which isn't yet added to the the
		/// <see cref="IPersistenceInfoProvider"/> object of this object, it will be added automatically.
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param></summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization!= SerializationOptimization.Fast)
			{
				info.AddValue("_docManCloudFile", (!this.MarkedForDeletion?_docManCloudFile:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));
			}

			base.GetObjectData(info, context);
		}
#endif

		/// <summary>Gets all relations of this Entity.</summary>
		/// <returns>List with all relationship objects for this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DocManCloudFileRequestLogRelations().GetAllRelations();
		}

		/// <summary>Gets the IRelationPredicateBucket object for the IEntityRelation with passed in name.</summary>
		/// <returns>Created IRelationPredicateBucket object with related entity information for this entity (pk fields with value + PredicateExpression on related entity)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileFields.DmfId, null, ComparisonOperator.Equal, this.DmfId));
			return bucket;
		}		
		/// <summary>Gets the IRelationPredicateBucket object for the IEntityRelation with passed in name.</summary>
		/// <returns>Created IRelationPredicateBucket object with related entity information for this entity (pk fields with value + PredicateExpression on related entity)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}		
		/// <summary>Gets the IRelationPredicateBucket object for the IEntityRelation with passed in name.</summary>
		/// <returns>Created IRelationPredicateBucket object with related entity information for this entity (pk fields with value + PredicateExpression on related entity)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}		
		/// <summary>Gets the IRelationPredicateBucket object for the IEntityRelation with passed in name.</summary>
		/// <returns>Created IRelationPredicateBucket object with related entity information for this entity (pk fields with value + PredicateExpression on related entity)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}		

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileRequestLogEntityFactory));
		}
#if !CF
		/// <summary>Adds the member collections to queue, specified by the collectionsQueue parameter.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
#endif
#if !CF
		/// <summary>Gets the member collections from queue, specified by the collectionsQueue parameter.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
#endif
#if !CF
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
#endif
#if !CF
		/// <summary>Creates the list of member collections queues to populate in a multithreaded way.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
#endif
		/// <summary>Synchronizes the related entity foreign key fields with the primary key field values of itself.</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields before synchronization</param>
		private void DesetupSyncDocManCloudFile(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _docManCloudFile, new PropertyChangedEventHandler( OnDocManCloudFilePropertyChanged ), "DocManCloudFile", StaticDocManCloudFileRequestLogRelations.DocManCloudFileEntityUsingDmfIdStatic, true, signalRelatedEntity, "DocManCloudFileRequestLogs", resetFKFields, new int[] { (int)DocManCloudFileRequestLogFieldIndex.DmfId } );		
			_docManCloudFile = null;
		}
		
		/// <summary>setups the sync logic for member _docManCloudFile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDocManCloudFile(IEntityCore relatedEntity)
		{
			if(_docManCloudFile!=relatedEntity)
			{		
				DesetupSyncDocManCloudFile(true, true);
				_docManCloudFile = (DocManCloudFileEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _docManCloudFile, new PropertyChangedEventHandler( OnDocManCloudFilePropertyChanged ), "DocManCloudFile", StaticDocManCloudFileRequestLogRelations.DocManCloudFileEntityUsingDmfIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are consumed by the related DocManCloudFile</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, contains name of the property which changed as well</param>
		private void OnDocManCloudFilePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}
		
		/// <summary>Synchronizes the related entity foreign key fields with the primary key field values of itself.</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields before synchronization</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticDocManCloudFileRequestLogRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "DocManCloudFileRequestLogs", resetFKFields, new int[] { (int)DocManCloudFileRequestLogFieldIndex.UsrId } );		
			_userDetail = null;
		}
		
		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{		
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticDocManCloudFileRequestLogRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are consumed by the related UserDetail</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, contains name of the property which changed as well</param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}
		
		/// <summary>Synchronizes the related entity foreign key fields with the primary key field values of itself.</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields before synchronization</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticDocManCloudFileRequestLogRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "DocManCloudFileRequestLogs", resetFKFields, new int[] { (int)DocManCloudFileRequestLogFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticDocManCloudFileRequestLogRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are consumed by the related Vessel</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, contains name of the property which changed as well</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}
		
		/// <summary>Synchronizes the related entity foreign key fields with the primary key field values of itself.</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields before synchronization</param>
		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", StaticDocManCloudFileRequestLogRelations.VesselUserEntityUsingUsrIdStatic, true, signalRelatedEntity, "DocManCloudFileRequestLogs", resetFKFields, new int[] { (int)DocManCloudFileRequestLogFieldIndex.UsrId } );		
			_vesselUser = null;
		}
		
		/// <summary>setups the sync logic for member _vesselUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselUser(IEntityCore relatedEntity)
		{
			if(_vesselUser!=relatedEntity)
			{		
				DesetupSyncVesselUser(true, true);
				_vesselUser = (VesselUserEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", StaticDocManCloudFileRequestLogRelations.VesselUserEntityUsingUsrIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are consumed by the related VesselUser</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, contains name of the property which changed as well</param>
		private void OnVesselUserPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DocManCloudFileRequestLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmrIsdeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmrRequestdate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Gets the relations object which contains all possible relations.</summary>
		public static RelationClasses.DocManCloudFileRequestLogRelations Relations
		{
			get	{ return new DocManCloudFileRequestLogRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <value>The custom properties.</value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocManCloudFileEntity', using a relation of type 'm:1'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFile
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileEntityFactory))),	(IEntityRelation)GetRelationsForField("DocManCloudFile")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileRequestLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileEntity, 0, null, null, null, null, "DocManCloudFile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetailEntity', using a relation of type 'm:1'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileRequestLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselEntity', using a relation of type 'm:1'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),	(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileRequestLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselUserEntity', using a relation of type 'm:1'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselUser
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))),	(IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileRequestLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get
			{
				return CustomProperties;
			}
		}

		/// <summary>Gets all the fields its custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get
			{
				return FieldsCustomProperties;
			}
		}

		/// <summary>The DmfId property of the Entity DocManCloudFileRequestLog<br/><br/></summary>
		public virtual System.String DmfId
		{
			get { return (System.String)GetValue((int)DocManCloudFileRequestLogFieldIndex.DmfId, true); }
			set	{ SetValue((int)DocManCloudFileRequestLogFieldIndex.DmfId, value); }		}
		
		/// <summary>The DmrId property of the Entity DocManCloudFileRequestLog<br/><br/></summary>
		public virtual System.String DmrId
		{
			get { return (System.String)GetValue((int)DocManCloudFileRequestLogFieldIndex.DmrId, true); }
			set	{ SetValue((int)DocManCloudFileRequestLogFieldIndex.DmrId, value); }		}
		
		/// <summary>The DmrIsdeleted property of the Entity DocManCloudFileRequestLog<br/><br/></summary>
		public virtual System.Boolean DmrIsdeleted
		{
			get { return (System.Boolean)GetValue((int)DocManCloudFileRequestLogFieldIndex.DmrIsdeleted, true); }
			set	{ SetValue((int)DocManCloudFileRequestLogFieldIndex.DmrIsdeleted, value); }		}
		
		/// <summary>The DmrRequestdate property of the Entity DocManCloudFileRequestLog<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DmrRequestdate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DocManCloudFileRequestLogFieldIndex.DmrRequestdate, false); }
			set	{ SetValue((int)DocManCloudFileRequestLogFieldIndex.DmrRequestdate, value); }		}
		
		/// <summary>The DmrUpdatedBy property of the Entity DocManCloudFileRequestLog<br/><br/></summary>
		public virtual System.String DmrUpdatedBy
		{
			get { return (System.String)GetValue((int)DocManCloudFileRequestLogFieldIndex.DmrUpdatedBy, true); }
			set	{ SetValue((int)DocManCloudFileRequestLogFieldIndex.DmrUpdatedBy, value); }		}
		
		/// <summary>The DmrUpdatedOn property of the Entity DocManCloudFileRequestLog<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DmrUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DocManCloudFileRequestLogFieldIndex.DmrUpdatedOn, false); }
			set	{ SetValue((int)DocManCloudFileRequestLogFieldIndex.DmrUpdatedOn, value); }		}
		
		/// <summary>The Rowguid property of the Entity DocManCloudFileRequestLog<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DocManCloudFileRequestLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DocManCloudFileRequestLogFieldIndex.Rowguid, value); }		}
		
		/// <summary>The UsrId property of the Entity DocManCloudFileRequestLog<br/><br/></summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)DocManCloudFileRequestLogFieldIndex.UsrId, true); }
			set	{ SetValue((int)DocManCloudFileRequestLogFieldIndex.UsrId, value); }		}
		
		/// <summary>The VesId property of the Entity DocManCloudFileRequestLog<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)DocManCloudFileRequestLogFieldIndex.VesId, true); }
			set	{ SetValue((int)DocManCloudFileRequestLogFieldIndex.VesId, value); }		}
		
		/// <summary>Gets / sets related entity of type 'DocManCloudFileEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual DocManCloudFileEntity DocManCloudFile
		{
			get { return _docManCloudFile; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDocManCloudFile(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DocManCloudFileRequestLogs", "DocManCloudFile", _docManCloudFile, true); 
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DocManCloudFileRequestLogs", "UserDetail", _userDetail, true); 
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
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
					SetSingleRelatedEntityNavigator(value, "DocManCloudFileRequestLogs", "Vessel", _vessel, true); 
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'VesselUserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
			get { return _vesselUser; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselUser(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DocManCloudFileRequestLogs", "VesselUser", _vesselUser, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if the instance is a subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the LLBLGen Pro runtime library type used for this particular entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileRequestLogEntity; }
		}

		/// <summary>Raised when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Occurs when IsValid changes</summary>
		public event EventHandler ValidationChanged;

		bool _isValid;
		
		/// <summary>Gets whether entity is valid or not</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if ( ValidationChanged != null )
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Perform validation on current object and store results into <see cref="IDataErrorInfo.Error"/> and<br/>
		/// <see cref="IDataErrorInfo.this"/> property and return cumulative result of validation.</summary>
		/// <returns>Cumulative validation result.</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var msg = rule.Value();
				if (!string.IsNullOrEmpty(msg))
				{
					SetEntityFieldError(rule.Key, msg, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			
			return IsValidEntity;
		}

		private void SetAuditFields()
	    {
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
            foreach (string field in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                        if (userService.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                    if (field.EndsWith("CreatedOn"))
                        Fields[field].CurrentValue = DateTime.Now;
                }
                if (field.EndsWith("UpdatedBy"))
                    if (userService.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                if (field.EndsWith("UpdatedOn"))
                    Fields[field].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// ByPassAutoAuditing
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Gets called when [before entity save].
        /// </summary>
        protected override void OnBeforeEntitySave()
		{
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
                SetAuditFields();

            if (!ValidateThis())
            {
                var sb = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var keyValuePair in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(keyValuePair.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1) 
                {
					if (PrimaryKeyFields[0].DataType == typeof(string)) 
                    {
						if (PrimaryKeyFields[0].CurrentValue == null) 
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var key = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
					}
				}
			}
		}
		
		/// <summary>Used to set an error on a specific field from the validation rules of the generated entity validator.</summary>
		/// <remarks>To be used in a call back method for data annotation validation</remarks>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		/// <summary>Models the relations of this entity to others</summary>
		public static class MemberNames
		{
			/// <summary>Member name DocManCloudFile</summary>
			public static readonly string DocManCloudFile = "DocManCloudFile";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselUser</summary>
			public static readonly string VesselUser = "VesselUser";

		}
	}
}
