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
	/// <summary>Entity class which represents the entity 'DocManCloudFileViewLog'.<br/><br/></summary>
	[Serializable]
	public class DocManCloudFileViewLogEntity : CommonEntityBase
	{
		private DocManCloudFileEntity _docManCloudFile;
		private UserDetailEntity _userDetail;
		private VesselEntity _vessel;
		private VesselUserEntity _vesselUser;
		private UserDetailEntity _userDetail1;
	
		/// <summary>
		/// Custom Properties
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Validation
		/// </summary>
		readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules
			= new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary>
		/// Validation
		/// </summary>
		
		private bool _isValid = default(bool);

#region Class Constructors

		/// <summary>
		/// Initializes members of the <see cref="DocManCloudFileViewLogEntity"/> class.
		/// </summary>
		static DocManCloudFileViewLogEntity()
		{
			// The static dictionaries are built once per type; every field has an empty property
			// set, so lookups by field name never fail for these fields.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public DocManCloudFileViewLogEntity():base("DocManCloudFileViewLogEntity")
		{
			// Every constructor routes through InitClassEmpty so fields, validator and injection
			// are set up the same way.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DocManCloudFileViewLogEntity(IEntityFields2 fields):base("DocManCloudFileViewLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DocManCloudFileViewLogEntity</param>
		public DocManCloudFileViewLogEntity(IValidator validator):base("DocManCloudFileViewLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="dmlId">PK value for DocManCloudFileViewLog which data should be fetched into this DocManCloudFileViewLog object</param>
		public DocManCloudFileViewLogEntity(System.String dmlId):base("DocManCloudFileViewLogEntity")
		{
			// The key is set after initialization so the fields exist when it is assigned.
			InitClassEmpty(null, null);
			this.DmlId = dmlId;
		}

		/// <summary> CTor</summary>
		/// <param name="dmlId">PK value for DocManCloudFileViewLog which data should be fetched into this DocManCloudFileViewLog object</param>
		/// <param name="validator">The custom validator object for this DocManCloudFileViewLogEntity</param>
		public DocManCloudFileViewLogEntity(System.String dmlId, IValidator validator):base("DocManCloudFileViewLogEntity")
		{
			InitClassEmpty(validator, null);
			this.DmlId = dmlId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DocManCloudFileViewLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related entities are not written, so reading them here
			// would fail; this branch must match GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_docManCloudFile = (DocManCloudFileEntity)info.GetValue("_docManCloudFile", typeof(DocManCloudFileEntity));
				if(_docManCloudFile != null)
				{
					// The save event is reattached because handlers are not carried through
					// serialization.
					_docManCloudFile.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail != null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel != null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselUser = (VesselUserEntity)info.GetValue("_vesselUser", typeof(VesselUserEntity));
				if(_vesselUser != null)
				{
					_vesselUser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail1 = (UserDetailEntity)info.GetValue("_userDetail1", typeof(UserDetailEntity));
				if(_userDetail1 != null)
				{
					_userDetail1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup must run after all related entities are read so their links resolve.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
#endregion

		/// <inheritdoc />
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key value detaches the loaded related entity so the navigator
			// never points at a row the key no longer names.
			switch((DocManCloudFileViewLogFieldIndex)fieldIndex)
			{
				case DocManCloudFileViewLogFieldIndex.DmfId:
					DesetupSyncDocManCloudFile(true, false);
					break;
				// DmfUpdatedBy is the key behind UserDetail1, not behind UserDetail.
				case DocManCloudFileViewLogFieldIndex.DmfUpdatedBy:
					DesetupSyncUserDetail1(true, false);
					break;
				// UsrId backs both UserDetail and VesselUser, so changing it must detach both.
				case DocManCloudFileViewLogFieldIndex.UsrId:
					DesetupSyncUserDetail(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				case DocManCloudFileViewLogFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is not found, the call is forwarded to the base class.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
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
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselUser":
					this.VesselUser = (VesselUserEntity)entity;
					break;
				case "UserDetail1":
					this.UserDetail1 = (UserDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a caller specified type. This method is used for fieldnames which have a field of this type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>
		/// Relations of this entity with the type of the field with the fieldname.
		/// </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets all the relations of this entity with a caller specified type. This method is used for fieldnames which have a field of this type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>
		/// Relations of this entity with the type of the field with the fieldname.
		/// </returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "DocManCloudFile":
					toReturn.Add(DocManCloudFileViewLogEntity.Relations.DocManCloudFileEntityUsingDmfId);
					break;
				case "UserDetail":
					toReturn.Add(DocManCloudFileViewLogEntity.Relations.UserDetailEntityUsingUsrId);
					break;
				case "Vessel":
					toReturn.Add(DocManCloudFileViewLogEntity.Relations.VesselEntityUsingVesId);
					break;
				case "VesselUser":
					toReturn.Add(DocManCloudFileViewLogEntity.Relations.VesselUserEntityUsingUsrId);
					break;
				case "UserDetail1":
					toReturn.Add(DocManCloudFileViewLogEntity.Relations.UserDetailEntityUsingDmfUpdatedBy);
					break;
				default:
					break;
			}

			// An unknown field name yields an empty collection, so indexing [0] on it in the
			// prefetch paths would throw.
			return toReturn;
		}


		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation.</summary>
		/// <param name="propertyName">Name of the property which points to the relation to check</param>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{	
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations exist here, so the answer for null comes from the base
					// class alone.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property name is unknown, an attempt is made to set the propertyname on the base class.</summary>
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
				case "UserDetail1":
					SetupSyncUserDetail1(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which relates to the fieldname passed using the related entity specified</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">Whether to signal the other entity (if set) in a 1:n relation that it should unset its related entity</param>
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
				case "UserDetail1":
					DesetupSyncUserDetail1(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities, referenced by properties of this entity. If this entity needs properties of other entities to be persisted first,
		/// the ones returned by this routine will be saved first. </summary>
		/// <returns> List with entities referenced by properties in this entity, which have to be saved first.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}


		/// <summary> Gets a list of all entities referenced which depend on this entity, therefore entities which have to be saved after this entity. </summary>
		/// <returns> List with entities which have to be saved after this entity is saved.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All five related entities are returned as saved after this one even though this
			// entity holds their keys; GetDependingRelatedEntities stays empty.
			List<IEntity2> toReturn = new List<IEntity2>();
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
			if(_userDetail1!=null)
			{
				toReturn.Add(_userDetail1);
			}
			return toReturn;
		}
		
		
		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns> List with entity collections child of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary> Writes the related entities to the serialization info, unless the entity is marked for deletion.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are dropped when this entity is marked for deletion, so a
				// deserialized copy carries none of them.
				info.AddValue("_docManCloudFile", (!this.MarkedForDeletion?_docManCloudFile:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));
				info.AddValue("_userDetail1", (!this.MarkedForDeletion?_userDetail1:null));
			}
			// Base data is written after the related entities, in any optimization mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Creates a PredicateExpression which filters on the foreign key(s) which relate this entity to UserDetail</summary>
		/// <returns>A ready to use IPredicateExpression.</returns>
		/// <remarks>Only useful for entity fetches.</remarks>
		public IPredicateExpression ConstructFilterForUCDmfUpdatedBy()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			// Compares with the current DmfUpdatedBy value; a null value produces a filter on a
			// null value.
			toReturn.Add(DocManCloudFileViewLogFields.DmfUpdatedBy == this.Fields.GetCurrentValue((int)DocManCloudFileViewLogFieldIndex.DmfUpdatedBy));

			return toReturn;
		}

		/// <summary>Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>A List of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DocManCloudFileViewLogRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entity of type 'DocManCloudFileEntity' using a relation of type 'N:1'</summary>
		/// <returns>A IRelationPredicateBucket with the information necessary to related this Entity to the entity through the N:1 relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current DmfId, so it finds nothing useful until the key is set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileFields.DmfId, null, ComparisonOperator.Equal, this.DmfId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'UserDetailEntity' using a relation of type 'N:1'</summary>
		/// <returns>A IRelationPredicateBucket with the information necessary to related this Entity to the entity through the N:1 relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'VesselEntity' using a relation of type 'N:1'</summary>
		/// <returns>A IRelationPredicateBucket with the information necessary to related this Entity to the entity through the N:1 relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'VesselUserEntity' using a relation of type 'N:1'</summary>
		/// <returns>A IRelationPredicateBucket with the information necessary to related this Entity to the entity through the N:1 relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// VesselUser is matched on UsrId alone, the same key that UserDetail uses.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'UserDetailEntity' using a relation of type 'N:1'</summary>
		/// <returns>A IRelationPredicateBucket with the information necessary to related this Entity to the entity through the N:1 relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.DmfUpdatedBy));
			return bucket;
		}

		/// <summary>Creates a new DAO instance so we can access the database</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileViewLogEntityFactory));
		}
		
		/// <summary>Adds the member entity collections queues in which queues they are registered for save.</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from the queue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>determines the population state of the member entity collections</summary>
		/// <returns>true if any of the member entity collection was populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue and the queue of required flags.</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue,
			            System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
	
		/// <summary>Gets the related data of this entity. This is all data which is not contained in the Fields property of the entity.</summary>
		/// <returns>
		/// A Dictionary which contains the related data. The Key contains the fieldname which
		/// was used to retrieve the related data item. The Value contains the related entity instance.
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add(MemberNames.DocManCloudFile, _docManCloudFile);
			toReturn.Add(MemberNames.UserDetail, _userDetail);
			toReturn.Add(MemberNames.Vessel, _vessel);
			toReturn.Add(MemberNames.VesselUser, _vesselUser);
			toReturn.Add(MemberNames.UserDetail1, _userDetail1);
			return toReturn;
		}

				
		/// <summary>Initializes the datamembers of the entity</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfIsdeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmlActionedByUser", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmlCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmlCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmlId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmlUpdatedOnUtc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmlVesselName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmlViewdate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _docManCloudFile</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDocManCloudFile(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _docManCloudFile, new PropertyChangedEventHandler( OnDocManCloudFilePropertyChanged ), "DocManCloudFile", StaticDocManCloudFileViewLogRelations.DocManCloudFileEntityUsingDmfIdStatic, true, signalRelatedEntity, "DocManCloudFileViewLogs", resetFKFields, new int[] { (int)DocManCloudFileViewLogFieldIndex.DmfId } );
			_docManCloudFile = null;
		}

		/// <summary> setups the sync logic for member _docManCloudFile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncDocManCloudFile(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, avoiding a detach and reattach that would
			// reset the key.
			if(_docManCloudFile!=relatedEntity)
			{		
				// The previous entity is detached first, signalling it and resetting the key,
				// before the new one is attached.
				DesetupSyncDocManCloudFile(true, true);
				_docManCloudFile = (DocManCloudFileEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _docManCloudFile, new PropertyChangedEventHandler( OnDocManCloudFilePropertyChanged ), "DocManCloudFile", StaticDocManCloudFileViewLogRelations.DocManCloudFileEntityUsingDmfIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of _docManCloudFile and runs required business rules</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The property changed event arguments</param>
		private void OnDocManCloudFilePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldName = e.PropertyName;
			switch(fieldName)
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
			this.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticDocManCloudFileViewLogRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "DocManCloudFileViewLogs", resetFKFields, new int[] { (int)DocManCloudFileViewLogFieldIndex.UsrId } );
			_userDetail = null;
		}

		/// <summary> setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{		
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticDocManCloudFileViewLogRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of _userDetail and runs required business rules</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The property changed event arguments</param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldName = e.PropertyName;
			switch(fieldName)
			{
				default:
					
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticDocManCloudFileViewLogRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "DocManCloudFileViewLogs", resetFKFields, new int[] { (int)DocManCloudFileViewLogFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticDocManCloudFileViewLogRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of _vessel and runs required business rules</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The property changed event arguments</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldName = e.PropertyName;
			switch(fieldName)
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
			this.PerformDesetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", StaticDocManCloudFileViewLogRelations.VesselUserEntityUsingUsrIdStatic, true, signalRelatedEntity, "DocManCloudFileViewLogs", resetFKFields, new int[] { (int)DocManCloudFileViewLogFieldIndex.UsrId } );
			_vesselUser = null;
		}

		/// <summary> setups the sync logic for member _vesselUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesselUser(IEntityCore relatedEntity)
		{
			if(_vesselUser!=relatedEntity)
			{		
				DesetupSyncVesselUser(true, true);
				_vesselUser = (VesselUserEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", StaticDocManCloudFileViewLogRelations.VesselUserEntityUsingUsrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of _vesselUser and runs required business rules</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The property changed event arguments</param>
		private void OnVesselUserPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldName = e.PropertyName;
			switch(fieldName)
			{
				default:
					
					break;
			}
		}
		/// <summary> Removes the sync logic for member _userDetail1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail1(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation uses the singular name DocManCloudFileViewLog on the other side,
			// unlike the plural used by the other four, and must match the name used by the
			// UserDetail1 setter.
			this.PerformDesetupSyncRelatedEntity( _userDetail1, new PropertyChangedEventHandler( OnUserDetail1PropertyChanged ), "UserDetail1", StaticDocManCloudFileViewLogRelations.UserDetailEntityUsingDmfUpdatedByStatic, true, signalRelatedEntity, "DocManCloudFileViewLog", resetFKFields, new int[] { (int)DocManCloudFileViewLogFieldIndex.DmfUpdatedBy } );
			_userDetail1 = null;
		}

		/// <summary> setups the sync logic for member _userDetail1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncUserDetail1(IEntityCore relatedEntity)
		{
			if(_userDetail1!=relatedEntity)
			{		
				DesetupSyncUserDetail1(true, true);
				_userDetail1 = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userDetail1, new PropertyChangedEventHandler( OnUserDetail1PropertyChanged ), "UserDetail1", StaticDocManCloudFileViewLogRelations.UserDetailEntityUsingDmfUpdatedByStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of _userDetail1 and runs required business rules</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The property changed event arguments</param>
		private void OnUserDetail1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldName = e.PropertyName;
			switch(fieldName)
			{
				default:
					
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DocManCloudFileViewLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; otherwise a fresh field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after fields and validator are in place.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Returns a new relations object for this entity.</summary>
		/// <returns>Relations object for this entity.</returns>
		public static new DocManCloudFileViewLogRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new DocManCloudFileViewLogRelations(); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocManCloudFile' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFile
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileEntityFactory))), (IEntityRelation)GetRelationsForField("DocManCloudFile")[0], (int)EntityType.DocManCloudFileViewLogEntity, (int)EntityType.DocManCloudFileEntity, 0, null, null, null, null, "DocManCloudFile", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EntityType.DocManCloudFileViewLogEntity, (int)EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EntityType.DocManCloudFileViewLogEntity, (int)EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselUser' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselUser
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))), (IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EntityType.DocManCloudFileViewLogEntity, (int)EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'UserDetail' through the DmfUpdatedBy field for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetail1
		{
			// This prefetch path is one-to-one, while the other four are many-to-one.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail1")[0], (int)EntityType.DocManCloudFileViewLogEntity, (int)EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail1", RelationType.OneToOne); }
		}
	
		/// <summary> The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity/collection. The returned hashtable contains per fieldname (the index) a hashtable with
		/// customproperties. These can be used for various things, not tied to one single feature.</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity/collection. The returned hashtable contains per fieldname (the index) a hashtable with
		/// customproperties. These can be used for various things, not tied to one single feature.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The DmfId property of the Entity DocManCloudFileViewLog<br/><br/></summary>
		public virtual System.String DmfId
		{
			get { return (System.String)GetValue((int)DocManCloudFileViewLogFieldIndex.DmfId, true); }
			set { SetValue((int)DocManCloudFileViewLogFieldIndex.DmfId, value); }		}

		/// <summary> The DmfIsdeleted property of the Entity DocManCloudFileViewLog<br/><br/></summary>
		public virtual System.Boolean DmfIsdeleted
		{
			get { return (System.Boolean)GetValue((int)DocManCloudFileViewLogFieldIndex.DmfIsdeleted, true); }
			set { SetValue((int)DocManCloudFileViewLogFieldIndex.DmfIsdeleted, value); }		}

		/// <summary> The DmfUpdatedBy property of the Entity DocManCloudFileViewLog<br/><br/></summary>
		public virtual System.String DmfUpdatedBy
		{
			get { return (System.String)GetValue((int)DocManCloudFileViewLogFieldIndex.DmfUpdatedBy, true); }
			set { SetValue((int)DocManCloudFileViewLogFieldIndex.DmfUpdatedBy, value); }		}

		/// <summary> The DmfUpdatedOn property of the Entity DocManCloudFileViewLog<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DmfUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DocManCloudFileViewLogFieldIndex.DmfUpdatedOn, false); }
			set { SetValue((int)DocManCloudFileViewLogFieldIndex.DmfUpdatedOn, value); }		}

		/// <summary> The DmlActionedByUser property of the Entity DocManCloudFileViewLog<br/><br/></summary>
		public virtual System.Boolean DmlActionedByUser
		{
			get { return (System.Boolean)GetValue((int)DocManCloudFileViewLogFieldIndex.DmlActionedByUser, true); }
			set { SetValue((int)DocManCloudFileViewLogFieldIndex.DmlActionedByUser, value); }		}

		/// <summary> The DmlCreatedBy property of the Entity DocManCloudFileViewLog<br/><br/></summary>
		public virtual System.String DmlCreatedBy
		{
			get { return (System.String)GetValue((int)DocManCloudFileViewLogFieldIndex.DmlCreatedBy, true); }
			set { SetValue((int)DocManCloudFileViewLogFieldIndex.DmlCreatedBy, value); }		}

		/// <summary> The DmlCreatedOn property of the Entity DocManCloudFileViewLog<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DmlCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DocManCloudFileViewLogFieldIndex.DmlCreatedOn, false); }
			set { SetValue((int)DocManCloudFileViewLogFieldIndex.DmlCreatedOn, value); }		}

		/// <summary> The DmlId property of the Entity DocManCloudFileViewLog<br/><br/></summary>
		public virtual System.String DmlId
		{
			get { return (System.String)GetValue((int)DocManCloudFileViewLogFieldIndex.DmlId, true); }
			set { SetValue((int)DocManCloudFileViewLogFieldIndex.DmlId, value); }		}

		/// <summary> The DmlUpdatedOnUtc property of the Entity DocManCloudFileViewLog<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DmlUpdatedOnUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DocManCloudFileViewLogFieldIndex.DmlUpdatedOnUtc, false); }
			set { SetValue((int)DocManCloudFileViewLogFieldIndex.DmlUpdatedOnUtc, value); }		}

		/// <summary> The DmlVesselName property of the Entity DocManCloudFileViewLog<br/><br/></summary>
		public virtual System.String DmlVesselName
		{
			get { return (System.String)GetValue((int)DocManCloudFileViewLogFieldIndex.DmlVesselName, true); }
			set { SetValue((int)DocManCloudFileViewLogFieldIndex.DmlVesselName, value); }		}

		/// <summary> The DmlViewdate property of the Entity DocManCloudFileViewLog<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DmlViewdate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DocManCloudFileViewLogFieldIndex.DmlViewdate, false); }
			set { SetValue((int)DocManCloudFileViewLogFieldIndex.DmlViewdate, value); }		}

		/// <summary> The Rowguid property of the Entity DocManCloudFileViewLog<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DocManCloudFileViewLogFieldIndex.Rowguid, true); }
			set { SetValue((int)DocManCloudFileViewLogFieldIndex.Rowguid, value); }		}

		/// <summary> The UsrId property of the Entity DocManCloudFileViewLog<br/><br/></summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)DocManCloudFileViewLogFieldIndex.UsrId, true); }
			set { SetValue((int)DocManCloudFileViewLogFieldIndex.UsrId, value); }		}

		/// <summary> The VesId property of the Entity DocManCloudFileViewLog<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)DocManCloudFileViewLogFieldIndex.VesId, true); }
			set { SetValue((int)DocManCloudFileViewLogFieldIndex.VesId, value); }		}

		/// <summary> Gets / sets related entity of type 'DocManCloudFileEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DocManCloudFileEntity DocManCloudFile
		{
			get { return _docManCloudFile; }
			set
			{
				// While deserializing, the relation is wired directly, without the navigator logic
				// that would signal the other side.
				if(this.IsDeserializing)
				{
					SetupSyncDocManCloudFile(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DocManCloudFileViewLogs", "DocManCloudFile", _docManCloudFile, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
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
					SetSingleRelatedEntityNavigator(value, "DocManCloudFileViewLogs", "UserDetail", _userDetail, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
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
					SetSingleRelatedEntityNavigator(value, "DocManCloudFileViewLogs", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselUserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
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
					SetSingleRelatedEntityNavigator(value, "DocManCloudFileViewLogs", "VesselUser", _vesselUser, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetail1
		{
			get { return _userDetail1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail1(value);
					CallSetRelatedEntityDuringDeserialization(value, "DocManCloudFileViewLog");
				}
				else
				{
					// Setting null detaches the user and resets DmfUpdatedBy; a change event is
					// raised only if one was set.
					if(value==null)
					{
						bool entityWasRemoved = _userDetail1 != null;
						DesetupSyncUserDetail1(true, true);
						if(entityWasRemoved)
						{
							this.OnPropertyChanged("UserDetail1");
						}
					}
					else
					{
						if(_userDetail1 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "DocManCloudFileViewLog");
							SetupSyncUserDetail1(value);
						}
					}
				}
			}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>The IsSubType property which returns true if the current entity is a subtype of another entity.
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the entity type value of this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.DocManCloudFileViewLogEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

#region Custom Entity code

		#region ValidationChanged
		/// <summary>
		/// Event for notifying that child validation state was chanaged.
		/// </summary>
		public event EventHandler ValidationChanged;
		#endregion

		#region IsValidEntity
		/// <summary>
		/// Is this entity currently valid (based on the validation flags)
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event is raised only when the flag actually changes, so repeated validations
				// with the same result stay silent.
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		#endregion

		#region ValidateThis
		/// <summary>
		/// Validates this entity as well as all messages for the fields.
		/// </summary>
		/// <returns>True if entity is valid, false otherwise.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message or null/empty for success; an empty message
			// clears nothing, so errors set earlier stay until removed elsewhere.
			foreach (var validationRule in _validationRules)
			{
				var errorMsg = validationRule.Value();
				if (!string.IsNullOrEmpty(errorMsg))
				{
					SetEntityFieldError(validationRule.Key, errorMsg, false);
					// The property change notification lets bound UI pick up the new field error.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is taken from all recorded field errors, not just those from this pass, so
			// errors set through SetRelatedEntityFieldError also make the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}
		#endregion

		#region ByPassAutoAuditing
		/// <summary>
		/// Gets or sets indication if we should bypass auto auditing. If true, then we do not set the audit columns
		/// when the entity is saved (fields ending in CreatedBy, CreatedOn, UpdatedBy, UpdatedOn).
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		#region SetAuditFields
		/// <summary>
		/// Method to apply the rows auditing values to the row at point in time. This will
		/// stamp all audit columns with the current time and create/update user.
		/// </summary>
		private void SetAuditFields()
		{
            // Resolved from the global service locator on every save, so a container with
            // IContextUserService registered must be configured before any entity is saved, or
            // this throws.
            EvraTo.DataServices.Shared.Interfaces.IContextUserService myUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit columns are matched by name suffix, not by field index, so any field whose
            // name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, including
            // DmfUpdatedBy and DmfUpdatedOn, which belong to the linked file rather than to this
            // log row.
            foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new; once it exists in the
				// database they keep their first values.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing CreatedBy value is kept
						// rather than overwritten with null.
						if (myUser.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = myUser.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, while DmlUpdatedOnUtc does not end in
						// UpdatedOn and is never stamped here.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Updated stamps apply on both insert and update, so a new row gets the same user
				// in CreatedBy and UpdatedBy fields.
				if(fieldName.EndsWith("UpdatedBy"))
				{
					// Setting DmfUpdatedBy here also changes the foreign key behind UserDetail1,
					// which through PerformDesyncSetupFKFieldChange detaches any UserDetail1
					// entity already set.
					if (myUser.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = myUser.GetCurrentUser().UserId;
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion

		#region OnBeforeEntitySave()
		/// <summary>
		/// Applies auditing, validation and key generation before the entity is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it sets is then subject to auditing and
			// validation below.
			base.OnBeforeEntitySave();

			// Auditing happens before validation, so rules that check audit fields see the stamped
			// values.
			if (!ByPassAutoAuditing)
				SetAuditFields();		// update the audit fields
			

			// A failed validation throws, so the key below is never generated for an invalid
			// entity and nothing is saved.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				// The error list may be null when validation failed without per-field errors; the
				// message then lists no field errors.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// The exception carries this entity so callers can inspect its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}
			
			// Now check the PK id - we apply a standard key generation - where the Key is null.
			// This is specific to the EvraTo standard number.
			if (this.IsNew)
			{
				// Key generation applies only to a single string primary key; composite or
				// non-string keys are left to the caller or database.
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					// A key already set by the caller, including an empty string, is kept; only
					// null triggers generation.
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var keyManager = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides per entity whether it uses the standard
						// identifier; when it does not, the key stays null.
						if (keyManager.IsEvraToStandardIdentifier(this))
						{
							var vshipsid = keyManager.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = vshipsid;
						}
					}
				}
			}
		}
		#endregion

		#region SetRelatedFieldError
		/// <summary>
		/// Method to set fieldname error for special case of FK only - not navigated. So the navigation cannot be
		/// performed for the return error, hence we need a way to perform the change notification - which is
		/// a by product of this method.
		/// </summary>
		/// <param name="fieldname">The name of the FK (ie: ShipId)</param>
		/// <param name="result">the error message to provide for this FK field</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Raising the change for the foreign key name lets bindings on that field show the
			// error even when no related entity is loaded.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>
		/// The member names exposed for this entity.
		/// </summary>
		public new static class MemberNames
		{
			///<summary>Member name DocManCloudFile.</summary>
			public static readonly string DocManCloudFile = "DocManCloudFile";
			///<summary>Member name UserDetail.</summary>
			public static readonly string UserDetail = "UserDetail";
			///<summary>Member name Vessel.</summary>
			public static readonly string Vessel = "Vessel";
			///<summary>Member name VesselUser.</summary>
			public static readonly string VesselUser = "VesselUser";
			///<summary>Member name UserDetail1.</summary>
			public static readonly string UserDetail1 = "UserDetail1";
		}
#endregion
	}
}
