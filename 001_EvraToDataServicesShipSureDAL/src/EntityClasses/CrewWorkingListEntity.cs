using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;


using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	#region CrewWorkingListEntity
	/// <summary>
	/// Entity class which represents the entity 'CrewWorkingList'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewWorkingListEntity : CommonEntityBase		
	{
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewServiceDetailEntity _crewServiceDetail;
		private UserDetailEntity _userDetail;



		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructors
		/// <summary> Initializes a new instance of the <see cref="CrewWorkingListEntity"/> class.</summary>
		public CrewWorkingListEntity():base("CrewWorkingListEntity")
		{
			InitClassEmpty(null, null);	
		}

		/// <summary> Initializes a new instance of the <see cref="CrewWorkingListEntity"/> class.</summary>
		/// <param name="fields">Fields object. May not be null.</param>
		public CrewWorkingListEntity(IEntityFields2 fields):base("CrewWorkingListEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewWorkingListEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewWorkingListEntity</param>
		public CrewWorkingListEntity(IValidator validator):base("CrewWorkingListEntity")
		{
			InitClassEmpty(validator, null);				
		}
				
		/// <summary> Initializes a new instance of the <see cref="CrewWorkingListEntity"/> class.</summary>
		/// <param name="wrkId">PK value for CrewWorkingList which data should be fetched into this CrewWorkingList object</param>
		public CrewWorkingListEntity(System.String wrkId):base("CrewWorkingListEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key after initialization only records the value; the constructor does
			// not fetch the row.
			this.WrkId = wrkId;		
		}

		/// <summary> Initializes a new instance of the <see cref="CrewWorkingListEntity"/> class.</summary>
		/// <param name="wrkId">PK value for CrewWorkingList which data should be fetched into this CrewWorkingList object</param>
		/// <param name="validator">The custom validator object for this CrewWorkingListEntity</param>
		public CrewWorkingListEntity(System.String wrkId, IValidator validator):base("CrewWorkingListEntity")
		{
			InitClassEmpty(validator, null);
            this.WrkId = wrkId;
		}
		
		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewWorkingListEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related entities are not read here. This mirrors
			// GetObjectData, which skips writing them in that mode, so both sides must keep the
			// same mode check.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
			if(_crewPersonalDetail!=null)
			{
				// The base save handler is subscribed again on each restored related entity, so
				// this entity still reacts when that related entity is saved.
				_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
			if(_crewServiceDetail!=null)
			{
				_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
			if(_userDetail!=null)
			{
				_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			// The fixup runs only after all three related members have been restored, so it sees
			// the full object graph.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
		#endregion


		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A foreign key field was changed directly, so the related object no longer matches
			// it. The object is detached with signalling but without resetting the FK fields,
			// because that would wipe the value that was just set.
			switch((CrewWorkingListFieldIndex)fieldIndex)
			{
				case CrewWorkingListFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewWorkingListFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				case CrewWorkingListFieldIndex.UsrId:
					DesetupSyncUserDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set the related entity property to.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection instance with the relations the field specified has.</returns>
		/// <remarks>If the field has no relations, it will return an empty RelationCollection.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewWorkingListEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the name fieldName.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection instance with the relations the field specified has.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is returned on every call, so callers may change it. An unknown
			// name gives an empty collection rather than an error.
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(CrewWorkingListEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(CrewWorkingListEntity.Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "UserDetail":
					toReturn.Add(CrewWorkingListEntity.Relations.UserDetailEntityUsingUsrId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the one way relations of this entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// No case sets the counter, so it is always 0 and the decision always falls to the
			// base.
			return (numberOfOneWayRelations == 1) ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the mappings are setup with foreign key constraints, this method will synchronize the foreign key fields with the pk fields of the related entity.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true the m:1 opposite relatedEntity (if available) will be signaled as well.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					// On an unset coming from the other side, the FK field is reset and the other
					// side is not signalled again; signalling it would loop back into this call.
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the related entities which depend on this entity. To be used only for 'visiting' deletes and saves</summary>
		/// <returns>the related entities which depend on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so recursive saves and deletes have no children to
			// visit from here.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the related entities this entity depends on. To be used only for 'visiting' deletes and saves</summary>
		/// <returns>the related entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the entities this one depends on, so they are saved before it. Null
			// references are skipped, and the list order is personal detail, service detail, then
			// user.
			List<IEntity2> toReturn = new List<IEntity2>();
            if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}

			return toReturn;
		}



		/// <summary>Returns all related member entity collections.</summary>
		/// <returns>member of all related member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the related entities and the fields data of this entity to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so a
				// deserialized copy holds null for all three.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrewWorkingListEntity.</summary>
		/// <returns>A list of all relations of the CrewWorkingListEntity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewWorkingListRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPersonalDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the CrwId value at call time. Changing CrwId afterwards does not
			// update a bucket that has already been built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewServiceDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewWorkingListEntityFactory));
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
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Unset relations are still added with a null value, so every name is always present
			// as a key.
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("UserDetail", _userDetail);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static CrewWorkingListEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both dictionaries are built once per type in the static constructor and shared by
			// all instances. The per-field dictionaries start empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WktId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrkUpdatedOn", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewWorkingListRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewWorkingLists", resetFKFields, new int[] { (int)CrewWorkingListFieldIndex.CrwId } );
			// The member is cleared only after the base has used it to unsubscribe and unlink.
			_crewPersonalDetail = null;
		}

		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old entity is detached
			// and its FK reset before the new one is attached, so the FK never holds the old key
			// while pointing at the new object.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewWorkingListRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity CrewPersonalDetail.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticCrewWorkingListRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewWorkingLists", resetFKFields, new int[] { (int)CrewWorkingListFieldIndex.SetId } );
			_crewServiceDetail = null;
		}

		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{		
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticCrewWorkingListRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity CrewServiceDetail.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnCrewServiceDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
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
			base.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticCrewWorkingListRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "CrewWorkingLists", resetFKFields, new int[] { (int)CrewWorkingListFieldIndex.UsrId } );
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
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticCrewWorkingListRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity UserDetail.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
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
		/// <param name="validator">The validator object for this CrewWorkingListEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means fresh empty fields are created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewWorkingListRelations Relations
		{
			// A new relations object is built on each access, so holding on to one instance does
			// not share state with other callers.
			get	{ return new CrewWorkingListRelations(); }
		}

		/// <summary> Returns a collection containing the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Gets a PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for this
				// name. If the name or its case changes, the collection is empty and indexing
				// throws.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewWorkingListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}
		
		/// <summary> Gets a PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceDetail'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewWorkingListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}
		
		/// <summary> Gets a PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail'.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewWorkingListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewWorkingListEntity.CustomProperties;}
		}
		
		/// <summary> Gets all field and their custom properties, for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the entity type for the fields. The outer Dictionary has as key the fieldname, the value is dictionary with a key the name of the property, with as value the value.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewWorkingListEntity.FieldsCustomProperties; }
		}

		/// <summary> The CrwId property of the Entity CrewWorkingList<br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewWorkingListFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewWorkingListFieldIndex.CrwId, value); }
		}

		/// <summary> The LnpId property of the Entity CrewWorkingList<br/><br/></summary>
		public virtual System.String LnpId
		{
			get { return (System.String)GetValue((int)CrewWorkingListFieldIndex.LnpId, true); }
			set	{ SetValue((int)CrewWorkingListFieldIndex.LnpId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewWorkingList<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewWorkingListFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewWorkingListFieldIndex.Rowguid, value); }
		}

		/// <summary> The SetId property of the Entity CrewWorkingList<br/><br/></summary>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewWorkingListFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewWorkingListFieldIndex.SetId, value); }
		}

		/// <summary> The UsrId property of the Entity CrewWorkingList<br/><br/></summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)CrewWorkingListFieldIndex.UsrId, true); }
			set	{ SetValue((int)CrewWorkingListFieldIndex.UsrId, value); }
		}

		/// <summary> The WktId property of the Entity CrewWorkingList<br/><br/></summary>
		public virtual System.String WktId
		{
			get { return (System.String)GetValue((int)CrewWorkingListFieldIndex.WktId, true); }
			set	{ SetValue((int)CrewWorkingListFieldIndex.WktId, value); }
		}

		/// <summary> The WrkId property of the Entity CrewWorkingList<br/><br/></summary>
		public virtual System.String WrkId
		{
			get { return (System.String)GetValue((int)CrewWorkingListFieldIndex.WrkId, true); }
			set	{ SetValue((int)CrewWorkingListFieldIndex.WrkId, value); }
		}

		/// <summary> The WrkUpdatedOn property of the Entity CrewWorkingList<br/><br/></summary>
		public virtual System.DateTime WrkUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewWorkingListFieldIndex.WrkUpdatedOn, true); }
			set	{ SetValue((int)CrewWorkingListFieldIndex.WrkUpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				// During deserialization the navigator logic is bypassed and only the sync is
				// wired, so the restored FK values are not overwritten or re-signalled to the
				// other side.
				if(IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps the other side's
					// "CrewWorkingLists" collection in step with this reference.
					SetSingleRelatedEntityNavigator(value, "CrewWorkingLists", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewWorkingLists", "CrewServiceDetail", _crewServiceDetail, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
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
					SetSingleRelatedEntityNavigator(value, "CrewWorkingLists", "UserDetail", _userDetail, true); 
				}
			}
		}


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the integer value of the enum value of this entity. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewWorkingListEntity; } 
		}
		
		/// <summary>Fires the Initialized event.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#region Custom ValidationChanged Event
		#pragma warning disable 67
		/// <summary>Event which will be raised whenever the validation of this entity/data collection changed.</summary>
		public event EventHandler ValidationChanged;
		#pragma warning restore 67

		#region Custom IsValid Props
		/// <summary>
		/// This flag holds the last result of ValidateThis; it is not recomputed when fields
		/// change.
		/// </summary>
		private bool _isValid;
		/// <summary> Check if the {Entity} is valid</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips, so repeated
				// validations with the same outcome raise no events.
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
		#endregion Custom IsValid Props

		/// <summary> Runs the validation rules and sets the field errors they report</summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text for the field named by its key. A null or empty text
			// means the field passed, but it does not remove an error that was set earlier.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is judged from every field error currently held, not only from the errors
			// added in this call. A null or empty error set counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		/// <summary>
		/// Rules are keyed by field name, so a field can have at most one rule; adding a second
		/// rule under the same key throws.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Set Audit Fields </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every audited save, even when no field has an audit
			// suffix. ServiceLocator.Current must therefore be configured before the first save.
			var currentContextUser = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are found by name suffix across all fields. Renaming a field so it ends
			// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn makes it an audit field. Each field
			// gets its own DateTime.Now call, so two stamped fields in one save can differ by a
			// few ticks.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Creation fields are written only while the entity is new. Once it has been
				// saved, its CreatedBy and CreatedOn values are never overwritten here.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already had instead of being cleared.
						if (currentContextUser.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = currentContextUser.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (currentContextUser.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = currentContextUser.GetCurrentUser().UserId;
					}
				}

				// This check matches any field whose name ends in "UpdatedOn", not one exact name.
				// Of the names registered in SetupCustomPropertyHashtables, only WrkUpdatedOn
				// matches, so it is stamped with local time on every save that does not bypass
				// auditing.
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary> Used to Bypass Auditing </summary>
		public bool ByPassAutoAuditing { get; set; }

        /// <summary>Called when [before entity save]. </summary>
        protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// The order matters here: audit fields are stamped before validation, so rules see the
			// final audit values. Validation runs before key generation, so an invalid entity
			// throws without ever requesting a key.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation throws instead of returning, so the save stops before the insert
			// or update is issued and no primary key is generated.
			if (!ValidateThis())
			{
				// if validation failed the entity cannot be saved
				var sb = new StringBuilder();
				// Each held error message goes on its own line after the fixed message. For
				// example, two field errors "A" and "B" give the fixed text, a new line, then
				// "\nA\nB".
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException(
						"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			// For new data, a missing string primary key is generated
			if (IsNew)
			{
				// only a single primary key field is handled
				if (PrimaryKeyFields.Count == 1)
				{
					// get the primary key and determine if is string
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// only generate new ID if not already there
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// A key is generated only when the entity is new, has exactly one
							// string primary key field, that field is still null, and the
							// generator accepts this entity. In every other case the key is left
							// as it is; a new entity whose key stays null goes on to the save with
							// that null.
							var pkeyGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// When the generator rejects this entity, the primary key stays null
							// and no error is raised here.
							if (pkeyGen.IsEvraToStandardIdentifier(this))
							{
								var newid = pkeyGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newid;
							}
						}
					}

					
				}
			}
		}

		/// <summary> Sets the validation error on related entity field. Fires the property changed notification also.</summary>
		/// <param name="fieldname">Fields to add the validation error</param>
		/// <param name="result">Result containing the error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Unlike ValidateThis, this sets the error without running any rule. It still raises
			// PropertyChanged so bound views show the error at once.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


        /// <summary>
        /// Member names class
        /// </summary>
        public static class MemberNames
        {
			///<summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			///<summary>Member name CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			///<summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
        }
    }
	#endregion
}
