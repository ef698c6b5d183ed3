using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
 	/// <summary>Entity class which represents the entity 'CloudEntityScannedDownloadLog'.<br/><br/></summary>
	[global::System.Serializable]
	public class CloudEntityScannedDownloadLogEntity : CommonEntityBase
	{
		private CloudDocumentEntity _cloudDocument;
		private UserDetailEntity _userDetail;
		private UserLoginLogEntity _userLoginLog;
		private VesselUserEntity _vesselUser;
		private bool _isValid;
		private System.Collections.Generic.Dictionary<string, System.Func<string>>	_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Statics

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;



		/// <summary> Initializes all hashtables</summary>
		static CloudEntityScannedDownloadLogEntity()
		{
			// Runs once per type, before any instance is built, so the shared dictionaries are
			// ready for all instances.
			SetupCustomPropertyHashtables();
		}



		/// <summary> Collects all meta data for generic persistence mechanisms.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Every mapped field gets an entry, even when it is empty, so lookups by field name
			// always find a dictionary.
			_fieldsCustomProperties.Add("CllId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsdDownloadDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsdId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsdUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsdUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UllId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VersionId", fieldHashtable);
		}
		#endregion

		/// <summary> CTor</summary>
		public CloudEntityScannedDownloadLogEntity():base("CloudEntityScannedDownloadLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to be used internally for this entity. Not for client code use.</param>
		public CloudEntityScannedDownloadLogEntity(IEntityFields2 fields):base("CloudEntityScannedDownloadLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CloudEntityScannedDownloadLogEntity</param>
		public CloudEntityScannedDownloadLogEntity(IValidator validator):base("CloudEntityScannedDownloadLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="csdId">PK value for CloudEntityScannedDownloadLog which data should be fetched into this CloudEntityScannedDownloadLog object</param>
		public CloudEntityScannedDownloadLogEntity(System.String csdId):base("CloudEntityScannedDownloadLogEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is assigned; nothing is fetched here.
			this.CsdId = csdId;
		}

		/// <summary> CTor</summary>
		/// <param name="csdId">PK value for CloudEntityScannedDownloadLog which data should be fetched into this CloudEntityScannedDownloadLog object</param>
		/// <param name="validator">The custom validator object for this CloudEntityScannedDownloadLogEntity</param>
		public CloudEntityScannedDownloadLogEntity(System.String csdId, IValidator validator):base("CloudEntityScannedDownloadLogEntity")
		{
			InitClassEmpty(validator, null);
			this.CsdId = csdId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CloudEntityScannedDownloadLogEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
 			// every entity needs validationRules member initialization therefore creation of object here because normaly new a collection can't be deserialized since Microsoft forgot default ctor calling on deserialization.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With the fast optimization, navigators are not read here, and the writer in
			// GetObjectData skips them too; both sides must use the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_cloudDocument = (CloudDocumentEntity)info.GetValue("_cloudDocument", typeof(CloudDocumentEntity));
				if(_cloudDocument!=null)
				{
					// Re-attaches the AfterSave handler, since event subscriptions are not carried
					// through serialization.
					_cloudDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userLoginLog = (UserLoginLogEntity)info.GetValue("_userLoginLog", typeof(UserLoginLogEntity));
				if(_userLoginLog!=null)
				{
					_userLoginLog.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselUser = (VesselUserEntity)info.GetValue("_vesselUser", typeof(VesselUserEntity));
				if(_vesselUser!=null)
				{
					_vesselUser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Must run after the related entities are restored so the base can rebuild its
				// state from them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">One of the fields' index for which its related entity has to be desync'ed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the related entity loaded for the old value.
			// UsrId feeds two relations, so both UserDetail and VesselUser are dropped.
			switch((CloudEntityScannedDownloadLogFieldIndex)fieldIndex)
			{
				case CloudEntityScannedDownloadLogFieldIndex.EttId:
					DesetupSyncCloudDocument(true, false);
					break;
				case CloudEntityScannedDownloadLogFieldIndex.UllId:
					DesetupSyncUserLoginLog(true, false);
					break;
				case CloudEntityScannedDownloadLogFieldIndex.UsrId:
					DesetupSyncUserDetail(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. For framework use.</summary>
		/// <param name="propertyName">Name of the property  which has to be set.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CloudDocument":
					this.CloudDocument = (CloudDocumentEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "UserLoginLog":
					this.UserLoginLog = (UserLoginLogEntity)entity;
					break;
				case "VesselUser":
					this.VesselUser = (VesselUserEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>For internal framework use.</summary>
		/// <param name="fieldName">Name of the property  which has a related entity.</param>
		/// <returns>A relation collection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Each name maps to exactly one relation; an unknown name gives an empty collection.
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>For internal framework use.</summary>
		/// <param name="fieldName">Name of the property  which has a related entity.</param>
		/// <returns>A relation collection.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CloudDocument":
					toReturn.Add(CloudEntityScannedDownloadLogEntity.Relations.CloudDocumentEntityUsingEttId);
					break;
				case "UserDetail":
					toReturn.Add(CloudEntityScannedDownloadLogEntity.Relations.UserDetailEntityUsingUsrId);
					break;
				case "UserLoginLog":
					toReturn.Add(CloudEntityScannedDownloadLogEntity.Relations.UserLoginLogEntityUsingUllId);
					break;
				case "VesselUser":
					toReturn.Add(CloudEntityScannedDownloadLogEntity.Relations.VesselUserEntityUsingUsrId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether the given (navigator) property name exists for several one-way RelationTypes and we're dealing with one of these relationtypes.</summary>
		/// <param name="propertyName">Name of the property  to check existence against</param>
		/// <returns>True if property exists, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity adds no one-way relations, so the count stays zero and the base
					// decides.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the internal parameter 'relatedEntity' to the IEntityCore ref it points to, using the RelatedEntityType specified.</summary>
		/// <param name="relatedEntity">Entity which will be set as an related entity</param>
		/// <param name="fieldName">Name of the property  which has a related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CloudDocument":
					SetupSyncCloudDocument(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "UserLoginLog":
					SetupSyncUserLoginLog(relatedEntity);
					break;
				case "VesselUser":
					SetupSyncVesselUser(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the internal member variable 'relatedEntity' if it wasn't null</summary>
		/// <param name="relatedEntity">Entity which will be unset, impl. can be null.</param>
		/// <param name="fieldName">Name of the property  which has a related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CloudDocument":
					DesetupSyncCloudDocument(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "UserLoginLog":
					DesetupSyncUserLoginLog(false, true);
					break;
				case "VesselUser":
					DesetupSyncVesselUser(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on, meaning entities this entity references, and uses the data in this entity. For example, for OrderEntity, the returned list contains CustomerEntity as this entity uses data from it to save itself</summary>		
		/// <returns>List of entities, which have to be stored before the current entity can be stored.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity references as a foreign key, or references this entity through a primary key. For example, for OrderEntity, the returned list contains OrderDetailEntity as they're related to their OrderEntity instance through a primary/foreign key. </summary>
		/// <returns>List of entities which have to be stored after the current entity was saved.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All four references are treated as dependents saved after this entity, and none as
			// entities to be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_cloudDocument!=null)
			{
				toReturn.Add(_cloudDocument);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_userLoginLog!=null)
			{
				toReturn.Add(_userLoginLog);
			}
			if(_vesselUser!=null)
			{
				toReturn.Add(_vesselUser);
			}
			return toReturn;
		}
		
		/// <summary> Collects all member entity collections which were already fetched for this entity and are kept in scope by this entity.</summary>
		/// <returns>List of member entity collections which are already in scope for deletion.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
	
		/// <summary>Gets the data of this element in the object instance passed</summary>
		/// <param name="info">Info object to fill with the data of this object</param>
		/// <param name="context">The context of the serialization action.</param>
		/// <remarks>Used by entity classes which are in an inheritance hierarchy (so have subtypes) which have to do a complete persist action.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities.
				info.AddValue("_cloudDocument", (!this.MarkedForDeletion?_cloudDocument:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_userLoginLog", (!this.MarkedForDeletion?_userLoginLog:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of the CloudEntityScannedDownloadLogEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CloudEntityScannedDownloadLogRelations().GetAllRelations();
		}

		/// <summary> Gets a predicateexpression which filters on a different entity than this entity.</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCloudDocument()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CloudDocumentFields.EttId, null, ComparisonOperator.Equal, this.EttId));
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on a different entity than this entity.</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on a different entity than this entity.</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserLoginLog()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserLoginLogFields.UllId, null, ComparisonOperator.Equal, this.UllId));
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on a different entity than this entity.</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// VesselUser is matched on UsrId, the same key used for UserDetail.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CloudEntityScannedDownloadLogEntityFactory));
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
			toReturn.Add("CloudDocument", _cloudDocument);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("UserLoginLog", _userLoginLog);
			toReturn.Add("VesselUser", _vesselUser);
			return toReturn;
		}

		/// <summary> Initializes all members. All nullable fields are initialized to null, all collections are live instances.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _cloudDocument</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCloudDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared after the base detaches it, so the base still sees the old
			// instance.
			this.PerformDesetupSyncRelatedEntity( _cloudDocument, new PropertyChangedEventHandler( OnCloudDocumentPropertyChanged ), "CloudDocument", StaticCloudEntityScannedDownloadLogRelations.CloudDocumentEntityUsingEttIdStatic, true, signalRelatedEntity, "CloudEntityScannedDownloadLogs", resetFKFields, new int[] { (int)CloudEntityScannedDownloadLogFieldIndex.EttId } );
			_cloudDocument = null;
		}

		/// <summary> setups the sync logic for member _cloudDocument</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCloudDocument(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, which avoids detaching and reattaching
			// handlers.
			if(_cloudDocument!=relatedEntity)
			{
				// The previous entity is detached first, with its foreign key fields reset, before
				// the new one is attached.
				DesetupSyncCloudDocument(true, true);
				_cloudDocument = (CloudDocumentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _cloudDocument, new PropertyChangedEventHandler( OnCloudDocumentPropertyChanged ), "CloudDocument", StaticCloudEntityScannedDownloadLogRelations.CloudDocumentEntityUsingEttIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCloudDocumentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticCloudEntityScannedDownloadLogRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "CloudEntityScannedDownloadLogs", resetFKFields, new int[] { (int)CloudEntityScannedDownloadLogFieldIndex.UsrId } );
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
				this.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticCloudEntityScannedDownloadLogRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUserDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _userLoginLog</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserLoginLog(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userLoginLog, new PropertyChangedEventHandler( OnUserLoginLogPropertyChanged ), "UserLoginLog", StaticCloudEntityScannedDownloadLogRelations.UserLoginLogEntityUsingUllIdStatic, true, signalRelatedEntity, "CloudEntityScannedDownloadLogs", resetFKFields, new int[] { (int)CloudEntityScannedDownloadLogFieldIndex.UllId } );
			_userLoginLog = null;
		}

		/// <summary> setups the sync logic for member _userLoginLog</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserLoginLog(IEntityCore relatedEntity)
		{
			if(_userLoginLog!=relatedEntity)
			{
				DesetupSyncUserLoginLog(true, true);
				_userLoginLog = (UserLoginLogEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userLoginLog, new PropertyChangedEventHandler( OnUserLoginLogPropertyChanged ), "UserLoginLog", StaticCloudEntityScannedDownloadLogRelations.UserLoginLogEntityUsingUllIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUserLoginLogPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselUser</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", StaticCloudEntityScannedDownloadLogRelations.VesselUserEntityUsingUsrIdStatic, true, signalRelatedEntity, "CloudEntityScannedDownloadLogs", resetFKFields, new int[] { (int)CloudEntityScannedDownloadLogFieldIndex.UsrId } );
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
				this.PerformSetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", StaticCloudEntityScannedDownloadLogRelations.VesselUserEntityUsingUsrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselUserPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CloudEntityScannedDownloadLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the framework are used as given; otherwise a fresh set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static CloudEntityScannedDownloadLogRelations Relations
		{
			// Each access builds a new relations object.
			get	{ return new CloudEntityScannedDownloadLogRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
	
		/// <summary> Gets the IPrefetchPathElement2 object which contains the information about this related entity.</summary>
		/// <returns>The IPrefetchPathElement2 object corresponding with the related entity of this entity</returns>

		public static IPrefetchPathElement2 PrefetchPathCloudDocument
		{
			// Indexing [0] relies on GetRelationsForField returning one relation for
			// "CloudDocument"; a renamed key would make it throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CloudDocumentEntityFactory))),
					(IEntityRelation)GetRelationsForField("CloudDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudEntityScannedDownloadLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity, 0, null, null, null, null, "CloudDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary> Gets the IPrefetchPathElement2 object which contains the information about this related entity.</summary>
		/// <returns>The IPrefetchPathElement2 object corresponding with the related entity of this entity</returns>

		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))),
					(IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudEntityScannedDownloadLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary> Gets the IPrefetchPathElement2 object which contains the information about this related entity.</summary>
		/// <returns>The IPrefetchPathElement2 object corresponding with the related entity of this entity</returns>

		public static IPrefetchPathElement2 PrefetchPathUserLoginLog
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserLoginLogEntityFactory))),
					(IEntityRelation)GetRelationsForField("UserLoginLog")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudEntityScannedDownloadLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserLoginLogEntity, 0, null, null, null, null, "UserLoginLog", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary> Gets the IPrefetchPathElement2 object which contains the information about this related entity.</summary>
		/// <returns>The IPrefetchPathElement2 object corresponding with the related entity of this entity</returns>

		public static IPrefetchPathElement2 PrefetchPathVesselUser
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))),
					(IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudEntityScannedDownloadLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in the runtime library.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
        protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CloudEntityScannedDownloadLogEntity.CustomProperties; } }
		
		/// <summary>Gets the custom properties for the type of this entity instance.</summary>
		/// <remarks> Using this property, depending on the type of the instance (e.g., with inheritance) the actual custom properties collection for
		/// that type can be retrieved.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties for the type of this entity instance.</summary>
		/// <remarks> Using this property, depending on the type of the instance (e.g., with inheritance) the actual custom properties collection for
		/// that type can be retrieved.<br/><br/>
		/// The return value of this property should be used for GetInheritanceInfoProvider().AddCustomFieldsInfoForType() calls.
		/// </remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CloudEntityScannedDownloadLogEntity.FieldsCustomProperties; } }

		/// <summary>Gets / sets the value of the CLL_ID field.<br/><br/></summary>
		public virtual System.String CllId
		{
			get { return (System.String)GetValue((int)CloudEntityScannedDownloadLogFieldIndex.CllId, true); }
			set	{ SetValue((int)CloudEntityScannedDownloadLogFieldIndex.CllId, value); }
		}

		/// <summary>Gets / sets the value of the CSD_DOWNLOAD_DATE field.<br/><br/></summary>
		public virtual Nullable<System.DateTime> CsdDownloadDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CloudEntityScannedDownloadLogFieldIndex.CsdDownloadDate, false); }
			set	{ SetValue((int)CloudEntityScannedDownloadLogFieldIndex.CsdDownloadDate, value); }
		}

		/// <summary>Gets / sets the value of the CSD_ID field.<br/><br/></summary>
		public virtual System.String CsdId
		{
			get { return (System.String)GetValue((int)CloudEntityScannedDownloadLogFieldIndex.CsdId, true); }
			set	{ SetValue((int)CloudEntityScannedDownloadLogFieldIndex.CsdId, value); }
		}

		/// <summary>Gets / sets the value of the CSD_UPDATED_BY field.<br/><br/></summary>
		public virtual System.String CsdUpdatedBy
		{
			get { return (System.String)GetValue((int)CloudEntityScannedDownloadLogFieldIndex.CsdUpdatedBy, true); }
			set	{ SetValue((int)CloudEntityScannedDownloadLogFieldIndex.CsdUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CSD_UPDATED_ON field.<br/><br/></summary>
		public virtual System.DateTime CsdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CloudEntityScannedDownloadLogFieldIndex.CsdUpdatedOn, true); }
			set	{ SetValue((int)CloudEntityScannedDownloadLogFieldIndex.CsdUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the ETT_ID field.<br/><br/></summary>
		public virtual System.String EttId
		{
			get { return (System.String)GetValue((int)CloudEntityScannedDownloadLogFieldIndex.EttId, true); }
			set	{ SetValue((int)CloudEntityScannedDownloadLogFieldIndex.EttId, value); }
		}

		/// <summary>Gets / sets the value of the FILE_NAME field.<br/><br/></summary>
		public virtual System.String FileName
		{
			get { return (System.String)GetValue((int)CloudEntityScannedDownloadLogFieldIndex.FileName, true); }
			set	{ SetValue((int)CloudEntityScannedDownloadLogFieldIndex.FileName, value); }
		}

		/// <summary>Gets / sets the value of the ROWGUID field.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CloudEntityScannedDownloadLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CloudEntityScannedDownloadLogFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the ULL_ID field.<br/><br/></summary>
		public virtual System.String UllId
		{
			get { return (System.String)GetValue((int)CloudEntityScannedDownloadLogFieldIndex.UllId, true); }
			set	{ SetValue((int)CloudEntityScannedDownloadLogFieldIndex.UllId, value); }
		}

		/// <summary>Gets / sets the value of the USER_NAME field.<br/><br/></summary>
		public virtual System.String UserName
		{
			get { return (System.String)GetValue((int)CloudEntityScannedDownloadLogFieldIndex.UserName, true); }
			set	{ SetValue((int)CloudEntityScannedDownloadLogFieldIndex.UserName, value); }
		}

		/// <summary>Gets / sets the value of the USR_ID field.<br/><br/></summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)CloudEntityScannedDownloadLogFieldIndex.UsrId, true); }
			set	{ SetValue((int)CloudEntityScannedDownloadLogFieldIndex.UsrId, value); }
		}

		/// <summary>Gets / sets the value of the VERSION_ID field.<br/><br/></summary>
		public virtual System.String VersionId
		{
			get { return (System.String)GetValue((int)CloudEntityScannedDownloadLogFieldIndex.VersionId, true); }
			set	{ SetValue((int)CloudEntityScannedDownloadLogFieldIndex.VersionId, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CloudEntityScannedDownloadLog.CloudDocument - CloudDocument.CloudEntityScannedDownloadLogs (m:1)'</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CloudDocumentEntity CloudDocument
		{
			get { return _cloudDocument; }
			// During deserialization the sync is wired directly; otherwise the base navigator
			// logic also updates the reverse collection "CloudEntityScannedDownloadLogs".
			set { if(this.IsDeserializing)
					{
						SetupSyncCloudDocument(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "CloudEntityScannedDownloadLogs", "CloudDocument", _cloudDocument, true);	
					}
				}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CloudEntityScannedDownloadLog.UserDetail - UserDetail.CloudEntityScannedDownloadLogs (m:1)'</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set { if(this.IsDeserializing)
					{
						SetupSyncUserDetail(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "CloudEntityScannedDownloadLogs", "UserDetail", _userDetail, true);	
					}
				}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CloudEntityScannedDownloadLog.UserLoginLog - UserLoginLog.CloudEntityScannedDownloadLogs (m:1)'</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual UserLoginLogEntity UserLoginLog
		{
			get { return _userLoginLog; }
			set { if(this.IsDeserializing)
					{
						SetupSyncUserLoginLog(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "CloudEntityScannedDownloadLogs", "UserLoginLog", _userLoginLog, true);	
					}
				}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CloudEntityScannedDownloadLog.VesselUser - VesselUser.CloudEntityScannedDownloadLogs (m:1)'</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
			get { return _vesselUser; }
			set { if(this.IsDeserializing)
					{
						SetupSyncVesselUser(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "CloudEntityScannedDownloadLogs", "VesselUser", _vesselUser, true);	
					}
				}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of this entity instance</summary>
		/// <remarks> Contrary to IsSubType/InheritanceInfoProviderSingleton.GetInheritanceInfoProvider().DoesEntityRepresentSubType, this property returns the actual type of the entity, where the latter returns whether this type can be a particular subtype.<br/><br/>
		/// This property also doesn't return the type of a possible root type in a type hierarchy.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        protected override int LLBLGenProEntityTypeValue { get { return (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CloudEntityScannedDownloadLogEntity; } }
		#endregion

		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Custom Entity code

		/// <summary>
		/// Occurs when the Validation property changed marking the entity as an invalid or valid at the last point.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether the entity is valid.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change, so setting the same value twice raises
				// it once.
				if (this._isValid != value)
				{
					_isValid = value;
					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns>Returns true if it passes validation, else false.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null/empty when the field passes. A failing rule
			// records the error for its key and raises PropertyChanged so bound views refresh.
			foreach (var pair in _validationRules)
			{
				var result = pair.Value();

				// A passing rule does not clear an error recorded earlier, so validity below can
				// stay false until errors are reset elsewhere.
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(pair.Key, result, false);
					this.OnPropertyChanged(pair.Key);
				}
			}

			// Validity counts every recorded field error, not only those from this pass; no errors
			// recorded (null or empty) means valid.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved from the global service locator on every save, so a locator
			// must be configured before any entity is saved.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			var fields = this.Fields.GetFieldNames();
			foreach (var field in fields)
			{
				// CreatedBy/CreatedOn are stamped only on first insert; UpdatedBy/UpdatedOn are
				// stamped on every save. Fields are matched by name suffix, so for example
				// CsdUpdatedBy and CsdUpdatedOn are both caught.
				if (this.IsNew){
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing value is kept rather than
						// cleared.
						if (contextUserService.GetCurrentUser().UserId != null) { this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId; }
					
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null) { this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId; } 
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now; 
				}
			}

		}

		/// <summary>
		/// Gets or sets a value indicating whether by pass auto auditing.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Pending saving change
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Auditing runs before validation, so stamped UpdatedBy/UpdatedOn values are in place
			// when the rules are checked. Set ByPassAutoAuditing to keep values already assigned
			// by the caller.
			base.OnBeforeEntitySave();
			if (!this.ByPassAutoAuditing) { this.SetAuditFields(); }

			// A failed validation aborts the save by throwing; the message joins every per-field
			// error, one per line, so nothing is written for an invalid entity.
			if (!this.ValidateThis())
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var pair in this.DataErrorInfoErrorsPerField)
					{
						stringBuilder.Append(Environment.NewLine);
						stringBuilder.Append(pair.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringBuilder.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, still null. A composite key, a non-string key or a key the caller already
			// set is left as it is.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var PrimaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme; if it does not, the key stays null and the save
							// goes ahead without one.
							if (PrimaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string newKey = PrimaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets code outside this entity record an error for a field; it counts toward validity
			// on the next ValidateThis.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}


		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>Represents the names of the related entity navigators of this entityclass as string constants.</summary>
		public static class MemberNames
		{
			public static readonly string CloudDocument = "CloudDocument";
			public static readonly string UserDetail = "UserDetail";
			public static readonly string UserLoginLog = "UserLoginLog";
			public static readonly string VesselUser = "VesselUser";
		}
	}
}
