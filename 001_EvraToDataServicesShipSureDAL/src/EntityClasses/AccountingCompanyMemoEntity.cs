using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'AccountingCompanyMemo'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class AccountingCompanyMemoEntity : CommonEntityBase
	{
		private MemoNoteTypeEntity _memoNoteType;
		private RoleEntity _role;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static AccountingCompanyMemoEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public AccountingCompanyMemoEntity():base("AccountingCompanyMemoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AccountingCompanyMemoEntity(IEntityFields2 fields):base("AccountingCompanyMemoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this AccountingCompanyMemoEntity</param>
		public AccountingCompanyMemoEntity(IValidator validator):base("AccountingCompanyMemoEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="acmId">PK value for AccountingCompanyMemo which data should be fetched into this AccountingCompanyMemo object</param>
		public AccountingCompanyMemoEntity(System.String acmId):base("AccountingCompanyMemoEntity")
		{
			InitClassEmpty(null, null);
			this.AcmId = acmId;
		}

		/// <summary> CTor</summary>
		/// <param name="acmId">PK value for AccountingCompanyMemo which data should be fetched into this AccountingCompanyMemo object</param>
		/// <param name="validator">The custom validator object for this AccountingCompanyMemoEntity</param>
		public AccountingCompanyMemoEntity(System.String acmId, IValidator validator):base("AccountingCompanyMemoEntity")
		{
			InitClassEmpty(validator, null);
			this.AcmId = acmId;
		}

		/// <summary> Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)] // hide from intellisense
		protected AccountingCompanyMemoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers run on this path too, but the rules dictionary is created again
			// here so it is never null after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are written and read only when the serializer is not set to Fast.
			// This check must match the one in GetObjectData, or the stream will not line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_memoNoteType = (MemoNoteTypeEntity)info.GetValue("_memoNoteType", typeof(MemoNoteTypeEntity));
				if(_memoNoteType!=null)
				{
					// The AfterSave handlers are attached again because event subscriptions do not
					// survive serialization.
					_memoNoteType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must run after both related entities are restored, so the fixup sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching cached related entity, so the
			// navigator never points at a row the key no longer names. The key value is not reset.
			switch((AccountingCompanyMemoFieldIndex)fieldIndex)
			{
				case AccountingCompanyMemoFieldIndex.MntId:
					DesetupSyncMemoNoteType(true, false);
					break;
				case AccountingCompanyMemoFieldIndex.RoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		


		/// <summary>Method which allows for setting of related entity properties which are called Related Entities or Related Collections, available in the datamodel</summary>
		/// <param name="propertyName">Name of the property to set up the related entity for.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "MemoNoteType":
					this.MemoNoteType = (MemoNoteTypeEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
			default:
				this.OnSetRelatedEntityProperty(propertyName, entity);
				break;
			}
		}
		
		/// <summary>Gets the relations for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation to retrieve</param>
		/// <returns>RelationCollection with found relations, if any were found.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return AccountingCompanyMemoEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relation for the field and entity type specified. Internal optimized version.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation to return</param>
		/// <returns>Relation object</returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "MemoNoteType":
					toReturn.Add(AccountingCompanyMemoEntity.Relations.MemoNoteTypeEntityUsingMntId);
					break;
				case "Role":
					toReturn.Add(AccountingCompanyMemoEntity.Relations.RoleEntityUsingRoleIdentifier);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks the one way relations also, recursively</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if one can be met for the passed parameter, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundResults=0;
			switch(propertyName)
			{
				case null:
					// With no one-way relations, the count is always zero, so the null case always
					// falls through to the base check.
					return (numberOfFoundResults > 0) ? true : base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which RelatedEntity sets</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MemoNoteType":
					SetupSyncMemoNoteType(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity which should be removed as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which RelatedEntity sets</param>
		/// <param name="signalRelatedEntityManyToOne">flag which triggers a call to the other side in a 1:1 relation, already executed. When true, it will call the method which will remove the current entity from that related entity's collection, if any</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MemoNoteType":
					// When unsetting, the foreign key field is reset as well. When the key itself
					// changed, it is kept.
					DesetupSyncMemoNoteType(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines which entities (collections or elements) should be deleted before this entity. Only useful for entities which are in an hierarchy.</summary>
		/// <returns>List of entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <remarks>Only useful for entities which are in an hierarchy, default: empty list. Don't call this method, it's used by the just before save logic</remarks>
		/// <returns>List with entities which have to be saved after this entity. These entities depend on this entity.
		/// Be aware that an entity can be returned twice or more. </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both parent entities are listed here. A memo is always listed as dependent on its
			// memo type and role, so the memo is saved after them.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_memoNoteType!=null)
			{
				toReturn.Add(_memoNoteType);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			return toReturn;
		}

		/// <summary> Returns the list of collections which are nested in this entity. 
		/// They can be entities, but also collections with entities.</summary>
		/// <returns>List with member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Adds the related entities of this entity to the serialization info</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)] // hide from intellisense
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A memo marked for deletion writes null for its related entities, so they are not
				// sent along with a record that is being deleted.
				info.AddValue("_memoNoteType", (!this.MarkedForDeletion?_memoNoteType:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
			}
			// The related entities are added before the base data. The deserializing constructor
			// restores them first, to match.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, whether or not they're directly or indirectly related to the entity.</summary>
		/// <returns>List with found relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new AccountingCompanyMemoRelations().GetAllRelations();
		}


		/// <summary> Gets the related entity info, specifying a proper bucket object. The resulting relationship info can be used in the call to GetRelatedEntity() </summary>
		/// <returns>A bucket object containing the predicate for the related entity and the proper relationship info to walk the relation from this entity to the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMemoNoteType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds the filter from the current MntId value, so it reads only the foreign key and
			// ignores any cached MemoNoteType.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MemoNoteTypeFields.MntId, null, ComparisonOperator.Equal, this.MntId));
			return bucket;
		}
		
		/// <summary> Gets the related entity info, specifying a proper bucket object. The resulting relationship info can be used in the call to GetRelatedEntity() </summary>
		/// <returns>A bucket object containing the predicate for the related entity and the proper relationship info to walk the relation from this entity to the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current RoleIdentifier value in the same way.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}
		

		/// <summary> Creates the entity factory for this type</summary>
		/// <returns>An IEntityFactory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AccountingCompanyMemoEntityFactory));
		}
		

		/// <summary> Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}				
		
		/// <summary> Gets from member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Determines whether this entity has instantiated any type-listed member collection. </summary>
		/// <returns>true if recursive search should proceed through member collections, otherwise false.</returns>
		/// <remarks>No hierarchy relations defined</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool isAnyCollectionPopulated = false;
			return isAnyCollectionPopulated || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member collections used by this entity.</summary>
		/// <param name="collectionsQueue">The queue containing the instantiated collections.</param>
		/// <param name="requiredQueue">The queue containing the flags determining which collections are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Gets related data object from fields</summary>
		/// <returns>Dictionary with key value pair for relation identifier and entity contained in update object</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var rels = new Dictionary<string,object>();
			rels.Add("MemoNoteType", _memoNoteType);
			rels.Add("Role", _role);
			
			return rels;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcmDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcmFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcmMessage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcmReplied", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcmTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcmTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _memoNoteType</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity(this, null) method on the entity which is related to this entity.</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMemoNoteType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_memoNoteType, new PropertyChangedEventHandler(OnMemoNoteTypePropertyChanged), "MemoNoteType", StaticAccountingCompanyMemoRelations.MemoNoteTypeEntityUsingMntIdStatic, true, signalRelatedEntity, "AccountingCompanyMemo", resetFKFields, new int[] { (int)AccountingCompanyMemoFieldIndex.MntId } );		
			_memoNoteType = null;
		}
		
		/// <summary> setups the sync logic for member _memoNoteType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMemoNoteType(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, which avoids unsubscribing and
			// resubscribing the same handlers.
			if(_memoNoteType==relatedEntity)
			{
				return;
			}		
			// The old related entity is unhooked and its foreign key reset before the new one is
			// stored, so events from the old entity stop reaching this one.
			DesetupSyncMemoNoteType(true, true);
			_memoNoteType = (MemoNoteTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _memoNoteType, new PropertyChangedEventHandler( OnMemoNoteTypePropertyChanged ), "MemoNoteType", StaticAccountingCompanyMemoRelations.MemoNoteTypeEntityUsingMntIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for property changed events on member _memoNoteType</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnMemoNoteTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity(this, null) method on the entity which is related to this entity.</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			// The back-reference name here is plural, while the MemoNoteType side uses the
			// singular name. Each must match the property name on the related type.
			base.PerformDesetupSyncRelatedEntity(_role, new PropertyChangedEventHandler(OnRolePropertyChanged), "Role", StaticAccountingCompanyMemoRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "AccountingCompanyMemos", resetFKFields, new int[] { (int)AccountingCompanyMemoFieldIndex.RoleIdentifier } );		
			_role = null;
		}
		
		/// <summary> setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, the same as for MemoNoteType.
			if(_role==relatedEntity)
			{
				return;
			}		
			DesetupSyncRole(true, true);
			_role = (RoleEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticAccountingCompanyMemoRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for property changed events on member _role</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnRolePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
				
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validatorToUse">Validator to use.</param>
		/// <param name="fields">Fields object to set in the entity. If null, the fields will be created using CreateFields</param>
		private void InitClassEmpty(IValidator validatorToUse, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in, they are used as given. Otherwise a fresh set is built,
			// which makes this a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validatorToUse;
			// The fields and validator must be set before members are initialized, because
			// dependency injection and the init hooks may read them.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static AccountingCompanyMemoRelations Relations
		{
			// Each call returns a new relations object, so callers may change what they get
			// without affecting others.
			get	{ return new AccountingCompanyMemoRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}


		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MemoNoteType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathMemoNoteType
		{
			get
			{
				// Index 0 is safe because GetRelationsForField always returns exactly one relation
				// for "MemoNoteType".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MemoNoteTypeEntityFactory))), (IEntityRelation)GetRelationsForField("MemoNoteType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingCompanyMemoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MemoNoteTypeEntity, 0, null, null, null, null, "MemoNoteType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Role' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get
			{
				// Index 0 is safe for the same reason, for "Role".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingCompanyMemoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> CustomProperties of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return AccountingCompanyMemoEntity.CustomProperties; } }

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return AccountingCompanyMemoEntity.FieldsCustomProperties; } }

		/// <summary> The AcmDate property of the Entity AccountingCompanyMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyMemo"."ACMDate".<br/>Property characteristics:<br/>- Type: DateTime</remarks>
		public virtual DateTime AcmDate
		{
			get { return (DateTime)GetValue((int)AccountingCompanyMemoFieldIndex.AcmDate, true); }
			set	{ SetValue((int)AccountingCompanyMemoFieldIndex.AcmDate, value); }
		}
		/// <summary> The AcmFrom property of the Entity AccountingCompanyMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyMemo"."ACMFrom".<br/>Property characteristics:<br/>- Type: String</remarks>
		public virtual System.String AcmFrom
		{
			get { return (System.String)GetValue((int)AccountingCompanyMemoFieldIndex.AcmFrom, true); }
			set	{ SetValue((int)AccountingCompanyMemoFieldIndex.AcmFrom, value); }
		}
		/// <summary> The AcmId property of the Entity AccountingCompanyMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyMemo"."ACMId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>Property characteristics:<br/>- Type: String</remarks>
		public virtual System.String AcmId
		{
			// AcmId holds at most 20 characters and cannot be null in the table. When left null on
			// a new entity, it may be filled in before save.
			get { return (System.String)GetValue((int)AccountingCompanyMemoFieldIndex.AcmId, true); }
			set	{ SetValue((int)AccountingCompanyMemoFieldIndex.AcmId, value); }
		}
		/// <summary> The AcmMessage property of the Entity AccountingCompanyMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyMemo"."ACMMessage".<br/>Property characteristics:<br/>- Type: String</remarks>
		public virtual System.String AcmMessage
		{
			get { return (System.String)GetValue((int)AccountingCompanyMemoFieldIndex.AcmMessage, true); }
			set	{ SetValue((int)AccountingCompanyMemoFieldIndex.AcmMessage, value); }
		}
		/// <summary> The AcmReplied property of the Entity AccountingCompanyMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyMemo"."ACMReplied".<br/>Property characteristics:<br/>- Type: Int32, nullable</remarks>
		public virtual Nullable<System.Int32> AcmReplied
		{
			// This getter passes false where the other fields pass true, so a null AcmReplied
			// comes back as null instead of a default value.
			get { return (Nullable<System.Int32>)GetValue((int)AccountingCompanyMemoFieldIndex.AcmReplied, false); }
			set	{ SetValue((int)AccountingCompanyMemoFieldIndex.AcmReplied, value); }
		}
		/// <summary> The AcmTitle property of the Entity AccountingCompanyMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyMemo"."ACMTitle".<br/>Property characteristics:<br/>- Type: String</remarks>
		public virtual System.String AcmTitle
		{
			get { return (System.String)GetValue((int)AccountingCompanyMemoFieldIndex.AcmTitle, true); }
			set	{ SetValue((int)AccountingCompanyMemoFieldIndex.AcmTitle, value); }
		}
		/// <summary> The AcmTo property of the Entity AccountingCompanyMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyMemo"."ACMTo".<br/>Property characteristics:<br/>- Type: String</remarks>
		public virtual System.String AcmTo
		{
			get { return (System.String)GetValue((int)AccountingCompanyMemoFieldIndex.AcmTo, true); }
			set	{ SetValue((int)AccountingCompanyMemoFieldIndex.AcmTo, value); }
		}
		/// <summary> The AcmUpdatedBy property of the Entity AccountingCompanyMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyMemo"."ACMUpdatedBy".<br/>Property characteristics:<br/>- Type: String</remarks>
		public virtual System.String AcmUpdatedBy
		{
			get { return (System.String)GetValue((int)AccountingCompanyMemoFieldIndex.AcmUpdatedBy, true); }
			set	{ SetValue((int)AccountingCompanyMemoFieldIndex.AcmUpdatedBy, value); }
		}
		/// <summary> The AcmUpdatedOn property of the Entity AccountingCompanyMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyMemo"."ACMUpdatedOn".<br/>Property characteristics:<br/>- Type: DateTime</remarks>
		public virtual DateTime AcmUpdatedOn
		{
			get { return (DateTime)GetValue((int)AccountingCompanyMemoFieldIndex.AcmUpdatedOn, true); }
			set	{ SetValue((int)AccountingCompanyMemoFieldIndex.AcmUpdatedOn, value); }
		}
		/// <summary> The CoyId property of the Entity AccountingCompanyMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyMemo"."COYID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property characteristics:<br/>- Type: String</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)AccountingCompanyMemoFieldIndex.CoyId, true); }
			set	{ SetValue((int)AccountingCompanyMemoFieldIndex.CoyId, value); }
		}
		/// <summary> The MntId property of the Entity AccountingCompanyMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyMemo"."MNTID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 2.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property characteristics:<br/>- Type: String</remarks>
		public virtual System.String MntId
		{
			// MntId is a fixed two-character code and the foreign key to MemoNoteType.
			get { return (System.String)GetValue((int)AccountingCompanyMemoFieldIndex.MntId, true); }
			set	{ SetValue((int)AccountingCompanyMemoFieldIndex.MntId, value); }
		}
		/// <summary> The RoleIdentifier property of the Entity AccountingCompanyMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyMemo"."RoleIdentifier".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property characteristics:<br/>- Type: String</remarks>
		public virtual System.String RoleIdentifier
		{
			// RoleIdentifier is a fixed five-character code and the foreign key to Role.
			get { return (System.String)GetValue((int)AccountingCompanyMemoFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)AccountingCompanyMemoFieldIndex.RoleIdentifier, value); }
		}
		/// <summary> The Rowguid property of the Entity AccountingCompanyMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyMemo"."Rowguid".<br/>Property characteristics:<br/>- Type: Guid</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)AccountingCompanyMemoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)AccountingCompanyMemoFieldIndex.Rowguid, value); }
		}
		/// <summary> Gets / sets related entity of type 'MemoNoteTypeEntity' which has a 1:n relation to this entity.</summary>
		/// <remarks>Gets or sets a single related AccountingCompanyMemoEntity from an 1:n relationship (many to one)</remarks>
		[Browsable(false)]
		public virtual MemoNoteTypeEntity MemoNoteType
		{
			get { return _memoNoteType; }
			set	
			{
				// While deserializing, the link is set up directly without notifying the other
				// side, because that side is still being rebuilt.
				if(this.IsDeserializing) 
				{
					SetupSyncMemoNoteType(value);
				}
				else
				{
					// Outside deserialization, the change goes through the navigator so both sides
					// of the relation stay in step.
					SetSingleRelatedEntityNavigator(value, "AccountingCompanyMemo", "MemoNoteType", _memoNoteType, true); 
				}
			} 
		}
		/// <summary> Gets / sets related entity of type 'RoleEntity' which has a 1:n relation to this entity.</summary>
		/// <remarks>Gets or sets a single related AccountingCompanyMemoEntity from an 1:n relationship (many to one)</remarks>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			set	
			{
				if(this.IsDeserializing) 
				{
					SetupSyncRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "AccountingCompanyMemos", "Role", _role, true); 
				}
			} 
		}
	
		/// <summary>Gets a value indicating whether entity is part of a hierarchy. Returns always true if an abstract entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary>Gets a value indicating whether this entity is a subType of any entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingCompanyMemoEntity; } }


		/// <summary> Initializes any collections in this instance which have not been fetched. Is called from InitClassEmpty</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		/// <summary>
		/// Triggered when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;
		#region IsValidMethod

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get { return _isValid; }

			set
			{
				// The event fires only on a real change of state, not on every validation run.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}


		/// <summary>
		/// Gets the valid.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach (var validation in _validationRules)
			{
				var result = validation.Value();
				if (string.IsNullOrEmpty(result))
					continue;
				SetEntityFieldError(validation.Key, result, false);
				// Raises a change notice for the field so bound views pick up the new error.
				OnPropertyChanged(validation.Key);
			}

			// The entity counts as valid only when no field errors are recorded. A null error map
			// counts as no errors.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


		#endregion

		/// <summary>
		/// Stamps audit fields by name suffix rather than by property, so one body serves any
		/// entity. Here only AcmUpdatedBy and AcmUpdatedOn match; no field ends in CreatedBy or
		/// CreatedOn, so the new-entity branch changes nothing.
		/// </summary>
		private void SetAuditFields()
		{
			var _contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (IsNew)  //Only handle createdon/by for new entity
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the CreatedBy field untouched instead of
						// overwriting it with null.
						if (_contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				//always do an update for upatedby/on
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// The current user is looked up again for each matching field. When the user
					// id is null, the old UpdatedBy value stays in place.
					if (_contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					// Uses local time, not UTC, so the stored stamp follows the server's clock and
					// time zone.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, the save skips the audit stamps, so AcmUpdatedBy and AcmUpdatedOn keep
		/// whatever the caller set. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// to do some implementaiotns before save.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
				SetAuditFields();

			// validation
			if (!ValidateThis())
			{
				var errorFields = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						errorFields.Append(Environment.NewLine);
						errorFields.Append(kvp.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorFields.ToString(), this);
			}

			// The key is generated only for new entities, so an existing AcmId is never replaced
			// when a fetched record is saved again.
			if (IsNew)
			{
				#region Apply EvraTo format Primary key

				// The key is generated only when there is exactly one primary key field, it is a
				// string, and it is still null. A key the caller set, including an empty string,
				// is kept as it is.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The key generator first decides whether this entity uses the
							// standard key format. When it does not, the key stays null and the
							// save goes on without one.
							if (pkGenService.IsEvraToStandardIdentifier(this))
							{
								var value = pkGenService.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}

				#endregion

			}
		}

		/// <summary>
		/// Sets the entity field error.
		/// </summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets outside code, such as a related entity's checks, record an error on this
			// entity. It counts toward ValidateThis the same way a rule does.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		/// <summary>
		/// Member names of Entity properties
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name MemoNoteType</summary>
			public static readonly string MemoNoteType = "MemoNoteType";
			/// <summary>Member name Role</summary>
			public static readonly string Role = "Role";
		}
	}
}
