using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewClientUserMap'.<br/><br/></summary>
	[Serializable]
	public class CrewClientUserMapEntity : CommonEntityBase
			
	{
		private CompanyEntity _company;
		private UserDetailEntity _userDetail;
		private VesselUserEntity _vesselUser;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CrewClientUserMapEntity()
		{
			// This fills the static tables once per type, before any instance exists. Every
			// instance shares them, so callers must not modify them.
			SetupCustomPropertyHashtables();
		}


		/// <summary> Initializes a new instance of the <see cref="CrewClientUserMapEntity"/> class.</summary>
		public CrewClientUserMapEntity()
			: base("CrewClientUserMapEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initialize a new <see cref="CrewClientUserMapEntity"/> object.</summary>
		/// <param name="fields">Fields object to use for this entity.</param>
		public CrewClientUserMapEntity(IEntityFields2 fields) : base("CrewClientUserMapEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewClientUserMapEntity"/> class, using a <see cref="IValidator"/>.</summary>
		/// <param name="validator">The custom validator object for this CrewClientUserMapEntity</param>
		public CrewClientUserMapEntity(IValidator validator) : base("CrewClientUserMapEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewClientUserMapEntity"/> class.</summary>
		/// <param name="cumId">PK value for CrewClientUserMap which data should be fetched into this CrewClientUserMap object</param>
		public CrewClientUserMapEntity(string cumId) : base("CrewClientUserMapEntity")
		{
			InitClassEmpty(null, null);
			// CumId is set only after initialization, because the fields it writes to do not exist
			// until InitClassEmpty has run. Nothing is fetched here. Only the key value is set.
			CumId = cumId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewClientUserMapEntity"/> class using a <see cref="IValidator"/>.</summary>
		/// <param name="cumId">PK value for CrewClientUserMap which data should be fetched into this CrewClientUserMap object</param>
		/// <param name="validator">The custom validator object for this CrewClientUserMapEntity</param>
		public CrewClientUserMapEntity(string cumId, IValidator validator) : base("CrewClientUserMapEntity")
		{
			InitClassEmpty(validator, null);
			CumId = cumId;
		}






		/// <summary> The constructor used for deserialization of this object.</summary>
		/// <param name="info">The <see cref="SerializationInfo"/> with the object data.</param>
		/// <param name="context">The <see cref="StreamingContext"/>.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewClientUserMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The validation rule dictionary is recreated here because deserialization does not
			// run field initializers, and it would otherwise be null when ValidateThis loops over
			// it.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization optimization, the related entities were never written by
			// GetObjectData. They are therefore not read back here, and FixupDeserialization is
			// skipped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if (_company != null)
				{
					// After deserialization, the AfterSave handlers on the related entities are
					// wired again so this entity still reacts when they are saved.
					_company.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if (_userDetail != null)
				{
					_userDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselUser = (VesselUserEntity)info.GetValue("_vesselUser", typeof(VesselUserEntity));
				if (_vesselUser != null)
				{
					_vesselUser.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field value has been changed. The entity field which represents the FK field is represented by
		/// the parameter fieldIndex. The related entity is retrieved through a property and has to be set up for de-synchronization. This method
		/// will call the right related-entity-setup methods so the entity can be de-synced from the related entity. </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewClientUserMapFieldIndex)fieldIndex)
			{
				// Changing CmpId detaches the loaded Company, so the navigator can no longer point
				// at a company whose key differs. The FK field itself is not reset (resetFKFields
				// is false), which keeps the value that was just assigned.
				case CrewClientUserMapFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				// UserDetail and VesselUser both hang off the same UsrId field. Changing UsrId
				// therefore has to detach both, or one of them would keep pointing at the previous
				// user.
				case CrewClientUserMapFieldIndex.UsrId:
					DesetupSyncUserDetail(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					Company = (CompanyEntity)entity;
					break;
				case "UserDetail":
					UserDetail = (UserDetailEntity)entity;
					break;
				case "VesselUser":
					VesselUser = (VesselUserEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity for the field specified.</summary>
		/// <returns>Collection of relation objects</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Each known navigator name maps to exactly one relation. An unknown name returns an empty
		/// collection, and the prefetch properties below would then fail when they index [0].
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(CrewClientUserMapEntity.Relations.CompanyEntityUsingCmpId);
					break;
				case "UserDetail":
					toReturn.Add(CrewClientUserMapEntity.Relations.UserDetailEntityUsingUsrId);
					break;
				case "VesselUser":
					toReturn.Add(CrewClientUserMapEntity.Relations.VesselUserEntityUsingUsrId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Returns true if there are any 1:1 relations defined which points towards this entity, for the passed property name.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "VesselUser":
					SetupSyncVesselUser(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "VesselUser":
					DesetupSyncVesselUser(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entity references which point to objects this entity depends on (entity is FK side, related entity is PK side)</summary>
		/// <returns>List with entity references.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity references which point to this entity (entity is the PK side, the other entity is the FK side)</summary>
		/// <returns>List with entity references.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The related entities are listed here as dependents even though this entity holds
			// their foreign keys. The save ordering follows this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			if (_company != null)
			{
				toReturn.Add(_company);
			}
			if (_userDetail != null)
			{
				toReturn.Add(_userDetail);
			}
			if (_vesselUser != null)
			{
				toReturn.Add(_vesselUser);
			}
			return toReturn;
		}

		/// <summary>Gets a List with all the EntityCollections that are listed as a member, the entity being a subType included. Used by serialization code.</summary>
		/// <returns>List with member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Designed for binary serialization. &gt;&gt;&gt;Important&lt;&lt;&lt; -If you have a self-reference in your entity, a Serialization constructor has to be present. Failing to do so will result in an exception being thrown when binary deserialization is used because this class is unable to serialize itself without a serialization
		/// constructor being present.
		/// - If you are inheriting from a base class which contains self reference, make sure a Serialization constructor is present there as well or make sure no
		/// self-references are present so we can rule out re-setting (which is actually done with binary deserialization) of any fields through reflection. See msdn documentation of
		/// SerializationInfo.SetValue for further details.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This condition must match the one in the deserialization constructor. Otherwise the
			// reader would expect values that the writer never added.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{

			// A record marked for deletion serializes null for its related entities, so the
			// deleted entity does not carry its object graph with it.
			info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
			info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
			info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END

			}
			base.GetObjectData(info, context);
		}
	
		/// <summary>Returns an ordered list of all relations the actual entity is involved in.</summary>
		/// <returns>List with IEntityRelation objects, which defines the relations this entity has with other entity objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewClientUserMapRelations().GetAllRelations();
		}


		/// <summary>Creates a relation predicate bucket which filters on the related entity of type 'CompanyEntity'.</summary>
		/// <returns>A bucket with the filter for the related entity of type 'CompanyEntity'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current CmpId value. If CmpId is null, the comparison is against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary>Creates a relation predicate bucket which filters on the related entity of type 'UserDetailEntity'.</summary>
		/// <returns>A bucket with the filter for the related entity of type 'UserDetailEntity'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}

		/// <summary>Creates a relation predicate bucket which filters on the related entity of type 'VesselUserEntity'.</summary>
		/// <returns>A bucket with the filter for the related entity of type 'VesselUserEntity'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// UserDetail and VesselUser are both filtered on this record's UsrId, because both
			// relations use that same field.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of entity CrewClientUserMapEntity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewClientUserMapEntityFactory));
		}

		/// <summary>Adds the member collections which are generically present in the base class CommonEntityBase, to the queue specified.</summary>
		/// <param name="collectionsQueue">Queue to add member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Adds the member collections which are generically present in the base class CommonEntityBase, from the queue specified.</summary>
		/// <param name="collectionsQueue">Queue to get member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections. </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Adds the member collections of this entity which should be included in sync logic. Removes the ones not to include. Sub-entity collections are included.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data of this entity, which is all directly related entities, for example for TypedListDAO.GetMultiAsDataTable usage</summary>
		/// <returns>Filled dictionary with resultset.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("VesselUser", _vesselUser);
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

				
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CumCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CumId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CumUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CumUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticCrewClientUserMapRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "CrewClientUserMaps", resetFKFields, new int[] { (int)CrewClientUserMapFieldIndex.CmpId } );		
			_company = null;
		}

		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Reassigning the entity that is already set does nothing. A different entity first
			// detaches the old one and resets CmpId, then attaches the new one. This order keeps
			// the old company's reverse collection from keeping this record.
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticCrewClientUserMapRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity, CompanyEntity. </summary>
		/// <param name="sender">The object which triggered this handler.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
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
			base.PerformDesetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticCrewClientUserMapRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "CrewClientUserMaps", resetFKFields, new int[] { (int)CrewClientUserMapFieldIndex.UsrId } );		
			_userDetail = null;
		}

		/// <summary> setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			// This is the same swap order as for Company. Detaching resets UsrId, which VesselUser
			// shares, and the new UserDetail then sets it again through the sync setup.
			if(_userDetail!=relatedEntity)
			{		
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticCrewClientUserMapRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity, UserDetailEntity. </summary>
		/// <param name="sender">The object which triggered this handler.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnUserDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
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
			base.PerformDesetupSyncRelatedEntity(_vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", StaticCrewClientUserMapRelations.VesselUserEntityUsingUsrIdStatic, true, signalRelatedEntity, "CrewClientUserMaps", resetFKFields, new int[] { (int)CrewClientUserMapFieldIndex.UsrId } );		
			_vesselUser = null;
		}

		/// <summary> setups the sync logic for member _vesselUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselUser(IEntityCore relatedEntity)
		{
			// This is the same swap order again. Detaching VesselUser also resets the shared UsrId
			// field.
			if(_vesselUser!=relatedEntity)
			{		
				DesetupSyncVesselUser(true, true);
				_vesselUser = (VesselUserEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", StaticCrewClientUserMapRelations.VesselUserEntityUsingUsrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity, VesselUserEntity. </summary>
		/// <param name="sender">The object which triggered this handler.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselUserPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewClientUserMapEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed in, a fresh field set is created, so a new instance
			// always has fields before InitClassMembers runs.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

		
			OnInitialized();
		}
			


		/// <summary> Gets the relations collection for all the relations this entity has.</summary>
		public static CrewClientUserMapRelations Relations
		{
			// Each read of this property returns a new relations object.
			get	{ return new CrewClientUserMapRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <remarks>The data returned should not be modified in any way.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a prefetch path element which can be used to eagerly fetch the related entity(ies) of type 'CompanyEntity' over the m:1 relation it has with this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				// Each read builds a new prefetch element around a new empty collection, and
				// relies on the Company relation existing at index 0.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewClientUserMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Returns a prefetch path element which can be used to eagerly fetch the related entity(ies) of type 'UserDetailEntity' over the m:1 relation it has with this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewClientUserMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Returns a prefetch path element which can be used to eagerly fetch the related entity(ies) of type 'VesselUserEntity' over the m:1 relation it has with this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselUser
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))), (IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewClientUserMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity, depending on the inheritance hierarchy this entity is in.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewClientUserMapEntity; }
		}


		/// <summary> Gets the custom properties for the type of this entity.</summary>
		/// <remarks>The data returned should not be modified in any way.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string>CustomPropertiesOfType
		{
			get { return CrewClientUserMapEntity.CustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type.</summary>
		/// <remarks>The data returned should not be modified in any way.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary> Gets the custom properties for the fields of the type of this entity.</summary>
		/// <remarks>The data returned should not be modified in any way.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>>FieldsCustomPropertiesOfType
		{
			get { return CrewClientUserMapEntity.FieldsCustomProperties;}
		}
		
		/// <summary> The Cmp_ID field mapped onto property 'CmpId' is of type System.String, is not a PK field, is mandatory and is not nullable. The max length of this field is 5. </summary>
		/// This property is mapped onto the database field: CrewClientUserMap.Cmp_ID
		public virtual string CmpId
		{
			// CmpId is mandatory with a maximum length of 5. The database enforces the length, and
			// nothing in this class checks it.
			get { return (string)GetValue((int)CrewClientUserMapFieldIndex.CmpId, true);}
			set	{ SetValue((int)CrewClientUserMapFieldIndex.CmpId, value); }
		}

		/// <summary> The Cum_Cancelled field mapped onto property 'CumCancelled' is of type System.Nullable`1[System.Boolean], is not a PK field, is not mandatory and is nullable. The max length of this field is 0. </summary>
		/// This property is mapped onto the database field: CrewClientUserMap.Cum_Cancelled
		public virtual Nullable<bool> CumCancelled
		{
			get { return (Nullable<bool>)GetValue((int)CrewClientUserMapFieldIndex.CumCancelled, false);}
			set	{ SetValue((int)CrewClientUserMapFieldIndex.CumCancelled, value); }
		}

		/// <summary> The Cum_ID field mapped onto property 'CumId' is of type System.String, is a PK field, is mandatory and is not nullable. The max length of this field is 11. </summary>
		/// This property is mapped onto the database field: CrewClientUserMap.Cum_ID
		public virtual string CumId
		{
			// CumId is the single string key with a maximum length of 11. When it is left null on
			// a new record, the save may fill it from the key generator.
			get { return (string)GetValue((int)CrewClientUserMapFieldIndex.CumId, true);}
			set	{ SetValue((int)CrewClientUserMapFieldIndex.CumId, value); }
		}

		/// <summary> The Cum_UpdatedBy field mapped onto property 'CumUpdatedBy' is of type System.String, is not a PK field, is not mandatory and is not nullable. The max length of this field is 20. </summary>
		/// This property is mapped onto the database field: CrewClientUserMap.Cum_UpdatedBy
		public virtual string CumUpdatedBy
		{
			get { return (string)GetValue((int)CrewClientUserMapFieldIndex.CumUpdatedBy, true);}
			set	{ SetValue((int)CrewClientUserMapFieldIndex.CumUpdatedBy, value); }
		}

		/// <summary> The Cum_UpdatedOn field mapped onto property 'CumUpdatedOn' is of type System.Nullable`1[System.DateTime], is not a PK field, is not mandatory and is nullable. The max length of this field is 0. </summary>
		/// This property is mapped onto the database field: CrewClientUserMap.Cum_UpdatedOn
		public virtual Nullable<DateTime> CumUpdatedOn
		{
			get { return (Nullable<DateTime>)GetValue((int)CrewClientUserMapFieldIndex.CumUpdatedOn, false);}
			set	{ SetValue((int)CrewClientUserMapFieldIndex.CumUpdatedOn, value); }
		}

		/// <summary> The rowguid field mapped onto property 'Rowguid' is of type System.Guid, is not a PK field, is mandatory and is not nullable. The max length of this field is 0. </summary>
		/// This property is mapped onto the database field: CrewClientUserMap.rowguid
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewClientUserMapFieldIndex.Rowguid, true);}
			set	{ SetValue((int)CrewClientUserMapFieldIndex.Rowguid, value); }
		}

		/// <summary> The Usr_ID field mapped onto property 'UsrId' is of type System.String, is not a PK field, is mandatory and is not nullable. The max length of this field is 11. </summary>
		/// This property is mapped onto the database field: CrewClientUserMap.Usr_ID
		public virtual string UsrId
		{
			get { return (string)GetValue((int)CrewClientUserMapFieldIndex.UsrId, true);}
			set	{ SetValue((int)CrewClientUserMapFieldIndex.UsrId, value); }
		}


		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has a 1:n relation with this entity (this entity is the 'many' side of this relation).<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// While deserializing, the sync setup is applied directly. This avoids the
				// navigator logic that would signal the related entity's reverse collection before
				// the object graph is complete.
				if(IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// Outside deserialization, the navigator also keeps the related entity's
					// CrewClientUserMaps collection in step with this reference.
					SetSingleRelatedEntityNavigator(value, "CrewClientUserMaps", "Company", _company, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has a 1:n relation with this entity (this entity is the 'many' side of this relation).<br/><br/></summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewClientUserMaps", "UserDetail", _userDetail, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselUserEntity' which has a 1:n relation with this entity (this entity is the 'many' side of this relation).<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
			get { return _vesselUser; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVesselUser(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewClientUserMaps", "VesselUser", _vesselUser, true);
				}
			}
		}

		/// <summary> Initializes this entity. This method will be invoked from the constructor, and can be used for initialization purposes.
		/// <br/><b>__LLBLGENPRO_USER_CODE_REGION_START InitAdditional</b><br/>
		/// <i>Preceding Generated Code unit</i>: InitClassMembers aggregates all code required to initialize all class members<br/><br/>
		/// <b>Important:</b><br/>You should not access any field or property here as they are not ready for use yet. By overriding this method you can add custom initialization logic to the constructors.<br/><br/>
		/// The preferred way to intercept initialization of class fields and properties is by handling events. See the Entity Class Event Model documentation
		/// for further details.<br/></summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> A public event which fires when the IsValid state of this entity became true, or false (changed state).</summary>
		/// <remarks>Only works when ValidateThis() is called on the entity</remarks>
		public event EventHandler ValidationChanged;

		/// <summary> Gets or sets whether the current entity is valid.</summary>
		/// <remarks>If ValidateThis is not called in the object's lifetime, the initial value will be false.</remarks>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the value actually flips. The first call that
				// sets false does not raise it, because the field already defaults to false.
				if (IsValidEntity != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		#region Custom Entity ValidationLogic ...
		/// <summary>
		/// This method validates the current entity
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Validation rules are keyed by field name. A non-empty result records an error for
			// that field and raises PropertyChanged so bound UI can refresh. An empty or null
			// result adds nothing, but it also does not clear an error set earlier for that field.
			foreach (var item in _validationRules)
			{
				var result = item.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(item.Key, result, false);
					this.OnPropertyChanged(item.Key);
				}
			}
		
		

			// Validity is decided by every recorded field error, not just the ones found in this
			// pass. Errors set through SetRelatedEntityFieldError or by earlier runs therefore
			// also make the entity invalid. With no rules and no errors, the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}



		#endregion
		#region Audit Trail

		private void SetAuditFields()
		{
			// This resolves the context user service on every call, even when no field matches. If
			// the locator has no registration, every save that does not bypass auditing fails
			// here.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			

			// Fields are matched by name suffix, so any field whose name ends with UpdatedBy,
			// UpdatedOn, CreatedBy or CreatedOn is stamped. For this entity that means
			// CumUpdatedBy and CumUpdatedOn on every save. No Created field exists here, so the
			// IsNew branch changes nothing for this entity.
			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						if(contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldname.EndsWith("CreatedOn"))
						this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					// When the current user has a null UserId, the UpdatedBy field keeps its
					// existing value instead of being cleared. UpdatedOn is still stamped in that
					// case. GetCurrentUser is called twice, and both calls must return the same
					// user for the check to cover the value that is assigned.
					if(contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				// DateTime.Now is local server time, not UTC.
				if (fieldname.EndsWith("UpdatedOn"))
					this.Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}
		#endregion

		/// <summary>
		/// When set, the audit fields are not filled in automatically before the entity is saved
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }



		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
		/// <summary>
		/// Executed before the entity is saved, either to the database or to the memory collection it is in.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation, so any rule that checks the UpdatedBy or
			// UpdatedOn values sees the stamped values. Setting ByPassAutoAuditing leaves those
			// fields exactly as the caller set them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs on every save, whether the record is new or not. When it fails, the
			// save is aborted by the exception below, so no key is generated and nothing is
			// written.
			if (!ValidateThis())
			{
				// Each recorded field error goes on its own line, so the exception message lists
				// every error, including ones from before this validation pass.
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
				}
		

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// Key generation comes after validation. A new record may therefore pass validation
			// with a null CumId, and gets its key only once it is known to be valid.
			if (IsNew)
			{
				// A key is generated only when all of these hold: the record is new, it has
				// exactly one primary key field, that field is a string, the field is still null,
				// and the generator accepts this entity. If a caller already set CumId, even to an
				// empty string, that value is kept.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator on each save that
							// reaches this point. A missing registration surfaces here as a
							// resolution failure during the save.
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
	
		}
		#region Custom Entity ValidationLogic ...
		/// <summary>
		/// This method will set the error for the field name, and fire the change event so the UI can update
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
				// This records a field error from outside the rule set and raises PropertyChanged
				// for bound UI. The error stays in effect, so the next ValidateThis treats the
				// entity as invalid.
				this.SetEntityFieldError(fieldname, result, false);
				this.OnPropertyChanged(fieldname);
		}



		#endregion
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Included code

		#region Nested type: MemberNames

		/// <summary>Member names class, which is static and contains string constants which represent the member names in this class</summary>
		public static class MemberNames
		{
			/// <summary>The Company member name.</summary>
			public static readonly string Company = "Company";

			/// <summary>The UserDetail member name.</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>The VesselUser member name.</summary>
			public static readonly string VesselUser = "VesselUser";

		}

		#endregion
		#endregion
	}
}
