using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL; // for common constants
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EntityType = EvraTo.DataServices.ShipSure.DAL.EntityType;


using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'UserIdExt'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class UserIdExtEntity : CommonEntityBase
	{
		// Private relation objects for Prefetch functionality
		private CrewRankEntity _crewRank;
		private CrewVesselListEntity _crewVesselList;
		private UserDetailEntity _userDetail;
		private VesselEntity _vessel;
		private VesselUserEntity _vesselUser;

		// Dictionaries to hold custom properties per field and per entity for this type of entity
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		// Dictionary for validation rules
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Statics

		/// <summary>
		/// All names of properties of an entity
		/// </summary>
		public static class MemberNames
		{
			/// <summary>The CrewRank property of the Entity UserIdExt<br/><br/></summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>The CrewVesselList property of the Entity UserIdExt<br/><br/></summary>
			public static readonly string CrewVesselList = "CrewVesselList";
			/// <summary>The UserDetail property of the Entity UserIdExt<br/><br/></summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>The Vessel property of the Entity UserIdExt<br/><br/></summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>The VesselUser property of the Entity UserIdExt<br/><br/></summary>
			public static readonly string VesselUser = "VesselUser";
		}
		#endregion
		
		/// <summary> CTor</summary>
		public UserIdExtEntity():base("UserIdExtEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserIdExtEntity(IEntityFields2 fields):base("UserIdExtEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this UserIdExtEntity</param>
		public UserIdExtEntity(IValidator validator):base("UserIdExtEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="ustId">PK value for UserIdExt which data should be fetched into this UserIdExt object</param>
		public UserIdExtEntity(System.String ustId):base("UserIdExtEntity")
		{
			InitClassEmpty(null, null);
			UstId = ustId;
		}

		/// <summary> CTor</summary>
		/// <param name="ustId">PK value for UserIdExt which data should be fetched into this UserIdExt object</param>
		/// <param name="validator">The custom validator object for this UserIdExtEntity</param>
		public UserIdExtEntity(System.String ustId, IValidator validator):base("UserIdExtEntity")
		{
			InitClassEmpty(validator, null);
			UstId = ustId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserIdExtEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization path does not run field initializers' logic in InitClassEmpty,
			// so the rule dictionary is created again here to avoid a null during ValidateThis.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// In Fast serialization mode the related entities are not written by GetObjectData, so
			// they are not read back here either; both sides must agree on this check.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					// AfterSave handlers are attached again because event subscriptions are not
					// restored from serialized data, and without them this entity would not react
					// when a related entity is saved.
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewVesselList = (CrewVesselListEntity)info.GetValue("_crewVesselList", typeof(CrewVesselListEntity));
				if(_crewVesselList!=null)
				{
					_crewVesselList.AfterSave+=new EventHandler(OnEntityAfterSave);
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
				
				// Fixup runs only after all related references are restored, so the base class
				// sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field has been set. We'll look up in our relation map which relations apply for the passed in field, their concerning entity fields and reference fields, and set the entity field to the value of the field which was set and we'll reset the reference field to its default value.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field breaks the link to the related entity it pointed to;
			// UsrId feeds two relations, so both UserDetail and VesselUser are unlinked.
			switch((UserIdExtFieldIndex)fieldIndex)
			{
				case UserIdExtFieldIndex.UsrId:
					// The arguments ask the related side to be told and leave the FK field alone,
					// since the caller has just set it to the new value.
					DesetupSyncUserDetail(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				case UserIdExtFieldIndex.UstManagerRank:
					DesetupSyncCrewRank(true, false);
					break;
				case UserIdExtFieldIndex.UstSvlId:
					DesetupSyncCrewVesselList(true, false);
					break;
				case UserIdExtFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the propertyName specified is "CrewRank", then the value of the "CrewRank" property of the entityToSetRelatedEntityTo parameter will be set to relatedEntity, otherwise an exception is thrown.</summary>
		/// <param name="entityToSetRelatedEntityTo">The entity to which the related entity has to be set.</param>
		/// <param name="relatedEntity">The sub-ordinate of entity to set as a related entity.</param>
		/// <param name="propertyName">Name of the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewVesselList":
					CrewVesselList = (CrewVesselListEntity)entity;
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
		
		/// <summary>
		/// Returns the relations which form the relation to the field passed in (so which form the relation to the related entities of the foreign keys in this entity). 
		/// If no relation/field is found, it returns an empty collection.</summary>
		/// <param name="fieldName">Name of the field to retrieve the relations for.</param>
		/// <returns>collection with all the relations which form the relation for this entity's field to the related entities, which may be an empty collection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return UserIdExtEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRank":
					toReturn.Add(UserIdExtEntity.Relations.CrewRankEntityUsingUstManagerRank);
					break;
				case "CrewVesselList":
					toReturn.Add(UserIdExtEntity.Relations.CrewVesselListEntityUsingUstSvlId);
					break;
				case "UserDetail":
					toReturn.Add(UserIdExtEntity.Relations.UserDetailEntityUsingUsrId);
					break;
				case "Vessel":
					toReturn.Add(UserIdExtEntity.Relations.VesselEntityUsingVesId);
					break;
				case "VesselUser":
					toReturn.Add(UserIdExtEntity.Relations.VesselUserEntityUsingUsrId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// Checks whether the entity has any of the one-way relations specified defined.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared here, so the answer always comes from the base
			// class.
			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyName specified is "CrewRank", then this entity gets a reference to the related entity in the property "CrewRank".</summary>
		/// <param name="relatedEntity">If the related entity is a 1:1 or m:1 relationship, the object can be set through this method, which will set the reference into the instance property with the name to either the "relatedEntity" or, in case of a 1:1, its PK holding instance</param>
		/// <param name="fieldName">Name of the field which points to the entity to set. The field should have FieldType.ForeignKey</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewVesselList":
					SetupSyncCrewVesselList(relatedEntity);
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

		/// <summary> Unsets the related entity property to the entity specified. If the propertyName specified is "CrewRank", then the reference to the related entity in property "CrewRank" is nulled</summary>
		/// <param name="relatedEntity">If the related entity is a 1:1 or m:1 relationship, the object will be unset through this method, which will null out the reference in the instance property with the name "propertyName"</param>
		/// <param name="fieldName"></param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					// Here the arguments are reversed: the related side started the unlink so it
					// is not signalled again, and the FK field is reset so it no longer names the
					// removed entity.
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewVesselList":
					DesetupSyncCrewVesselList(false, true);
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
		
		/// <summary>Gets a list of all entities this entity depends upon, that is, all entities which have to be saved in this graph first</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no parent that must be saved before it, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend onthis entity, that is, all entities which have to be saved after this entity</summary>
		/// <returns>List with entities which are depending on this entity and are instantiated</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only related entities already loaded are included; an unset navigator adds nothing
			// to the save order.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewVesselList!=null)
			{
				toReturn.Add(_crewVesselList);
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

		/// <summary>Gets a list of all entity collections which store entities which depend on this entity, that is, all entity collections which have to be saved after this entity</summary>
		/// <returns>List with entity collections with entities which depend on this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the related entities to the serialization info, unless the entity is marked for deletion.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related references as null, so the
				// graph is not carried along with a row that is going away.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewVesselList", (!this.MarkedForDeletion?_crewVesselList:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));
			}
			// The base data is written after the related entities, matching the order the
			// deserialization constructor reads them back.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the UserIdExtEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserIdExtRelations().GetAllRelations();
		}
		
		/// <summary>Gets a predicateexpression which prefilters the passed in bucket for usage with prefetch paths.</summary>
		/// <returns>a ready to use predicate expression for the passed in bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
		
			// The filter compares against the current UstManagerRank value; when it is null the
			// predicate matches on null.
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.UstManagerRank));

			return relationPredicateBucket;
		}
		
		/// <summary>Gets a predicateexpression which prefilters the passed in bucket for usage with prefetch paths.</summary>
		/// <returns>a ready to use predicate expression for the passed in bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselList()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
		
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewVesselListFields.SvlId, null, ComparisonOperator.Equal, this.UstSvlId));

			return relationPredicateBucket;
		}
		
		/// <summary>Gets a predicateexpression which prefilters the passed in bucket for usage with prefetch paths.</summary>
		/// <returns>a ready to use predicate expression for the passed in bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
		
			// UserDetail and VesselUser are both filtered by this entity's UsrId, so changing
			// UsrId changes both prefetch results.
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));

			return relationPredicateBucket;
		}
		
		/// <summary>Gets a predicateexpression which prefilters the passed in bucket for usage with prefetch paths.</summary>
		/// <returns>a ready to use predicate expression for the passed in bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
		
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return relationPredicateBucket;
		}
		
		/// <summary>Gets a predicateexpression which prefilters the passed in bucket for usage with prefetch paths.</summary>
		/// <returns>a ready to use predicate expression for the passed in bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
		
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));

			return relationPredicateBucket;
		}
		

		/// <summary>Creates a new IEntityFactory instance which is capable of creating new instances of this entity's type, the UserIdExtEntity.</summary>
		/// <returns>The IEntityFactory instance to use</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserIdExtEntityFactory));
		}


		/// <summary>
		/// Adds the member entity collections to queue, so recursive save routines can reach them
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets the member entity collections from queue, so recursive fetch routines can reach them
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>
		/// Determines whether this entity has populated member entity collections. This method is for internal use only.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>
		/// Creates the member entity collections queue, used by functions which recursively walk the graph tree.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue to put the active member collection reference into</param>
		/// <param name="requiredQueue">The required queue to put the required parameter for the entity collection to active.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewVesselList", _crewVesselList);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselUser", _vesselUser);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> 
		/// Initializes the hashtables for the entity type and entity field custom properties. 
		/// </summary>
		static UserIdExtEntity()
		{
			// The custom property tables are built once per type and shared by every instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Fills the custom properties for this entity type
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table; none are filled here, so lookups find the field
			// name with no properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UstCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UstCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UstCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UstIsManager", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UstIsTempPass", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UstManager", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UstManagerRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UstOtHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UstPassword", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UstSvlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UstUid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UstUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UstUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UstWorkingHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			// The related entity's reverse collection is named UserIdExts; the string must match
			// that navigator for the unlink to reach it.
			this.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticUserIdExtRelations.CrewRankEntityUsingUstManagerRankStatic, true, signalRelatedEntity, "UserIdExts", resetFKFields, new int[] { (int)UserIdExtFieldIndex.UstManagerRank } );
			_crewRank = null;
		}
		
		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Setting the same instance again is ignored, which avoids unlinking and relinking it
			// and the events that would raise.
			if(_crewRank==relatedEntity)
			{
				return;
			}
			// The previous CrewRank is unlinked first, with its FK field reset, so the entity is
			// never linked to two ranks at once.
			DesetupSyncCrewRank(true, true);
			_crewRank = (CrewRankEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticUserIdExtRelations.CrewRankEntityUsingUstManagerRankStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from sync'ed entities. If the forwarded event doesn't originate from a PropertyDescriptor which is specified in this entity, the notification is not handled.</summary>
		/// <param name="sender">Entity which forwarded the event</param>
		/// <param name="e">Arguments of the event</param>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewVesselList</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewVesselList(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", StaticUserIdExtRelations.CrewVesselListEntityUsingUstSvlIdStatic, true, signalRelatedEntity, "UserIdExts", resetFKFields, new int[] { (int)UserIdExtFieldIndex.UstSvlId } );
			_crewVesselList = null;
		}
		
		/// <summary> setups the sync logic for member _crewVesselList</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncCrewVesselList(IEntityCore relatedEntity)
		{
			if(_crewVesselList==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewVesselList(true, true);
			_crewVesselList = (CrewVesselListEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", StaticUserIdExtRelations.CrewVesselListEntityUsingUstSvlIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from sync'ed entities. If the forwarded event doesn't originate from a PropertyDescriptor which is specified in this entity, the notification is not handled.</summary>
		/// <param name="sender">Entity which forwarded the event</param>
		/// <param name="e">Arguments of the event</param>
		private void OnCrewVesselListPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticUserIdExtRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "UserIdExts", resetFKFields, new int[] { (int)UserIdExtFieldIndex.UsrId } );
			_userDetail = null;
		}
		
		/// <summary> setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncUserDetail(true, true);
			_userDetail = (UserDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticUserIdExtRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from sync'ed entities. If the forwarded event doesn't originate from a PropertyDescriptor which is specified in this entity, the notification is not handled.</summary>
		/// <param name="sender">Entity which forwarded the event</param>
		/// <param name="e">Arguments of the event</param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticUserIdExtRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "UserIdExts", resetFKFields, new int[] { (int)UserIdExtFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticUserIdExtRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from sync'ed entities. If the forwarded event doesn't originate from a PropertyDescriptor which is specified in this entity, the notification is not handled.</summary>
		/// <param name="sender">Entity which forwarded the event</param>
		/// <param name="e">Arguments of the event</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselUser</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", StaticUserIdExtRelations.VesselUserEntityUsingUsrIdStatic, true, signalRelatedEntity, "UserIdExts", resetFKFields, new int[] { (int)UserIdExtFieldIndex.UsrId } );
			_vesselUser = null;
		}
		
		/// <summary> setups the sync logic for member _vesselUser</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncVesselUser(IEntityCore relatedEntity)
		{
			if(_vesselUser==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselUser(true, true);
			_vesselUser = (VesselUserEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", StaticUserIdExtRelations.VesselUserEntityUsingUsrIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from sync'ed entities. If the forwarded event doesn't originate from a PropertyDescriptor which is specified in this entity, the notification is not handled.</summary>
		/// <param name="sender">Entity which forwarded the event</param>
		/// <param name="e">Arguments of the event</param>
		private void OnVesselUserPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

	
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserIdExtEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given; otherwise a fresh field set is created, so the
			// entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}
		

		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs after fields and validator are set, so injected members
			// can rely on them.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Gets the relation objects which are specified on the other side of the relation this entity participates in with the name specified</summary>
		/// <returns></returns>
		public static UserIdExtRelations Relations { get { return new UserIdExtRelations(); } }

		/// <summary>Gets the custom hashtable with custom properties specified in the custom template. They can be set on the generated entities and read out on client side.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			// The relation is read from GetRelationsForField, which adds exactly one relation for
			// this name, so index zero is always present.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserIdExtEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewVesselList' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewVesselList
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselListEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselList")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserIdExtEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, 0, null, null, null, null, "CrewVesselList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserIdExtEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserIdExtEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselUser' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselUser
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))), (IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserIdExtEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the custom properties hashtable per entity type. It's meant for custom user code.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return UserIdExtEntity.CustomProperties; } }

		/// <summary>Gets the custom properties hashtables per fieldname, per entity type. It's meant for custom user code.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable per fieldname, per entity type. It's meant for custom user code.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return UserIdExtEntity.FieldsCustomProperties; } }

		/// <summary>The ChsId property of the Entity UserIdExt<br/><br/></summary>
		public virtual System.String ChsId
		{
			get { return (System.String)GetValue((int)UserIdExtFieldIndex.ChsId, true); }
			set	{ SetValue((int)UserIdExtFieldIndex.ChsId, value);  } 
		}
		/// <summary>The Rowguid property of the Entity UserIdExt<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserIdExtFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserIdExtFieldIndex.Rowguid, value);  } 
		}
		/// <summary>The UsrId property of the Entity UserIdExt<br/><br/></summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)UserIdExtFieldIndex.UsrId, true); }
			set	{ SetValue((int)UserIdExtFieldIndex.UsrId, value);  } 
		}
		/// <summary>The UstCancelled property of the Entity UserIdExt<br/><br/></summary>
		public virtual Nullable<System.Boolean> UstCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)UserIdExtFieldIndex.UstCancelled, false); }
			set	{ SetValue((int)UserIdExtFieldIndex.UstCancelled, value);  } 
		}
		/// <summary>The UstCreatedBy property of the Entity UserIdExt<br/><br/></summary>
		public virtual System.String UstCreatedBy
		{
			get { return (System.String)GetValue((int)UserIdExtFieldIndex.UstCreatedBy, true); }
			set	{ SetValue((int)UserIdExtFieldIndex.UstCreatedBy, value);  } 
		}
		/// <summary>The UstCreatedOn property of the Entity UserIdExt<br/><br/></summary>
		public virtual System.DateTime UstCreatedOn
		{
			get { return (System.DateTime)GetValue((int)UserIdExtFieldIndex.UstCreatedOn, true); }
			set	{ SetValue((int)UserIdExtFieldIndex.UstCreatedOn, value);  } 
		}
		/// <summary>The UstId property of the Entity UserIdExt<br/><br/></summary>
		public virtual System.String UstId
		{
			get { return (System.String)GetValue((int)UserIdExtFieldIndex.UstId, true); }
			set	{ SetValue((int)UserIdExtFieldIndex.UstId, value);  } 
		}
		/// <summary>The UstIsManager property of the Entity UserIdExt<br/><br/></summary>
		public virtual Nullable<System.Boolean> UstIsManager
		{
			get { return (Nullable<System.Boolean>)GetValue((int)UserIdExtFieldIndex.UstIsManager, false); }
			set	{ SetValue((int)UserIdExtFieldIndex.UstIsManager, value);  } 
		}
		/// <summary>The UstIsTempPass property of the Entity UserIdExt<br/><br/></summary>
		public virtual Nullable<System.Boolean> UstIsTempPass
		{
			get { return (Nullable<System.Boolean>)GetValue((int)UserIdExtFieldIndex.UstIsTempPass, false); }
			set	{ SetValue((int)UserIdExtFieldIndex.UstIsTempPass, value);  } 
		}
		/// <summary>The UstManager property of the Entity UserIdExt<br/><br/></summary>
		public virtual System.String UstManager
		{
			get { return (System.String)GetValue((int)UserIdExtFieldIndex.UstManager, true); }
			set	{ SetValue((int)UserIdExtFieldIndex.UstManager, value);  } 
		}
		/// <summary>The UstManagerRank property of the Entity UserIdExt<br/><br/></summary>
		public virtual System.String UstManagerRank
		{
			get { return (System.String)GetValue((int)UserIdExtFieldIndex.UstManagerRank, true); }
			set	{ SetValue((int)UserIdExtFieldIndex.UstManagerRank, value);  } 
		}
		/// <summary>The UstOtHours property of the Entity UserIdExt<br/><br/></summary>
		public virtual Nullable<System.Decimal> UstOtHours
		{
			get { return (Nullable<System.Decimal>)GetValue((int)UserIdExtFieldIndex.UstOtHours, false); }
			set	{ SetValue((int)UserIdExtFieldIndex.UstOtHours, value);  } 
		}
		/// <summary>The UstPassword property of the Entity UserIdExt<br/><br/></summary>
		public virtual System.String UstPassword
		{
			get { return (System.String)GetValue((int)UserIdExtFieldIndex.UstPassword, true); }
			set	{ SetValue((int)UserIdExtFieldIndex.UstPassword, value);  } 
		}
		/// <summary>The UstSvlId property of the Entity UserIdExt<br/><br/></summary>
		public virtual System.String UstSvlId
		{
			get { return (System.String)GetValue((int)UserIdExtFieldIndex.UstSvlId, true); }
			set	{ SetValue((int)UserIdExtFieldIndex.UstSvlId, value);  } 
		}
		/// <summary>The UstUid property of the Entity UserIdExt<br/><br/></summary>
		public virtual System.String UstUid
		{
			get { return (System.String)GetValue((int)UserIdExtFieldIndex.UstUid, true); }
			set	{ SetValue((int)UserIdExtFieldIndex.UstUid, value);  } 
		}
		/// <summary>The UstUpdatedBy property of the Entity UserIdExt<br/><br/></summary>
		public virtual System.String UstUpdatedBy
		{
			get { return (System.String)GetValue((int)UserIdExtFieldIndex.UstUpdatedBy, true); }
			set	{ SetValue((int)UserIdExtFieldIndex.UstUpdatedBy, value);  } 
		}
		/// <summary>The UstUpdatedOn property of the Entity UserIdExt<br/><br/></summary>
		public virtual Nullable<System.DateTime> UstUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)UserIdExtFieldIndex.UstUpdatedOn, false); }
			set	{ SetValue((int)UserIdExtFieldIndex.UstUpdatedOn, value);  } 
		}
		/// <summary>The UstWorkingHours property of the Entity UserIdExt<br/><br/></summary>
		public virtual Nullable<System.Decimal> UstWorkingHours
		{
			get { return (Nullable<System.Decimal>)GetValue((int)UserIdExtFieldIndex.UstWorkingHours, false); }
			set	{ SetValue((int)UserIdExtFieldIndex.UstWorkingHours, value);  } 
		}
		/// <summary>The VesId property of the Entity UserIdExt<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)UserIdExtFieldIndex.VesId, true); }
			set	{ SetValue((int)UserIdExtFieldIndex.VesId, value);  } 
		}

		/// <summary>Retrieves the related entity of type 'CrewRankEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'CrewRankEntity' which is related to this entity.</returns>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			// During deserialization the sync setup is called directly because the relation model
			// is not ready; at other times the navigator setter keeps both sides in step.
			set { if(this.IsDeserializing) { SetupSyncCrewRank(value);} else {SetSingleRelatedEntityNavigator(value, "UserIdExts", "CrewRank", _crewRank, true); }}
		}
		
		/// <summary>Retrieves the related entity of type 'CrewVesselListEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'CrewVesselListEntity' which is related to this entity.</returns>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewVesselListEntity CrewVesselList
		{
			get { return _crewVesselList; }
			set { if(this.IsDeserializing) { SetupSyncCrewVesselList(value);} else {SetSingleRelatedEntityNavigator(value, "UserIdExts", "CrewVesselList", _crewVesselList, true); }}
		}
		
		/// <summary>Retrieves the related entity of type 'UserDetailEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'UserDetailEntity' which is related to this entity.</returns>
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set { if(this.IsDeserializing) { SetupSyncUserDetail(value);} else {SetSingleRelatedEntityNavigator(value, "UserIdExts", "UserDetail", _userDetail, true); }}
		}
		
		/// <summary>Retrieves the related entity of type 'VesselEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'VesselEntity' which is related to this entity.</returns>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value);} else {SetSingleRelatedEntityNavigator(value, "UserIdExts", "Vessel", _vessel, true); }}
		}
		
		/// <summary>Retrieves the related entity of type 'VesselUserEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'VesselUserEntity' which is related to this entity.</returns>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
			get { return _vesselUser; }
			set { if(this.IsDeserializing) { SetupSyncVesselUser(value);} else {SetSingleRelatedEntityNavigator(value, "UserIdExts", "VesselUser", _vesselUser, true); }}
		}

		/// <summary>Returns the hierarchy type of the inheritance hierarchy of entities, defined in the database. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the entity type value to instantiate the proper entity when reading from the database, or -1 when there is no entity type value</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserIdExtEntity;} }

		/// <summary>
		/// Called at the end of the constructor of this entity class. Override this method to add your own initialization routines (e.g. setting default values for new entities or creating member collections which have to be available
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			
		}


		#region Custom Code

		#region Validation

		/// <summary>Boolean to determine if the entity is valid or not.</summary>
		private bool _isValid;

		/// <summary>Event triggered when the validation method is executed </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>Gets or sets Boolean to determine if the entity is valid or not.</summary>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually flips, so repeated
				// validation with the same outcome raises no event.
				if (this._isValid != value)
				{
					this._isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Validates the this.</summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Every rule runs even after one fails, so all field errors are reported together
			// rather than only the first.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();
				// A rule passes by returning null or an empty string; any other text becomes that
				// field's error message.
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// Raising the property change for the rule's key lets bound views refresh the
					// field's error display.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity depends on the whole error dictionary, so errors set earlier by
			// SetRelatedEntityFieldError or other code also make the entity invalid, even when
			// every rule passes now.
			this.IsValidEntity = ((this.DataErrorInfoErrorsPerField == null) || (this.DataErrorInfoErrorsPerField.Count == 0));
			return this.IsValidEntity;
		}
		#endregion

		#region AutoAudit
		/// <summary>Sets the fields which hold the audit information</summary>
		private void SetAuditFields()
		{
			// The service locator must have an IContextUserService registered before any save that
			// does not bypass auditing, otherwise this lookup fails and the save is aborted before
			// validation runs.
			IContextUserService ctxSvc = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit columns are found by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, here UstCreatedBy, UstCreatedOn,
			// UstUpdatedBy and UstUpdatedOn.
			foreach (var field in Fields.GetFieldNames())
			{
				//Cater for new records
				if (this.IsNew)
				{

					// Creation stamps are written only while the entity is new, so an update never
					// overwrites who created the row or when.
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id the CreatedBy field keeps whatever value
						// it already held rather than being set to null.
						if (ctxSvc.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = ctxSvc.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, so CreatedOn and UpdatedOn depend on
						// the time zone of the machine that saves.
						Fields[field].CurrentValue = DateTime.Now;
					}

				}


				// Update stamps are written on every audited save, including the first insert, so
				// a new row gets matching created and updated values.
				if (field.EndsWith("UpdatedBy"))
				{
					if(ctxSvc.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = ctxSvc.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass automatic auditing]. The default is false.
		/// </summary>
		/// <value>
		///   <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing {
			get;
			set;
		}
		#endregion

		/// <summary>Called when [before entity save].</summary>
		/// <exception cref="ORMEntityValidationException">An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + result.ToString()</exception>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			
			// Auditing runs before validation, so rules that check the audit fields see the
			// stamped values; setting ByPassAutoAuditing leaves those fields exactly as the caller
			// set them.
			if (!ByPassAutoAuditing)
			{
				//Set Audit Fields before Save
				SetAuditFields();

			}

			//Validate the entity before committing the save
			if (!ValidateThis())
			{
				StringBuilder result = new StringBuilder();
				// The error dictionary can be null when no error was ever recorded, so it is
				// checked before being walked.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						result.Append(Environment.NewLine);
						result.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + result.ToString(), this);
			}

			// entity keys that are of type string must be auto generated.

			if( IsNew )
			{
				// Only a single-column string key is generated; composite or non-string keys are
				// left for the caller or the database to supply.
				if (PrimaryKeyFields.Count == 1)
				{
					if(PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key the caller already assigned, such as one passed to the UstId
						// constructor, is kept as is.
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
							// An IPrimaryKeyGenerator must be registered in the service locator
							// for new entities that reach this point with a null string key.
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// If the generator reports the entity is not a standard identifier,
							// the key stays null and the save goes on without one.
							if(generator.IsEvraToStandardIdentifier(this))
							{
								string key = generator.GeneratePrimaryKey (this);

								PrimaryKeyFields[0].CurrentValue = key;
							}

						}
					}
				}
			}
		}

		/// <summary>Sets the error result for a field and triggers the INotifyDataErrorInfo NotyfyErrorChanged event.</summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Unlike the rule loop, this sets an error without running validation, so
			// IsValidEntity is only updated on the next ValidateThis.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
