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
	/// <summary>Entity class which represents the entity 'DocManCloudFileComment'.<br /><br /></summary>
	[Serializable]
	public class DocManCloudFileCommentEntity : CommonEntityBase
	{
		private DocManCloudFileEntity _docManCloudFile;
		private UserDetailEntity _userDetail;
		private UserDetailEntity _userDetail1;
		private VesselEntity _vessel;
		private VesselUserEntity _vesselUser;
		private VesselUserEntity _vesselUser1;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static DocManCloudFileCommentEntity()
		{
			// Runs once per type before any instance exists, so the static property maps are
			// filled before any instance reads them.
			SetupCustomPropertyHashtables();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
    private static Dictionary<string, string> _customProperties;
    private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary> CTor</summary>
		public DocManCloudFileCommentEntity()
			: base("DocManCloudFileCommentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DocManCloudFileCommentEntity(IEntityFields2 fields)
			: base("DocManCloudFileCommentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DocManCloudFileCommentEntity</param>
		public DocManCloudFileCommentEntity(IValidator validator)
			: base("DocManCloudFileCommentEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="dmcId">PK value for DocManCloudFileComment which data should be fetched into this DocManCloudFileComment object</param>
		public DocManCloudFileCommentEntity(System.String dmcId) : base("DocManCloudFileCommentEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here only fills the field. Nothing in this class fetches data for
			// it.
			this.DmcId = dmcId;
		}

		/// <summary> CTor</summary>
		/// <param name="dmcId">PK value for DocManCloudFileComment which data should be fetched into this DocManCloudFileComment object</param>
		/// <param name="validator">The custom validator object for this DocManCloudFileCommentEntity</param>
		public DocManCloudFileCommentEntity(System.String dmcId, IValidator validator)
			: base("DocManCloudFileCommentEntity")
		{
			InitClassEmpty(validator, null);
			this.DmcId = dmcId;
		}

		/// <summary> Protected CTor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DocManCloudFileCommentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization bypasses the field initializer, so the rule dictionary must be
			// recreated here. Without it, ValidateThis would throw on a null dictionary after a
			// round trip.
			this._validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities are not written by GetObjectData, so there is
			// nothing to read back here. The two checks must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_docManCloudFile = (DocManCloudFileEntity)info.GetValue("_docManCloudFile", typeof(DocManCloudFileEntity));
				if(_docManCloudFile!=null)
				{
					// Re-subscribing to AfterSave restores the link that serialization drops, so
					// saving a related entity still notifies this one.
					_docManCloudFile.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail1 = (UserDetailEntity)info.GetValue("_userDetail1", typeof(UserDetailEntity));
				if(_userDetail1!=null)
				{
					_userDetail1.AfterSave+=new EventHandler(OnEntityAfterSave);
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
				_vesselUser1 = (VesselUserEntity)info.GetValue("_vesselUser1", typeof(VesselUserEntity));
				if(_vesselUser1!=null)
				{
					_vesselUser1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after all related entities are read, so the fixup sees the complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The index of the FK field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// DmcAcceptedBy and UsrId each feed two relations (UserDetail and VesselUser), so
			// changing either key detaches both related objects. Leaving one attached would keep a
			// reference that no longer matches the key.
			switch((DocManCloudFileCommentFieldIndex)fieldIndex)
			{
				case DocManCloudFileCommentFieldIndex.DmcAcceptedBy:
					// Passing true, false signals the related entity but keeps the FK value the
					// caller just set.
					this.DesetupSyncUserDetail(true, false);
					this.DesetupSyncVesselUser(true, false);
					break;
				case DocManCloudFileCommentFieldIndex.DmfId:
					this.DesetupSyncDocManCloudFile(true, false);
					break;
				case DocManCloudFileCommentFieldIndex.UsrId:
					this.DesetupSyncUserDetail1(true, false);
					this.DesetupSyncVesselUser1(true, false);
					break;
				case DocManCloudFileCommentFieldIndex.VesId:
					this.DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is an empty string, all currently available outgoing related entity properties are considered for a match in type. If one is found, that one is set to the instance.</summary>
		/// <param name="propertyName">Name of the property which is to be set. If you want a set operation to be definite, pass an empty string, otherwise the name of the property to set.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "DocManCloudFile":
					this.DocManCloudFile = (DocManCloudFileEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "UserDetail1":
					this.UserDetail1 = (UserDetailEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselUser":
					this.VesselUser = (VesselUserEntity)entity;
					break;
				case "VesselUser1":
					this.VesselUser1 = (VesselUserEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations this entity has for a field of type "entityFieldType"</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return DocManCloudFileCommentEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has for a field of type "entityFieldType"</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns></returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "DocManCloudFile":
					toReturn.Add(Relations.DocManCloudFileEntityUsingDmfId);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingDmcAcceptedBy);
					break;
				case "UserDetail1":
					toReturn.Add(Relations.UserDetailEntityUsingUsrId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselUser":
					toReturn.Add(Relations.VesselUserEntityUsingDmcAcceptedBy);
					break;
				case "VesselUser1":
					toReturn.Add(Relations.VesselUserEntityUsingUsrId);
					break;
				default: return toReturn;
			}
			return toReturn;
		}
		/// <summary>True if the property specified is one of the one-way many-to-one relations this entity has for which this entity is on the many-side</summary>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the answer for null comes from
					// the base class alone.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the specified entity as the related entity of this entity. If fieldName is "", it's set for all relations which the passed in entity is the correct type for.</summary>
		/// <param name="relatedEntity">Entity to set as a related item.</param>
		/// <param name="fieldName">FieldName to set the entity on. If empty, set for all fields.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DocManCloudFile":
					this.SetupSyncDocManCloudFile(relatedEntity);
					break;
				case "UserDetail":
					this.SetupSyncUserDetail(relatedEntity);
					break;
				case "UserDetail1":
					this.SetupSyncUserDetail1(relatedEntity);
					break;
				case "Vessel":
					this.SetupSyncVessel(relatedEntity);
					break;
				case "VesselUser":
					this.SetupSyncVesselUser(relatedEntity);
					break;
				case "VesselUser1":
					this.SetupSyncVesselUser1(relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the specified related entity from this entity using the field name specified.</summary>
		/// <param name="relatedEntity">Entity to unset </param>
		/// <param name="fieldName">Name of field facing relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">flag used to signal to related entity to update or not</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DocManCloudFile":
					// Passing false, true resets the DmfId FK value but does not signal back,
					// because the related entity started this unset.
					this.DesetupSyncDocManCloudFile(false, true);
					break;
				case "UserDetail":
					this.DesetupSyncUserDetail(false, true);
					break;
				case "UserDetail1":
					this.DesetupSyncUserDetail1(false, true);
					break;
				case "Vessel":
					this.DesetupSyncVessel(false, true);
					break;
				case "VesselUser":
					this.DesetupSyncVesselUser(false, true);
					break;
				case "VesselUser1":
					this.DesetupSyncVesselUser1(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Collects all related entities of this entity which are related to it by a many-to-one relation, or, if this entity is in an inheritance hierarchy, by a many-to-one relation of a parent. </summary>
		/// <returns>A list of all the related entities of this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity has no one-to-many relations that it must save before
			// itself.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects all related entities of this entity which are related to it by a one-to-many relation, or, if this entity is in an inheritance hierarchy, by a one-to-many relation of a parent. </summary>
		/// <returns>A list of all the related entities of this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The many-to-one targets are listed as dependents, so they are saved before this
			// entity and their keys can flow into its FK fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_docManCloudFile!=null)
			{
				toReturn.Add(_docManCloudFile);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_userDetail1!=null)
			{
				toReturn.Add(_userDetail1);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselUser!=null)
			{
				toReturn.Add(_vesselUser);
			}
			if(_vesselUser1!=null)
			{
				toReturn.Add(_vesselUser1);
			}
			return toReturn;
		}

		/// <summary>Collects all ILLBLGenProEntityCollections which are related to this entity as a collection. This means all related collections of a derived entity (which is the backing of a subview) will collect the collections related to that derived entity and the collections related to the entity it is derived from</summary>
		/// <returns>A list of all the collections related entities of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the object data for serialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are not serialized for an entity marked for deletion. On the
				// other side they come back as null and no AfterSave handler is attached.
				info.AddValue("_docManCloudFile", (!this.MarkedForDeletion?_docManCloudFile:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_userDetail1", (!this.MarkedForDeletion?_userDetail1:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));
				info.AddValue("_vesselUser1", (!this.MarkedForDeletion?_vesselUser1:null));
			}
			base.GetObjectData(info, context);		
		}

		/// <summary> Gets all relations of this entity, as a List of IEntityRelation objects.</summary>
		/// <returns> a List<IEntityRelation> with all available IEntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DocManCloudFileCommentRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entities of type 'DocManCloudFiles', using a relation of type 'm:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to issue a filtered fetch using a IDataAccessAdapter instance: using(var adapter = new DataAccessAdapter()) { adapter.FetchEntityCollection(new RelationPredicateBucket(MyEntity.GetRelationInfoDocManCloudFile()));}</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileFields.DmfId, null, ComparisonOperator.Equal, this.DmfId));
			return bucket;
		}
		/// <summary>Retrieves the related entities of type 'UserDetails', using a relation of type 'm:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to issue a filtered fetch using a IDataAccessAdapter instance: using(var adapter = new DataAccessAdapter()) { adapter.FetchEntityCollection(new RelationPredicateBucket(MyEntity.GetRelationInfoUserDetail()));}</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters UserDetail by this comment's DmcAcceptedBy, not by its UsrId.
			// GetRelationInfoUserDetail1 is the one that uses UsrId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.DmcAcceptedBy));
			return bucket;
		}		

		/// <summary>Retrieves the related entities of type 'UserDetails', using a relation of type 'm:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to issue a filtered fetch using a IDataAccessAdapter instance: using(var adapter = new DataAccessAdapter()) { adapter.FetchEntityCollection(new RelationPredicateBucket(MyEntity.GetRelationInfoUserDetail1()));}</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}		

		/// <summary>Retrieves the related entities of type 'Vessels', using a relation of type 'm:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to issue a filtered fetch using a IDataAccessAdapter instance: using(var adapter = new DataAccessAdapter()) { adapter.FetchEntityCollection(new RelationPredicateBucket(MyEntity.GetRelationInfoVessel()));}</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}		

		/// <summary>Retrieves the related entities of type 'VesselUsers', using a relation of type 'm:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to issue a filtered fetch using a IDataAccessAdapter instance: using(var adapter = new DataAccessAdapter()) { adapter.FetchEntityCollection(new RelationPredicateBucket(MyEntity.GetRelationInfoVesselUser()));}</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// VesselUser is matched on its UsrId column against DmcAcceptedBy, so both accepted-by
			// relations share one key value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.DmcAcceptedBy));
			return bucket;
		}		

		/// <summary>Retrieves the related entities of type 'VesselUsers', using a relation of type 'm:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to issue a filtered fetch using a IDataAccessAdapter instance: using(var adapter = new DataAccessAdapter()) { adapter.FetchEntityCollection(new RelationPredicateBucket(MyEntity.GetRelationInfoVesselUser1()));}</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}		

	
		/// <summary>Creates a new DAO instance so we can access the persistence logic in an abstract way</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileCommentEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("DocManCloudFile", _docManCloudFile);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("UserDetail1", _userDetail1);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselUser", _vesselUser);
			toReturn.Add("VesselUser1", _vesselUser1);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
	
		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Every field gets an empty map so that lookups by field name find an entry. A field
            // left out here would be missing from FieldsCustomProperties.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmcAcceptedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmcAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmcComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmcFileSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmcFileType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmcIsAccepted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmcIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmcUpdatedOnUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmcVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmcVersionNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmcVesselName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdStatus", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _docManCloudFile</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDocManCloudFile(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK field index array names the column cleared when resetFKFields is true.
			// "DocManCloudFileComments" is the reverse navigator name on the related entity.
			this.PerformDesetupSyncRelatedEntity(_docManCloudFile, new PropertyChangedEventHandler(OnDocManCloudFilePropertyChanged), "DocManCloudFile", StaticDocManCloudFileCommentRelations.DocManCloudFileEntityUsingDmfIdStatic, true, signalRelatedEntity, "DocManCloudFileComments", resetFKFields, new int[] { (int)DocManCloudFileCommentFieldIndex.DmfId });
			_docManCloudFile = null;
		}

		/// <summary> setups the sync logic for member _docManCloudFile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDocManCloudFile(IEntityCore relatedEntity)
		{
			// Reference comparison avoids detaching and reattaching the same instance, which would
			// reset the FK fields for no reason.
			if(_docManCloudFile!=relatedEntity)
			{
				// The old entity is detached and its FK reset first, and only then is the new one
				// attached and the FK copied from it. Doing it in the other order would leave the
				// old link active.
				DesetupSyncDocManCloudFile(true, true);
				_docManCloudFile = (DocManCloudFileEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_docManCloudFile, new PropertyChangedEventHandler(OnDocManCloudFilePropertyChanged), "DocManCloudFile", StaticDocManCloudFileCommentRelations.DocManCloudFileEntityUsingDmfIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnDocManCloudFilePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", StaticDocManCloudFileCommentRelations.UserDetailEntityUsingDmcAcceptedByStatic, true, signalRelatedEntity, "DocManCloudFileComments", resetFKFields, new int[] { (int)DocManCloudFileCommentFieldIndex.DmcAcceptedBy });
			_userDetail = null;
		}

		/// <summary> setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", StaticDocManCloudFileCommentRelations.UserDetailEntityUsingDmcAcceptedByStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _userDetail1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail1(bool signalRelatedEntity, bool resetFKFields)
		{
			// UserDetail1 and VesselUser1 use the reverse navigator "DocManCloudFileComments1" to
			// keep them apart from the DmcAcceptedBy relations on the same target types.
			this.PerformDesetupSyncRelatedEntity(_userDetail1, new PropertyChangedEventHandler(OnUserDetail1PropertyChanged), "UserDetail1", StaticDocManCloudFileCommentRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "DocManCloudFileComments1", resetFKFields, new int[] { (int)DocManCloudFileCommentFieldIndex.UsrId });
			_userDetail1 = null;
		}

		/// <summary> setups the sync logic for member _userDetail1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail1(IEntityCore relatedEntity)
		{
			if(_userDetail1!=relatedEntity)
			{
				DesetupSyncUserDetail1(true, true);
				_userDetail1 = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_userDetail1, new PropertyChangedEventHandler(OnUserDetail1PropertyChanged), "UserDetail1", StaticDocManCloudFileCommentRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUserDetail1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticDocManCloudFileCommentRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "DocManCloudFileComments", resetFKFields, new int[] { (int)DocManCloudFileCommentFieldIndex.VesId });
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticDocManCloudFileCommentRelations.VesselEntityUsingVesIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _vesselUser</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vesselUser, new PropertyChangedEventHandler(OnVesselUserPropertyChanged), "VesselUser", StaticDocManCloudFileCommentRelations.VesselUserEntityUsingDmcAcceptedByStatic, true, signalRelatedEntity, "DocManCloudFileComments", resetFKFields, new int[] { (int)DocManCloudFileCommentFieldIndex.DmcAcceptedBy });
			_vesselUser = null;
		}

		/// <summary> setups the sync logic for member _vesselUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselUser(IEntityCore relatedEntity)
		{
			if(_vesselUser!=relatedEntity)
			{
				DesetupSyncVesselUser(true, true);
				_vesselUser = (VesselUserEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vesselUser, new PropertyChangedEventHandler(OnVesselUserPropertyChanged), "VesselUser", StaticDocManCloudFileCommentRelations.VesselUserEntityUsingDmcAcceptedByStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselUserPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _vesselUser1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselUser1(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vesselUser1, new PropertyChangedEventHandler(OnVesselUser1PropertyChanged), "VesselUser1", StaticDocManCloudFileCommentRelations.VesselUserEntityUsingUsrIdStatic, true, signalRelatedEntity, "DocManCloudFileComments1", resetFKFields, new int[] { (int)DocManCloudFileCommentFieldIndex.UsrId });
			_vesselUser1 = null;
		}

		/// <summary> setups the sync logic for member _vesselUser1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselUser1(IEntityCore relatedEntity)
		{
			if(_vesselUser1!=relatedEntity)
			{
				DesetupSyncVesselUser1(true, true);
				_vesselUser1 = (VesselUserEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vesselUser1, new PropertyChangedEventHandler(OnVesselUser1PropertyChanged), "VesselUser1", StaticDocManCloudFileCommentRelations.VesselUserEntityUsingUsrIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselUser1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DocManCloudFileCommentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as given, and fresh fields are created only when it
			// is null.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so injected members
			// can rely on both.
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> Gets / sets the value of the 'DatId' field.</summary>
		public virtual System.String DatId
		{
			get { return (System.String)GetValue((int)DocManCloudFileCommentFieldIndex.DatId, true); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.DatId, value); }
		}

		/// <summary> Gets / sets the value of the 'DmcAcceptedBy' field.</summary>
		public virtual System.String DmcAcceptedBy
		{
			get { return (System.String)GetValue((int)DocManCloudFileCommentFieldIndex.DmcAcceptedBy, true); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.DmcAcceptedBy, value); }
		}

		/// <summary> Gets / sets the value of the 'DmcAttribute' field.</summary>
		public virtual System.String DmcAttribute
		{
			get { return (System.String)GetValue((int)DocManCloudFileCommentFieldIndex.DmcAttribute, true); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.DmcAttribute, value); }
		}

		/// <summary> Gets / sets the value of the 'DmcComment' field.</summary>
		public virtual System.String DmcComment
		{
			get { return (System.String)GetValue((int)DocManCloudFileCommentFieldIndex.DmcComment, true); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.DmcComment, value); }
		}

		/// <summary> Gets / sets the value of the 'DmcCreatedBy' field.</summary>
		public virtual System.String DmcCreatedBy
		{
			get { return (System.String)GetValue((int)DocManCloudFileCommentFieldIndex.DmcCreatedBy, true); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.DmcCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the 'DmcCreatedOn' field.</summary>
		public virtual Nullable<System.DateTime> DmcCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)DocManCloudFileCommentFieldIndex.DmcCreatedOn, false); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.DmcCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the 'DmcFileSize' field.</summary>
		public virtual Nullable<System.Int32> DmcFileSize
		{
			get { return (Nullable<System.Int32>)GetValue((int)DocManCloudFileCommentFieldIndex.DmcFileSize, false); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.DmcFileSize, value); }
		}

		/// <summary> Gets / sets the value of the 'DmcFileType' field.</summary>
		public virtual System.String DmcFileType
		{
			get { return (System.String)GetValue((int)DocManCloudFileCommentFieldIndex.DmcFileType, true); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.DmcFileType, value); }
		}

		/// <summary> Gets / sets the value of the 'DmcId' field, the primary key.</summary>
		public virtual System.String DmcId
		{
			get { return (System.String)GetValue((int)DocManCloudFileCommentFieldIndex.DmcId, true); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.DmcId, value); }
		}

		/// <summary> Gets / sets the value of the 'DmcIsAccepted' field.</summary>
		public virtual System.Boolean DmcIsAccepted
		{
			get { return (System.Boolean)GetValue((int)DocManCloudFileCommentFieldIndex.DmcIsAccepted, true); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.DmcIsAccepted, value); }
		}

		/// <summary> Gets / sets the value of the 'DmcIsDeleted' field.</summary>
		public virtual System.Boolean DmcIsDeleted
		{
			get { return (System.Boolean)GetValue((int)DocManCloudFileCommentFieldIndex.DmcIsDeleted, true); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.DmcIsDeleted, value); }
		}

		/// <summary> Gets / sets the value of the 'DmcUpdatedBy' field.</summary>
		public virtual System.String DmcUpdatedBy
		{
			get { return (System.String)GetValue((int)DocManCloudFileCommentFieldIndex.DmcUpdatedBy, true); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.DmcUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the 'DmcUpdatedOn' field.</summary>
		public virtual System.DateTime DmcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)DocManCloudFileCommentFieldIndex.DmcUpdatedOn, true); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.DmcUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the 'DmcUpdatedOnUtc' field.</summary>
		public virtual Nullable<System.DateTime> DmcUpdatedOnUtc
		{
			get { return (Nullable<System.DateTime>)GetValue((int)DocManCloudFileCommentFieldIndex.DmcUpdatedOnUtc, false); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.DmcUpdatedOnUtc, value); }
		}

		/// <summary> Gets / sets the value of the 'DmcVersion' field.</summary>
		public virtual Nullable<System.Int32> DmcVersion
		{
			get { return (Nullable<System.Int32>)GetValue((int)DocManCloudFileCommentFieldIndex.DmcVersion, false); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.DmcVersion, value); }
		}

		/// <summary> Gets / sets the value of the 'DmcVersionNumber' field.</summary>
		public virtual System.String DmcVersionNumber
		{
			get { return (System.String)GetValue((int)DocManCloudFileCommentFieldIndex.DmcVersionNumber, true); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.DmcVersionNumber, value); }
		}

		/// <summary> Gets / sets the value of the 'DmcVesselName' field.</summary>
		public virtual System.String DmcVesselName
		{
			get { return (System.String)GetValue((int)DocManCloudFileCommentFieldIndex.DmcVesselName, true); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.DmcVesselName, value); }
		}

		/// <summary> Gets / sets the value of the 'DmfId' field.</summary>
		public virtual System.String DmfId
		{
			get { return (System.String)GetValue((int)DocManCloudFileCommentFieldIndex.DmfId, true); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.DmfId, value); }
		}

		/// <summary> Gets / sets the value of the 'EttId' field.</summary>
		public virtual System.String EttId
		{
			get { return (System.String)GetValue((int)DocManCloudFileCommentFieldIndex.EttId, true); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.EttId, value); }
		}

		/// <summary> Gets / sets the value of the 'Rowguid' field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DocManCloudFileCommentFieldIndex.Rowguid, true); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the 'UsrId' field.</summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)DocManCloudFileCommentFieldIndex.UsrId, true); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.UsrId, value); }
		}

		/// <summary> Gets / sets the value of the 'VesId' field.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)DocManCloudFileCommentFieldIndex.VesId, true); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets the value of the 'VlkIdStatus' field.</summary>
		public virtual System.String VlkIdStatus
		{
			get { return (System.String)GetValue((int)DocManCloudFileCommentFieldIndex.VlkIdStatus, true); }
			set { SetValue((int)DocManCloudFileCommentFieldIndex.VlkIdStatus, value); }
		}

		/// <summary> Gets / sets related entity of type 'DocManCloudFileEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual DocManCloudFileEntity DocManCloudFile
		{
			get
			{
				return _docManCloudFile;
			}
			set
			{
				// While deserializing, the relation is wired directly, without the navigator logic
				// that would touch FK fields and the reverse side. That state is restored
				// separately.
				if(this.IsDeserializing)
				{
					this.SetupSyncDocManCloudFile(value);
				}
				else
				{
					// The final true marks this as a many-to-one navigator, so the FK field
					// follows the assigned entity and the reverse collection is updated.
					SetSingleRelatedEntityNavigator(value, "DocManCloudFileComments", "DocManCloudFile", _docManCloudFile, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get
			{
				return _userDetail;
			}
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DocManCloudFileComments", "UserDetail", _userDetail, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail1
		{
			get
			{
				return _userDetail1;
			}
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncUserDetail1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DocManCloudFileComments1", "UserDetail1", _userDetail1, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DocManCloudFileComments", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselUserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
			get
			{
				return _vesselUser;
			}
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncVesselUser(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DocManCloudFileComments", "VesselUser", _vesselUser, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselUserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselUserEntity VesselUser1
		{
			get
			{
				return _vesselUser1;
			}
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncVesselUser1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DocManCloudFileComments1", "VesselUser1", _vesselUser1, true);
				}
			}
		}

		/// <summary> Gets the relations of this entity type.</summary>
		public static DocManCloudFileCommentRelations Relations
		{
			// A new relations object is built on every access, so callers do not share mutable
			// state through it.
			get { return new DocManCloudFileCommentRelations(); }
		}
		
		/// <summary> Gets the Prefetch Path for the EntityType. This Property will be obsoleted, use GetPrefetchPathElement instead.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFile
		{
			get
			{
				// Index [0] is safe because GetRelationsForField always returns exactly one
				// relation for each of these names. An unknown name would give an empty collection
				// and throw here.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileEntityFactory))), (IEntityRelation)GetRelationsForField("DocManCloudFile")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileEntity, 0, null, null, null, null, "DocManCloudFile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the Prefetch Path for the EntityType. This Property will be obsoleted, use GetPrefetchPathElement instead.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the Prefetch Path for the EntityType. This Property will be obsoleted, use GetPrefetchPathElement instead.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail1
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the Prefetch Path for the EntityType. This Property will be obsoleted, use GetPrefetchPathElement instead.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the Prefetch Path for the EntityType. This Property will be obsoleted, use GetPrefetchPathElement instead.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselUser
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))), (IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the Prefetch Path for the EntityType. This Property will be obsoleted, use GetPrefetchPathElement instead.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselUser1
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))), (IEntityRelation)GetRelationsForField("VesselUser1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> CustomProperties of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> FieldsCustomProperties of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> CustomProperties of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		/// <summary> FieldsCustomProperties of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		#endregion

		#region Custom Entity code
		/// <summary>Gets the type of the hierarchy this entity is in. The corresponding CLR enum is ".</summary>
		[Browsable(false), XmlIgnore]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity is a subtype, which means the property 'IsInHierarchyOfType' is not equal to 'None'.</summary>
		[Browsable(false), XmlIgnore]
		protected override bool LLBLGenProIsSubType
		{
			// Always false, because the hierarchy type above is fixed at None.
			get { return ((int)LLBLGenProIsInHierarchyOfType != (int)InheritanceHierarchyType.None); }
		}

		/// <summary>Gets the numeric value representing the current subtype's EntityType value.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileCommentEntity; }
		}

			
		/// <summary>Method which is called when the class initializes or reinitializes.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
				
		#region Validation (non auto generated code)

		/// <summary>Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets a value indicating whether this instance is valid entity.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only on a real change, so repeated validation with the same
				// outcome raises no extra notifications.
				if (!_isValid.Equals(value))
				{
					_isValid = value;
					// trigger event
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates the this.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// The rule dictionary starts empty and nothing in this class adds to it, so unless
			// rules are added elsewhere, validity depends only on errors already recorded per
			// field.
			foreach (KeyValuePair<string, Func<string>> validator in _validationRules)
			{
				string result = validator.Value();
				if(!string.IsNullOrEmpty(result))
				{
					// Passing false keeps earlier errors on the field instead of replacing them. A
					// rule that passes does not clear a previous error for its key.
					this.SetEntityFieldError(validator.Key, result, false);
					this.OnPropertyChanged(validator.Key);
				}
			}
			// The entity is valid only when no field carries an error. A null error map counts as
			// valid.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
		    // Resolved on every save, so a service locator must be configured before any save
		    // unless auditing is bypassed.
		    var contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();
		    // Audit columns are found by name suffix, not by field index, so any field whose name
		    // ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming such a
		    // field changes whether it gets stamped.
		    foreach (string field in this.Fields.GetFieldNames())
			{
				// Created fields are written only on insert. Updated fields below are written on
				// every save, including the first, so a new row gets identical created and updated
				// values.
				if (this.IsNew)
				{
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the context user has no id, the existing CreatedBy value is left as
                        // it is rather than cleared. The same applies to UpdatedBy below.
                        if (contextUser.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = contextUser.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // Local time is used. DmcUpdatedOnUtc does not end in "UpdatedOn", so this
                        // loop never sets it.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUser.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = contextUser.GetCurrentUser().UserId;
                    }
                }

                // Matches DmcUpdatedOn only. A name like DmcUpdatedOnUtc ends in "Utc", so the
                // suffix test excludes it.
                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
			}
		}

		/// <summary>Gets or sets a value indicating whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
		    if (!this.ByPassAutoAuditing)
		    {
                // Skipped entirely when ByPassAutoAuditing is true, so callers that copy or import
                // rows can keep the audit values they already set.
                this.SetAuditFields(); 
		    }
			// Validation runs after the audit stamp, so rules that check the created/updated
			// fields see the values about to be saved. A failing rule aborts the save by throwing
			// ORMEntityValidationException, and the message lists every field error, each on its
			// own line.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var entry in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(entry.Value);
					}
				}
				// The exception carries this entity so handlers can read its per-field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// Key generation happens only for new entities with a single string primary key that
			// is still null. An empty string is not null and is kept as the key. A composite or
			// non-string key is never generated here.
			if (this.IsNew)
		    {
				if (this.PrimaryKeyFields.Count == 1)
			    {
				    if (this.PrimaryKeyFields[0].DataType == typeof(string))
				    {
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// proceeds with whatever the database does for a null key.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								string newID = keyGenerator.GeneratePrimaryKey(this);
								// The generated key is written straight to the primary key field,
								// after validation has already run, so no validation rule can see
								// it.
								this.PrimaryKeyFields[0].CurrentValue = newID;
							}
						}
					}
				}
			}

		}

		/// <summary>Set a Validation error for a property 
		/// </summary>
		/// <param name="fieldname">Name of the field and property, errros to be set</param>
		/// <param name="result">Error text</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets related-entity checks record an error here. Raising property changed lets bound
			// views pick up the new error.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion

		#endregion

		/// <summary>Member names class, contains all property names which can be used in OnPropertyChanged/OnPropertyChanging events</summary>
		public static class MemberNames
		{
			/// <summary>The 'DocManCloudFile' property of this entity. (member type EntityMemberNameIdentifier)</summary>
			public static readonly string DocManCloudFile = "DocManCloudFile";
			/// <summary>The 'UserDetail' property of this entity. (member type EntityMemberNameIdentifier)</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>The 'UserDetail1' property of this entity. (member type EntityMemberNameIdentifier)</summary>
			public static readonly string UserDetail1 = "UserDetail1";
			/// <summary>The 'Vessel' property of this entity. (member type EntityMemberNameIdentifier)</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>The 'VesselUser' property of this entity. (member type EntityMemberNameIdentifier)</summary>
			public static readonly string VesselUser = "VesselUser";
			/// <summary>The 'VesselUser1' property of this entity. (member type EntityMemberNameIdentifier)</summary>
			public static readonly string VesselUser1 = "VesselUser1";
		}
	}
}
