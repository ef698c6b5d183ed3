using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DocManDetailsSubscriptionLog'.</summary>
	[Serializable]
	public class DocManDetailsSubscriptionLogEntity : CommonEntityBase
	{
		private DocManDetailEntity _docManDetail;
		private UserDetailEntity _userDetail;
		private VesselEntity _vessel;
		private VesselUserEntity _vesselUser;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Private Methods
		/// <summary>
		/// The field names here must match the entity's field names, because lookups are keyed by
		/// name.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmsIsdeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmsSubscribedate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmsUpdatedOnUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _docManDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDocManDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only DmId is reset when foreign key fields are reset.
			base.PerformDesetupSyncRelatedEntity(_docManDetail, new PropertyChangedEventHandler(OnDocManDetailPropertyChanged), "DocManDetail", StaticDocManDetailsSubscriptionLogRelations.DocManDetailEntityUsingDmIdStatic, true, signalRelatedEntity, "DocManDetailsSubscriptionLogs", resetFKFields, new int[] { (int)DocManDetailsSubscriptionLogFieldIndex.DmId } );
			_docManDetail = null;
		}
		
		/// <summary>setups the sync logic for member _docManDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDocManDetail(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, which keeps the foreign key and the
			// event subscriptions as they are.
			if(_docManDetail!=relatedEntity)
			{
				// The old related entity is detached and its foreign key is reset before the new
				// one is stored, so no stale handler or back-reference is left behind.
				DesetupSyncDocManDetail(true, true);
				_docManDetail = (DocManDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _docManDetail, new PropertyChangedEventHandler( OnDocManDetailPropertyChanged ), "DocManDetail", StaticDocManDetailsSubscriptionLogRelations.DocManDetailEntityUsingDmIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which notifies this entity that a property changed on a entity related to it.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnDocManDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only UsrId is reset when foreign key fields are reset, and VesselUser shares that
			// same field.
			base.PerformDesetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", StaticDocManDetailsSubscriptionLogRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "DocManDetailsSubscriptionLogs", resetFKFields, new int[] { (int)DocManDetailsSubscriptionLogFieldIndex.UsrId } );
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
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticDocManDetailsSubscriptionLogRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which notifies this entity that a property changed on a entity related to it.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only VesId is reset when foreign key fields are reset.
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticDocManDetailsSubscriptionLogRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "DocManDetailsSubscriptionLogs", resetFKFields, new int[] { (int)DocManDetailsSubscriptionLogFieldIndex.VesId } );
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
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticDocManDetailsSubscriptionLogRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which notifies this entity that a property changed on a entity related to it.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vesselUser</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields)
		{
			// VesselUser uses the same UsrId field as UserDetail, so resetting foreign key fields
			// here also clears the key UserDetail relies on.
			base.PerformDesetupSyncRelatedEntity(_vesselUser, new PropertyChangedEventHandler(OnVesselUserPropertyChanged), "VesselUser", StaticDocManDetailsSubscriptionLogRelations.VesselUserEntityUsingUsrIdStatic, true, signalRelatedEntity, "DocManDetailsSubscriptionLogs", resetFKFields, new int[] { (int)DocManDetailsSubscriptionLogFieldIndex.UsrId } );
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
				base.PerformSetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", StaticDocManDetailsSubscriptionLogRelations.VesselUserEntityUsingUsrIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which notifies this entity that a property changed on a entity related to it.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselUserPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DocManDetailsSubscriptionLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument creates a fresh set of fields, so the entity starts out as
			// new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		#endregion


		
		#region Custom Entity code

		#region Class Constructors
		/// <summary> CTor</summary>
		public DocManDetailsSubscriptionLogEntity():base("DocManDetailsSubscriptionLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DocManDetailsSubscriptionLogEntity(IEntityFields2 fields):base("DocManDetailsSubscriptionLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DocManDetailsSubscriptionLogEntity</param>
		public DocManDetailsSubscriptionLogEntity(IValidator validator):base("DocManDetailsSubscriptionLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="dmsId">PK value for DocManDetailsSubscriptionLog which data should be fetched into this DocManDetailsSubscriptionLog object</param>
		public DocManDetailsSubscriptionLogEntity(string dmsId):base("DocManDetailsSubscriptionLogEntity")
		{
			// DmsId is set after initialization because the fields do not exist until
			// InitClassEmpty has run.
			InitClassEmpty(null, null);
			this.DmsId = dmsId;
		}

		/// <summary> CTor</summary>
		/// <param name="dmsId">PK value for DocManDetailsSubscriptionLog which data should be fetched into this DocManDetailsSubscriptionLog object</param>
		/// <param name="validator">The custom validator object for this DocManDetailsSubscriptionLogEntity</param>
		public DocManDetailsSubscriptionLogEntity(string dmsId, IValidator validator):base("DocManDetailsSubscriptionLogEntity")
		{
			// DmsId is set after initialization because the fields do not exist until
			// InitClassEmpty has run.
			InitClassEmpty(validator, null);
			this.DmsId = dmsId;
		}
		
		/// <summary>Protected CTor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DocManDetailsSubscriptionLogEntity(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			
			// Related entities are carried only when serialization is not Fast. The names read
			// here must match the ones written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_docManDetail = (DocManDetailEntity)info.GetValue("_docManDetail", typeof(DocManDetailEntity));
				if(_docManDetail!=null)
				{
					// Event handlers are not restored by deserialization, so AfterSave is
					// subscribed again for each related entity that was restored.
					_docManDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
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
				// This runs after all related entities are restored, so the fix-up sees the
				// complete graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		/// <summary>Syncs the FK related fields on the related entity</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DocManDetailsSubscriptionLogFieldIndex)fieldIndex)
			{
				case DocManDetailsSubscriptionLogFieldIndex.DmId:
					// Foreign key fields are not reset here because the caller has just set the
					// field. Resetting it would overwrite the new value.
					DesetupSyncDocManDetail(true, false);
					break;
				case DocManDetailsSubscriptionLogFieldIndex.UsrId:
					DesetupSyncUserDetail(true, false);
					// UsrId is the foreign key for both UserDetail and VesselUser, so changing it
					// detaches both navigators.
					DesetupSyncVesselUser(true, false);
					break;
				case DocManDetailsSubscriptionLogFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "DocManDetail":
					// Prefetch results are assigned through the navigator properties, so both
					// sides and the foreign key stay in sync.
					this.DocManDetail = (DocManDetailEntity)entity;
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
				default:
					// Unknown names go to the partial hook, so extra navigators can be handled
					// outside this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity which are of the type 'n:1' (many to one)</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations of this entity which are of type n:1, or an empty RelationCollection if none found</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// An unknown field name returns an empty collection. The prefetch path properties index
		/// [0], so they require one of the four known names.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "DocManDetail":
					relations.Add(Relations.DocManDetailEntityUsingDmId);
					break;
				case "UserDetail":
					relations.Add(Relations.UserDetailEntityUsingUsrId);
					break;
				case "Vessel":
					relations.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselUser":
					relations.Add(Relations.VesselUserEntityUsingUsrId);
					break;
				default:
					break;
			}
			return relations;
		}


		/// <summary>Checks all connections and throws an exception if any of the set connections is considered invalid for persistence.
		/// If all connections are valid or no connection is set, this method will return normally.</summary>
		/// <param name="propertyName">Used internally. Do not use.</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityRelationException">Thrown when one or more connections are invalid.</exception>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfInvalidRelations = 0;
			switch(propertyName)
			{
				case null:
					// A null property name means every relation is checked. No relation here adds
					// an invalid count, so the result comes from the base class.
					return ((numberOfInvalidRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field in this entity to set the relatedEntity to. In some situations this property is a dummy value and the relation isn't based on a fieldname.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DocManDetail":
					SetupSyncDocManDetail(relatedEntity);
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

		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <remarks>Should not be used together with field properties which are mapped to fields of the related entity (2-sided mapping). Only 1 way of accessing the related data should be used, and that is through the navigator property, not through 2 entity fields.</remarks>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field in this entity which points to the entity to unset. In some situations this property is a dummy value and the relation isn't based on a fieldname.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DocManDetail":
					// The related side started this unset, so it is not signalled back. Signalling
					// it would make the two sides call each other again.
					DesetupSyncDocManDetail(false, true);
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

		/// <summary>Gets a list of all entities this entity depends on (so entities which should be persisted before this entity)</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entities are listed, so nothing here has to be persisted before this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on this entity (so entities which should be persisted after this entity and for which this entity is required)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only related entities that are currently set are listed, so an empty list means no
			// navigator is set.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_docManDetail!=null)
			{
				toReturn.Add(_docManDetail);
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
		
		/// <summary>Gets a list of all member entity collections which have to be persisted AFTER the persistence of this entity. (so entities which FK values are mapped onto fields of this entity)</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Adds the related entities of this entity to the serialization data.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null references, so its related
				// entities are not sent along with it.
				info.AddValue("_docManDetail", (!this.MarkedForDeletion?_docManDetail:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list with all IEntityRelation implementations for entities related to this type of entity</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DocManDetailsSubscriptionLogRelations().GetAllRelations();
		}

		#region Class Property Declarations
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information to fetch the related entity of type 'DocManDetail'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocManDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current DmId. When it is null, the predicate compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManDetailFields.DmId, null, ComparisonOperator.Equal, this.DmId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information to fetch the related entity of type 'UserDetail'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current UsrId. When it is null, the predicate compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information to fetch the related entity of type 'Vessel'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current VesId. When it is null, the predicate compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information to fetch the related entity of type 'VesselUser'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// VesselUser is matched on UsrId, the same key used for UserDetail.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		
		

		#endregion
		
		#region Custom Entity Methods
		/// <summary>Creates the entity factory for this type</summary>
		/// <returns>EntityFactory for this entity's type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache, so one instance is used for each factory
			// type.
			return EntityFactoryCache2.GetEntityFactory(typeof(DocManDetailsSubscriptionLogEntityFactory));
		}


		/// <summary>Default funcion for creating the collection of IEntityCollections this IEntity implementation uses internally to store objects which are related to this entity</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Default funcion for retrieving entity collections from the internal queue with member entity collections. Only relevant for entities which have scenario's in which they are in the role of 'many-to-one' in a m:n relation</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks if any of the member variables which hold member entity collections are populated, and signals the inheriting entity object that these are 'populated'</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Default function for creating the collection of required member var bools for entity member entity collections</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets a collection with all related entities to this entity. If a relation is a 1:n relation (so this entity is the 'one' side) then the value of the dictionary which will be returned is a type which implements IList. If the relationship is a 1:1 relation the type is IEntity2 and it's fieldcount should be 0 if empty.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All four keys are always present. A value is null when that navigator is not set.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("DocManDetail", _docManDetail);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselUser", _vesselUser);
			return toReturn;
		}


		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so that hook can
			// already use the injected members.
			PerformDependencyInjection();
				
			OnInitClassMembersComplete();
		}
		
		/// <summary>
		/// The static constructor runs once per type, before any instance or static member is used.
		/// Every field gets its own empty custom-property dictionary.
		/// </summary>
		static DocManDetailsSubscriptionLogEntity() {
			SetupCustomPropertyHashtables();
		}
		 
		#endregion

		#region Included code

		#endregion
		#endregion

		#region Class Property Declarations
		/// <summary>Gets the singleton instance of the DocManDetailsSubscriptionLogRelations relations class.</summary>
		public static DocManDetailsSubscriptionLogRelations Relations { get { return new DocManDetailsSubscriptionLogRelations(); } }
		
		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Only useful if the entity objects are used in databinding.</remarks>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;} }

		/// <summary>Gets the custom properties for the field objects of this entity type. The returning hashtable contains per fieldname (key) a hashtable containing per custom property name (key) a value.</summary>
		/// <remarks>Only useful if the entity objects are used in databinding</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocManDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocManDetail { get  { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DocManDetailEntityFactory))), (IEntityRelation)GetRelationsForField("DocManDetail")[0], (int)EntityType.DocManDetailsSubscriptionLogEntity, (int)EntityType.DocManDetailEntity, 0, null, null, null, null, "DocManDetail", RelationType.ManyToOne); } }
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail { get  { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EntityType.DocManDetailsSubscriptionLogEntity, (int)EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", RelationType.ManyToOne); } }
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel { get  { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EntityType.DocManDetailsSubscriptionLogEntity, (int)EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne); } }
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselUser' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselUser { get  { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))), (IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EntityType.DocManDetailsSubscriptionLogEntity, (int)EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", RelationType.ManyToOne); } }

		/// <summary>Custom Properties hashtable per field, which contains the custom properties hashtables per type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Custom Properties hashtable per field, which contains the custom properties hashtables per type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The DmId property of the Entity DocManDetailsSubscriptionLog</summary>
		public virtual string DmId
		{
			// String, bool and Guid fields pass true, so a null value is returned as the type's
			// default value.
			get { return (string)GetValue((int)DocManDetailsSubscriptionLogFieldIndex.DmId, true); }
			set	{ SetValue((int)DocManDetailsSubscriptionLogFieldIndex.DmId, value); }
		}
		/// <summary>The DmsCreatedBy property of the Entity DocManDetailsSubscriptionLog</summary>
		public virtual string DmsCreatedBy
		{
			get { return (string)GetValue((int)DocManDetailsSubscriptionLogFieldIndex.DmsCreatedBy, true); }
			set	{ SetValue((int)DocManDetailsSubscriptionLogFieldIndex.DmsCreatedBy, value); }
		}
		/// <summary>The DmsCreatedOn property of the Entity DocManDetailsSubscriptionLog</summary>
		public virtual System.Nullable<System.DateTime> DmsCreatedOn
		{
			// Nullable date fields pass false, so a database null is returned as null rather than
			// as a default value.
			get { return (System.Nullable<System.DateTime>)GetValue((int)DocManDetailsSubscriptionLogFieldIndex.DmsCreatedOn, false); }
			set	{ SetValue((int)DocManDetailsSubscriptionLogFieldIndex.DmsCreatedOn, value); }
		}
		/// <summary>The DmsId property of the Entity DocManDetailsSubscriptionLog</summary>
		public virtual string DmsId
		{
			get { return (string)GetValue((int)DocManDetailsSubscriptionLogFieldIndex.DmsId, true); }
			set	{ SetValue((int)DocManDetailsSubscriptionLogFieldIndex.DmsId, value); }
		}
		/// <summary>The DmsIsdeleted property of the Entity DocManDetailsSubscriptionLog</summary>
		public virtual bool DmsIsdeleted
		{
			get { return (bool)GetValue((int)DocManDetailsSubscriptionLogFieldIndex.DmsIsdeleted, true); }
			set	{ SetValue((int)DocManDetailsSubscriptionLogFieldIndex.DmsIsdeleted, value); }
		}
		/// <summary>The DmsSubscribedate property of the Entity DocManDetailsSubscriptionLog</summary>
		public virtual System.Nullable<System.DateTime> DmsSubscribedate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DocManDetailsSubscriptionLogFieldIndex.DmsSubscribedate, false); }
			set	{ SetValue((int)DocManDetailsSubscriptionLogFieldIndex.DmsSubscribedate, value); }
		}
		/// <summary>The DmsUpdatedBy property of the Entity DocManDetailsSubscriptionLog</summary>
		public virtual string DmsUpdatedBy
		{
			get { return (string)GetValue((int)DocManDetailsSubscriptionLogFieldIndex.DmsUpdatedBy, true); }
			set	{ SetValue((int)DocManDetailsSubscriptionLogFieldIndex.DmsUpdatedBy, value); }
		}
		/// <summary>The DmsUpdatedOn property of the Entity DocManDetailsSubscriptionLog</summary>
		public virtual System.Nullable<System.DateTime> DmsUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DocManDetailsSubscriptionLogFieldIndex.DmsUpdatedOn, false); }
			set	{ SetValue((int)DocManDetailsSubscriptionLogFieldIndex.DmsUpdatedOn, value); }
		}
		/// <summary>The DmsUpdatedOnUtc property of the Entity DocManDetailsSubscriptionLog</summary>
		public virtual System.Nullable<System.DateTime> DmsUpdatedOnUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DocManDetailsSubscriptionLogFieldIndex.DmsUpdatedOnUtc, false); }
			set	{ SetValue((int)DocManDetailsSubscriptionLogFieldIndex.DmsUpdatedOnUtc, value); }
		}
		/// <summary>The Rowguid property of the Entity DocManDetailsSubscriptionLog</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DocManDetailsSubscriptionLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DocManDetailsSubscriptionLogFieldIndex.Rowguid, value); }
		}
		/// <summary>The UsrId property of the Entity DocManDetailsSubscriptionLog</summary>
		public virtual string UsrId
		{
			get { return (string)GetValue((int)DocManDetailsSubscriptionLogFieldIndex.UsrId, true); }
			set	{ SetValue((int)DocManDetailsSubscriptionLogFieldIndex.UsrId, value); }
		}
		/// <summary>The VesId property of the Entity DocManDetailsSubscriptionLog</summary>
		public virtual string VesId
		{
			get { return (string)GetValue((int)DocManDetailsSubscriptionLogFieldIndex.VesId, true); }
			set	{ SetValue((int)DocManDetailsSubscriptionLogFieldIndex.VesId, value); }
		}
		/// <summary>Represents the navigator which is mapped onto the association 'DocManDetailsSubscriptionLog - DocManDetail (n:1)'</summary>
		[Browsable(false)]
		public virtual DocManDetailEntity DocManDetail
		{
			get { return _docManDetail; }
			// During deserialization the related entity is attached directly. The navigator logic,
			// which also updates the other side and the foreign key, is skipped.
			set { if(base.IsDeserializing) { SetupSyncDocManDetail(value); } else { SetSingleRelatedEntityNavigator(value, "DocManDetailsSubscriptionLogs", "DocManDetail", _docManDetail, true); }}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'DocManDetailsSubscriptionLog - UserDetail (n:1)'</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			// During deserialization the related entity is attached directly. The navigator logic,
			// which also updates the other side and the foreign key, is skipped.
			set { if(base.IsDeserializing) { SetupSyncUserDetail(value); } else { SetSingleRelatedEntityNavigator(value, "DocManDetailsSubscriptionLogs", "UserDetail", _userDetail, true); }}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'DocManDetailsSubscriptionLog - Vessel (n:1)'</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			// During deserialization the related entity is attached directly. The navigator logic,
			// which also updates the other side and the foreign key, is skipped.
			set { if(base.IsDeserializing) { SetupSyncVessel(value); } else { SetSingleRelatedEntityNavigator(value, "DocManDetailsSubscriptionLogs", "Vessel", _vessel, true); }}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'DocManDetailsSubscriptionLog - VesselUser (n:1)'</summary>
		[Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
			get { return _vesselUser; }
			// During deserialization the related entity is attached directly. The navigator logic,
			// which also updates the other side and the foreign key, is skipped.
			set { if(base.IsDeserializing) { SetupSyncVesselUser(value); } else { SetSingleRelatedEntityNavigator(value, "DocManDetailsSubscriptionLogs", "VesselUser", _vesselUser, true); }}
		}
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.DocManDetailsSubscriptionLogEntity; } }
		#endregion

		/// <summary>Initializes the class members</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		public event EventHandler ValidationChanged;

		
		/// <summary>Indicates whether this Custom entity Validates</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually changes. Setting the
				// same value again raises nothing.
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

		/// <summary>Validates the Custom Entity</summary>
		public bool ValidateThis()
		{
			
			// Each rule is keyed by field name and returns an error message, or null or empty when
			// the field passes.
			foreach (var rule in _validationRules)
			{
				string resultantErrorMessage = rule.Value();
				if (!String.IsNullOrEmpty(resultantErrorMessage))
				{
					// This loop only adds field errors and never clears any, so an error set by an
					// earlier call or by SetRelatedEntityFieldError still makes the entity
					// invalid.
					SetEntityFieldError(rule.Key, resultantErrorMessage, false);

					//This code is written to over ride some weird behaviour during Auto validation using IDataInfo.
					OnPropertyChanged(rule.Key);
				}
			}
			// True when no field errors are recorded, meaning the error dictionary is null or
			// empty, so a true result means the entity is valid and may be saved.
			var hasError = ((DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0));
			IsValidEntity = hasError;
			return IsValidEntity;
		}
		
		private void SetAuditFields() 
		{
			// The service is resolved on every save through the service locator, which must be
			// configured before any entity is saved.
			var ctxUserName = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			// Audit fields are found by name suffix, not by index. Here DmsCreatedBy and
			// DmsCreatedOn match only on insert, and DmsUpdatedBy and DmsUpdatedOn match on every
			// save. DmsUpdatedOnUtc ends in "Utc", so it matches no suffix and is never filled
			// here.
			foreach (string auditFieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (auditFieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the field keeps whatever value the
						// caller gave it.
						if (ctxUserName.GetCurrentUser().UserId != null)
						{
							this.Fields[auditFieldName].CurrentValue =
								ctxUserName.GetCurrentUser().UserId;
						}
					}
					// This uses local server time, not UTC.
					if (auditFieldName.EndsWith("CreatedOn"))
						this.Fields[auditFieldName].CurrentValue = DateTime.Now;
				}

				if (auditFieldName.EndsWith("UpdatedBy"))
				{
					if (ctxUserName.GetCurrentUser().UserId != null)
					{
						this.Fields[auditFieldName].CurrentValue = ctxUserName.GetCurrentUser().UserId;
					}
				}

				if (auditFieldName.EndsWith("UpdatedOn"))
					this.Fields[auditFieldName].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		
		/// <summary>
		/// The steps run in a fixed order. Audit fields are filled first so validation sees their
		/// new values. Validation can then throw before a primary key is generated, so a key is
		/// only assigned to an entity that passed validation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//Code to set audit fields automatically.
			if (!ByPassAutoAuditing)
			{
				// Setting ByPassAutoAuditing skips only the audit fields. Validation and key
				// generation still run.
				SetAuditFields();
			}
			
			// Code to throw exception if save is invalid.
			if (!ValidateThis())
			{
				// The exception text lists one field error per line, after the fixed message.
				StringBuilder errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " 
					+ Environment.NewLine + errors.ToString(), this);
			}
			
			// Code to automatically inject the primaryKey into entity being saved during add.
			if (this.IsNew)
			{
				// A key is generated only for a single-column string key that is still null. Any
				// DmsId set by the caller, including an empty string, is kept as given.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							{
								// The generator decides per entity whether a standard identifier
								// applies. When it does not, the key stays null.
								if (pkGen.IsEvraToStandardIdentifier(this))
								{
									var pk = pkGen.GeneratePrimaryKey(this);
									PrimaryKeyFields[0].CurrentValue = pk;
								}
							}
						}
					}
				}
			}
		}
		
			
		/// <summary>
		/// Errors reported from outside, for example for related entities, count in ValidateThis
		/// and block the save until they are cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);

			//This code is written to over ride some weird behaviour during Auto validation using IDataInfo.
			OnPropertyChanged(fieldname);
		}
		
		/// <summary>Member names</summary>
		public static class MemberNames
		{
			/// <summary>Member name DocManDetail</summary>
			public static readonly string DocManDetail = "DocManDetail";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselUser</summary>
			public static readonly string VesselUser = "VesselUser";
		}
	}
}
