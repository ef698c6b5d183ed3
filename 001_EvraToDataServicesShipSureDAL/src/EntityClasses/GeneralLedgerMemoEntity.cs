using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'GeneralLedgerMemo'.<br/><br/></summary>
	[Serializable]
	public class GeneralLedgerMemoEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private MemoNoteTypeEntity _memoNoteType;
		private RoleEntity _role;
		private UserDetailEntity _userDetailReceiver, _userDetailSender;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name MemoNoteType</summary>
			public static readonly string MemoNoteType = "MemoNoteType";
			/// <summary>Member name Role</summary>
			public static readonly string Role = "Role";
			/// <summary>Member name UserDetailReceiver</summary>
			public static readonly string UserDetailReceiver = "UserDetailReceiver";
			/// <summary>Member name UserDetailSender</summary>
			public static readonly string UserDetailSender = "UserDetailSender";
		}

		/// <summary>Statics initializer. This will be called by the .NET framework when an object of this type is used.</summary>
		static GeneralLedgerMemoEntity()
		{
			// This runs once per AppDomain, before the first use of the type, so the custom
			// property dictionaries are shared by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// This starts empty and nothing shown adds rules, so unless rules are added elsewhere
		/// ValidateThis only reflects errors that were set directly.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Creates a new GeneralLedgerMemoEntity object.</summary>
		/// <remarks>Uses the default validator which is the DataAnnotations validator.</remarks>
		public GeneralLedgerMemoEntity()
			: base("GeneralLedgerMemoEntity")
		{
			// The parameterless constructor runs the same initialization as the others, so every
			// instance gets fields, a validator slot and dependency injection.
			InitClassEmpty(null, null);
		}

		/// <summary>Creates a new GeneralLedgerMemoEntity object using the passed in IEntityFields object</summary>
		/// <param name="fields">IEntityFields2 object with the fields for this entity set.</param>
		/// <remarks>Uses the default validator which is the DataAnnotations validator.</remarks>
		/// <exception cref="ArgumentException">Thrown when fields object is not the expected subtype.</exception>
		public GeneralLedgerMemoEntity(IEntityFields2 fields)
			: base("GeneralLedgerMemoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Creates a new GeneralLedgerMemoEntity object using the Validator object specified</summary>
		/// <param name="validator">Validator</param>
		public GeneralLedgerMemoEntity(IValidator validator)
			: base("GeneralLedgerMemoEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Creates a new GeneralLedgerMemoEntity object using the passed in primary key values, which will be used to fetch the matching entity from the persistent storage.</summary>
		/// <param name="glmId">PK value for GeneralLedgerMemo which data should be fetched into this GeneralLedgerMemo object</param>
		/// <remarks>Uses the default validator which is the DataAnnotations validator.</remarks>
		public GeneralLedgerMemoEntity(System.String glmId)
			: base("GeneralLedgerMemoEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which record to fetch; this constructor does no database
			// access itself.
			GlmId = glmId;
		}


		/// <summary>Creates a new GeneralLedgerMemoEntity object using the passed in primary key values, which will be used to fetch the matching entity from the persistent storage.</summary>
		/// <param name="glmId">PK value for GeneralLedgerMemo which data should be fetched into this GeneralLedgerMemo object</param>
		/// <param name="validator">The custom validator object for this GeneralLedgerMemoEntity</param>
		public GeneralLedgerMemoEntity(System.String glmId, IValidator validator)
			: base("GeneralLedgerMemoEntity")
		{
			InitClassEmpty(validator, null);
			GlmId = glmId;
		}

		/// <summary>Constructor which is used for data binding</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		/// <remarks>Used for deserialization of the object, during remoting.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GeneralLedgerMemoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on the deserialization path, so the rule
			// dictionary is created here. Without it ValidateThis would fail on a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related entities were never written by GetObjectData, so
			// they must not be read back here. Both sides have to use the same optimization
			// setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_memoNoteType = (MemoNoteTypeEntity)info.GetValue("_memoNoteType", typeof(MemoNoteTypeEntity));
				if(_memoNoteType!=null)
				{
					// The AfterSave subscription is restored by hand because GetObjectData writes
					// the entities without their event handlers.
					_memoNoteType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetailReceiver = (UserDetailEntity)info.GetValue("_userDetailReceiver", typeof(UserDetailEntity));
				if(_userDetailReceiver!=null)
				{
					_userDetailReceiver.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetailSender = (UserDetailEntity)info.GetValue("_userDetailSender", typeof(UserDetailEntity));
				if(_userDetailSender!=null)
				{
					_userDetailSender.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This must run after the related entities have been restored, so the base class
				// can finish rebuilding fields and synchronization over the full graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key field drops the matching navigator so it cannot point at a
			// different row than the key. The key value itself is kept (resetFKFields false).
			switch((GeneralLedgerMemoFieldIndex)fieldIndex)
			{
				case GeneralLedgerMemoFieldIndex.GlmFrom:
					DesetupSyncUserDetailSender(true, false);
					break;
				case GeneralLedgerMemoFieldIndex.GlmTo:
					DesetupSyncUserDetailReceiver(true, false);
					break;
				case GeneralLedgerMemoFieldIndex.MntId:
					DesetupSyncMemoNoteType(true, false);
					break;
				case GeneralLedgerMemoFieldIndex.RoleIdentifier:
					DesetupSyncRole(true, false);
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
				case "MemoNoteType":
					this.MemoNoteType = (MemoNoteTypeEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				case "UserDetailReceiver":
					this.UserDetailReceiver = (UserDetailEntity)entity;
					break;
				case "UserDetailSender":
					this.UserDetailSender = (UserDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for the field specified. Only useful for fields which represent FK fields. Used by prefetch path logic. </summary>
		/// <param name="fieldName">Name of the field for which the relations are requested.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName) 
		{
			return GetRelationsForField(fieldName);
		} 

		/// <summary>
		/// An unknown field name gives an empty collection. The prefetch properties index it with
		/// [0] and would throw if a name were misspelled.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName) 
		{
			RelationCollection relations = new RelationCollection();

			switch(fieldName)
			{
				case "MemoNoteType":
					relations.Add(GeneralLedgerMemoEntity.Relations.MemoNoteTypeEntityUsingMntId);
					break;
				case "Role":
					relations.Add(GeneralLedgerMemoEntity.Relations.RoleEntityUsingRoleIdentifier);
					break;
				case "UserDetailReceiver":
					relations.Add(GeneralLedgerMemoEntity.Relations.UserDetailEntityUsingGlmTo);
					break;
				case "UserDetailSender":
					relations.Add(GeneralLedgerMemoEntity.Relations.UserDetailEntityUsingGlmFrom);
					break;
			}

			return relations;
		}


		/// <summary>Determines whether this entity is a subset of the entity passed</summary>
		/// <param name="propertyName">the property to test for</param>
		protected override bool CheckOneWayRelations(string propertyName) 
		{
			// With no one-way relations the count is always 0, so the decision is always left to
			// the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations > 0) 
			{
				return true;
			} 
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}
		

		/// <summary>Performs the addition of a related entity fetched for a FK field. It will set the entity specified into the reference related property specified</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of fieldname to set as a related entity. Has to be a FK field.</param>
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
				case "UserDetailReceiver":
					SetupSyncUserDetailReceiver(relatedEntity);
					break;
				case "UserDetailSender":
					SetupSyncUserDetailSender(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Performs the removal of a related entity fetched for a FK field. It will unset the entity specified in the reference related property specified</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of fieldname to unset as a related entity. Has to be a FK field.</param>
		/// <param name="signalRelatedEntityManyToOne">When set, it will signal the related entity already set, that a many-to-one (or one-to-one) related entity is removed (signal meant for recursion breaking).</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting clears the foreign key fields (resetFKFields true) but does not signal
			// back to the related entity, which is already the caller and would otherwise recurse.
			switch(fieldName)
			{
				case "MemoNoteType":
					DesetupSyncMemoNoteType(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				case "UserDetailReceiver":
					DesetupSyncUserDetailReceiver(false, true);
					break;
				case "UserDetailSender":
					DesetupSyncUserDetailSender(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related (dependent) entities which depend on this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{	
			// No other entity depends on this one, so nothing has to be saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related (dependent) entities this entity depends on. An entity A depends on entity B if the FK(s) of A are being mapped onto PK(s) of B</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Every referenced entity is returned so it can be saved before this memo and its
			// foreign keys are filled first. Null navigators are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_memoNoteType!=null)
			{
				toReturn.Add(_memoNoteType);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			if(_userDetailReceiver!=null)
			{
				toReturn.Add(_userDetailReceiver);
			}
			if(_userDetailSender!=null)
			{
				toReturn.Add(_userDetailSender);
			}
			return toReturn;
		}

		/// <summary>Gets a collection of related collections (for use by the UnitOfWork)</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Entities marked for deletion are serialized without their related entities.
				// After a round trip, such an entity has all four navigators null.
				info.AddValue("_memoNoteType", (!this.MarkedForDeletion?_memoNoteType:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
				info.AddValue("_userDetailReceiver", (!this.MarkedForDeletion?_userDetailReceiver:null));
				info.AddValue("_userDetailSender", (!this.MarkedForDeletion?_userDetailSender:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relations this entity has with other entities.</summary>
		/// <returns>IEntityRelations of this Entity and other Entities</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GeneralLedgerMemoRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'MemoNoteType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMemoNoteType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// When MntId is null this filters on equality with null, as the predicate is built as
			// it stands.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MemoNoteTypeFields.MntId, null, ComparisonOperator.Equal, this.MntId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Role' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserDetail' to this entity, as receiver.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetailReceiver()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Receiver is matched through GlmTo and sender through GlmFrom; the UserDetail key is
			// the same on both sides.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.GlmTo));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserDetail' to this entity, as sender.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetailSender()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.GlmFrom));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerMemoEntityFactory));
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
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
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
			toReturn.Add("MemoNoteType", _memoNoteType);
			toReturn.Add("Role", _role);
			toReturn.Add("UserDetailReceiver", _userDetailReceiver);
			toReturn.Add("UserDetailSender", _userDetailSender);
			return toReturn;
		}


		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Each field gets its own empty dictionary, so looking up any listed field name never
			// fails. A new field has to be added here as well.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlmDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlmFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlmMessage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlmReplyRequested", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlmTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlmTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltVoucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		#endregion

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static GeneralLedgerMemoRelations Relations { get { return new GeneralLedgerMemoRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>This dictionary can be and should be used by 2 systems: the custom databinding included with the LLBLGen Pro runtime library and the designtime.</remarks>		
		public static Dictionary<string, string> CustomProperties {get {return _customProperties;}}

		/// <summary>Gets the related to prefetch path element for the MemoNoteType navigator related field when prefetching entities of this type</summary>
		/// <remarks>Exposed for prefetch path building for typed views</remarks>
		public static IPrefetchPathElement2 PrefetchPathMemoNoteType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MemoNoteTypeEntityFactory))), (IEntityRelation)GetRelationsForField("MemoNoteType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerMemoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MemoNoteTypeEntity, 0, null, null, null, null, "MemoNoteType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the related to prefetch path element for the Role navigator related field when prefetching entities of this type</summary>
		/// <remarks>Exposed for prefetch path building for typed views</remarks>
		public static IPrefetchPathElement2 PrefetchPathRole { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerMemoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the related to prefetch path element for the UserDetailReceiver navigator related field when prefetching entities of this type</summary>
		/// <remarks>Exposed for prefetch path building for typed views</remarks>
		public static IPrefetchPathElement2 PrefetchPathUserDetailReceiver { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetailReceiver")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerMemoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetailReceiver", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the related to prefetch path element for the UserDetailSender navigator related field when prefetching entities of this type</summary>
		/// <remarks>Exposed for prefetch path building for typed views</remarks>
		public static IPrefetchPathElement2 PrefetchPathUserDetailSender { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetailSender")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerMemoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetailSender", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
	
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>This property can be and should be used by 2 modules: the custom databinding included with the SelfServicing runtime library and the designtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return GeneralLedgerMemoEntity.CustomProperties;} 
		} 

		/// <summary>The custom properties per field for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>The custom properties per field for this entity instance.</summary>
		/// <remarks>This property can be and should be used by 2 modules: the custom databinding included with the SelfServicing runtime library and the designtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return GeneralLedgerMemoEntity.FieldsCustomProperties;} 
		}

		/// <summary>The CoyId property of the Entity GeneralLedgerMemo</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)GeneralLedgerMemoFieldIndex.CoyId, true); }
			set	{ SetValue((int)GeneralLedgerMemoFieldIndex.CoyId, value); }
		}

		/// <summary>The GlmDate property of the Entity GeneralLedgerMemo</summary>
		public virtual System.DateTime GlmDate
		{
			get { return (System.DateTime)GetValue((int)GeneralLedgerMemoFieldIndex.GlmDate, true); }
			set	{ SetValue((int)GeneralLedgerMemoFieldIndex.GlmDate, value); }
		}

		/// <summary>The GlmFrom property of the Entity GeneralLedgerMemo</summary>
		public virtual System.String GlmFrom
		{
			get { return (System.String)GetValue((int)GeneralLedgerMemoFieldIndex.GlmFrom, true); }
			set	{ SetValue((int)GeneralLedgerMemoFieldIndex.GlmFrom, value); }
		}

		/// <summary>The GlmId property of the Entity GeneralLedgerMemo</summary>
		public virtual System.String GlmId
		{
			get { return (System.String)GetValue((int)GeneralLedgerMemoFieldIndex.GlmId, true); }
			set	{ SetValue((int)GeneralLedgerMemoFieldIndex.GlmId, value); }
		}

		/// <summary>The GlmMessage property of the Entity GeneralLedgerMemo</summary>
		public virtual System.String GlmMessage
		{
			get { return (System.String)GetValue((int)GeneralLedgerMemoFieldIndex.GlmMessage, true); }
			set	{ SetValue((int)GeneralLedgerMemoFieldIndex.GlmMessage, value); }
		}

		/// <summary>The GlmReplyRequested property of the Entity GeneralLedgerMemo</summary>
		public virtual Nullable<System.Boolean> GlmReplyRequested
		{
			// Passing false here returns null for an unset value instead of substituting a
			// default, which matches the nullable type.
			get { return (Nullable<System.Boolean>)GetValue((int)GeneralLedgerMemoFieldIndex.GlmReplyRequested, false); }
			set	{ SetValue((int)GeneralLedgerMemoFieldIndex.GlmReplyRequested, value); }
		}

		/// <summary>The GlmTitle property of the Entity GeneralLedgerMemo</summary>
		public virtual System.String GlmTitle
		{
			get { return (System.String)GetValue((int)GeneralLedgerMemoFieldIndex.GlmTitle, true); }
			set	{ SetValue((int)GeneralLedgerMemoFieldIndex.GlmTitle, value); }
		}

		/// <summary>The GlmTo property of the Entity GeneralLedgerMemo</summary>
		public virtual System.String GlmTo
		{
			get { return (System.String)GetValue((int)GeneralLedgerMemoFieldIndex.GlmTo, true); }
			set	{ SetValue((int)GeneralLedgerMemoFieldIndex.GlmTo, value); }
		}

		/// <summary>The GlmUpdatedBy property of the Entity GeneralLedgerMemo</summary>
		public virtual System.String GlmUpdatedBy
		{
			get { return (System.String)GetValue((int)GeneralLedgerMemoFieldIndex.GlmUpdatedBy, true); }
			set	{ SetValue((int)GeneralLedgerMemoFieldIndex.GlmUpdatedBy, value); }
		}

		/// <summary>The GlmUpdatedOn property of the Entity GeneralLedgerMemo</summary>
		public virtual System.DateTime GlmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)GeneralLedgerMemoFieldIndex.GlmUpdatedOn, true); }
			set	{ SetValue((int)GeneralLedgerMemoFieldIndex.GlmUpdatedOn, value); }
		}

		/// <summary>The GltVoucher property of the Entity GeneralLedgerMemo</summary>
		public virtual System.String GltVoucher
		{
			get { return (System.String)GetValue((int)GeneralLedgerMemoFieldIndex.GltVoucher, true); }
			set	{ SetValue((int)GeneralLedgerMemoFieldIndex.GltVoucher, value); }
		}

		/// <summary>The MntId property of the Entity GeneralLedgerMemo</summary>
		public virtual System.String MntId
		{
			get { return (System.String)GetValue((int)GeneralLedgerMemoFieldIndex.MntId, true); }
			set	{ SetValue((int)GeneralLedgerMemoFieldIndex.MntId, value); }
		}

		/// <summary>The RoleIdentifier property of the Entity GeneralLedgerMemo</summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)GeneralLedgerMemoFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)GeneralLedgerMemoFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>The Rowguid property of the Entity GeneralLedgerMemo</summary>
		public virtual System.Guid Rowguid
		{
			// The cast needs a value; an unset field is read with default substitution turned on,
			// so it does not cast from null.
			get { return (System.Guid)GetValue((int)GeneralLedgerMemoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)GeneralLedgerMemoFieldIndex.Rowguid, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'GeneralLedgerMemo.MemoNoteType - MemoNoteType.GeneralLedgerMemos (m:1)'</summary>
		[Browsable(false)]
		public virtual MemoNoteTypeEntity MemoNoteType
		{
			get { return _memoNoteType; }
			// During deserialization only the local sync is set up, because the related side is
			// still being rebuilt. Otherwise the base method also updates the other side's
			// GeneralLedgerMemos collection.
			set { if(base.IsDeserializing) { SetupSyncMemoNoteType(value);} else { SetSingleRelatedEntityNavigator(value, "GeneralLedgerMemos", "MemoNoteType", _memoNoteType, true); } }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'GeneralLedgerMemo.Role - Role.GeneralLedgerMemos (m:1)'</summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			set { if(base.IsDeserializing) { SetupSyncRole(value);} else { SetSingleRelatedEntityNavigator(value, "GeneralLedgerMemos", "Role", _role, true); } }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'GeneralLedgerMemo.GlmTo - UserDetail.GeneralLedgerMemosReceiver (m:1)'</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetailReceiver
		{
			get { return _userDetailReceiver; }
			// Receiver and sender are both UserDetail, so the navigator names
			// GeneralLedgerMemosReceiver and GeneralLedgerMemosSender are what keep the two links
			// apart. Swapping them would tie GlmTo to the sender collection.
			set { if(base.IsDeserializing) { SetupSyncUserDetailReceiver(value);} else { SetSingleRelatedEntityNavigator(value, "GeneralLedgerMemosReceiver", "UserDetailReceiver", _userDetailReceiver, true); } }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'GeneralLedgerMemo.GlmFrom - UserDetail.GeneralLedgerMemosSender (m:1)'</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetailSender
		{
			get { return _userDetailSender; }
			set { if(base.IsDeserializing) { SetupSyncUserDetailSender(value);} else { SetSingleRelatedEntityNavigator(value, "GeneralLedgerMemosSender", "UserDetailSender", _userDetailSender, true); } }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the entity's Type field, whether or not the type of this instance was defined to be a field.</summary>
		/// <remarks>If the type of this instance was not defined to be a field, the value returned is based on the name of the entity.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerMemoEntity;}
		}

		#endregion

		#region Custom Entity code

		/// <summary>Method which will be called from the constructors once the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>
		/// Raised when the validation state changes.
		/// </summary>
		public event EventHandler ValidationChanged;
		private bool _isValid;
		/// <summary>
		/// Determines whether the validation is valid or not
		/// </summary>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// The event fires only when the value actually changes, so setting the same value
				// again raises nothing.
				if(_isValid == value) return;
				_isValid = value;
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Validates the entity using valdation rules and sets IsValid accordingly.
		/// </summary>
		/// <returns>
		/// <c>True</c> if the entity is valid, <c>false</c> otherwise.
		/// </returns>
		public bool ValidateThis()
		{
			// Rules only add errors and never clear them. A field error that was set earlier stays
			// until something else removes it, so once a rule fails, ValidateThis keeps returning
			// false.
			foreach(var validationRule in _validationRules)
			{
				var validation = validationRule.Value.Invoke();
				// A rule reports success by returning null or an empty string; any other text
				// becomes that field's error.
				if(!string.IsNullOrEmpty(validation))
				{
					SetEntityFieldError(validationRule.Key, validation, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is taken from all recorded field errors, not just those produced by this
			// run of the rules.
			IsValidEntity = DataErrorInfoErrorsPerField == null ||
							DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Audit fields are matched by the suffix of their name, so any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that means GlmUpdatedBy and
		/// GlmUpdatedOn. The Created fields are stamped only while the entity is new.
		/// </summary>
		private void SetAuditFields()
        {
			// This needs a registered ServiceLocator provider with an IContextUserService; without
			// one the save throws at this point.
			var contextUserSevice = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach(string propName in Fields.GetFieldNames())
            {
				if(IsNew)
				{
					// When the current user has a null UserId the existing value is kept rather
					// than overwritten with null. GetCurrentUser is called twice, so it must
					// return the same user both times.
					if(propName.EndsWith("CreatedBy"))
						if(contextUserSevice.GetCurrentUser().UserId != null)
							Fields[propName].CurrentValue = contextUserSevice.GetCurrentUser().UserId;

					// DateTime.Now is local server time, not UTC. Each field reads the clock
					// separately, so CreatedOn and UpdatedOn can differ by a few ticks.
					if(propName.EndsWith("CreatedOn"))
						Fields[propName].CurrentValue = DateTime.Now;
				}

				if(propName.EndsWith("UpdatedBy"))
					if(contextUserSevice.GetCurrentUser().UserId != null)
						Fields[propName].CurrentValue = contextUserSevice.GetCurrentUser().UserId;

				if(propName.EndsWith("UpdatedOn"))
					Fields[propName].CurrentValue = DateTime.Now;
			}
        }

		/// <summary>
		/// False by default, so audit stamping runs on every save unless a caller opts out.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; } = false;

		/// <summary>
		/// Validates the current entity, prior to entity save.
		/// </summary>
		/// <exception cref="ORMEntityValidationException">Will be thrown when the entity's validation fails.</exception>
		/// <exception cref="ORMEntityValidationException"/>
		protected override void OnBeforeEntitySave()
		{
			// The order is base hook, then audit fields, then validation, then key assignment.
			// Audit values are therefore in place before the rules run, and no key is generated
			// for an entity that is about to be rejected.
			base.OnBeforeEntitySave();

			//Set audit fields
			if(!ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation throws, which aborts the save. The message lists every field
			// error, one per line, including errors that were set earlier through
			// SetRelatedEntityFieldError.
			if(!ValidateThis())
			{
				var errorList = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorList.Append(Environment.NewLine);
						errorList.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errorList}", this);
			}

			// Key generation comes after validation, so a validation rule on the key field sees it
			// still empty for new records and fails before any key is generated.
			if(IsNew)
			{
				// Only a single-column string key that is still null gets a generated value;
				// composite keys, non-string keys and keys the caller has already set are left
				// unchanged.
				if(PrimaryKeyFields.Count == 1)
				{
					if(PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkSequenceGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme; when it does not, the key stays null and is saved
							// as null.
							if(pkSequenceGen.IsEvraToStandardIdentifier(this))
							{
								var key = pkSequenceGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds the/updates the error associated with the given fieldname/property.
		/// </summary>
		/// <param name="fieldname">Fieldname/property name.</param>
		/// <param name="result">Error details.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Raising PropertyChanged makes bound UI pick up the new error; the error then counts
			// in the next ValidateThis.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Included code

		#region Class Property Changed Event Handlers
		private void OnMemoNoteTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _memoNoteType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMemoNoteType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared only after the base call, because that call needs the current
			// instance to remove its handler and sync data.
			base.PerformDesetupSyncRelatedEntity( _memoNoteType, new PropertyChangedEventHandler( OnMemoNoteTypePropertyChanged ), "MemoNoteType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerMemoRelations.MemoNoteTypeEntityUsingMntIdStatic, true, signalRelatedEntity, "GeneralLedgerMemos", resetFKFields, new int[] { (int)GeneralLedgerMemoFieldIndex.MntId } );		
			_memoNoteType = null;
		}
		
		/// <summary>setups the sync logic for member _memoNoteType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMemoNoteType(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already set does nothing, so repeated prefetch or
			// binding does not unhook and rehook the handlers.
			if(_memoNoteType!=relatedEntity)
			{		
				// The old entity is detached and its key fields reset before the new one is
				// attached. The base setup then copies the new entity's key into MntId.
				DesetupSyncMemoNoteType(true, true);
				_memoNoteType = (MemoNoteTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _memoNoteType, new PropertyChangedEventHandler( OnMemoNoteTypePropertyChanged ), "MemoNoteType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerMemoRelations.MemoNoteTypeEntityUsingMntIdStatic, true, new string[] { } );
			}
		}

		private void OnRolePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerMemoRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "GeneralLedgerMemos", resetFKFields, new int[] { (int)GeneralLedgerMemoFieldIndex.RoleIdentifier } );		
			_role = null;
		}
		
		/// <summary>setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			if(_role!=relatedEntity)
			{		
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerMemoRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] { } );
			}
		}

		private void OnUserDetailReceiverPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _userDetailReceiver</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetailReceiver(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userDetailReceiver, new PropertyChangedEventHandler( OnUserDetailReceiverPropertyChanged ), "UserDetailReceiver", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerMemoRelations.UserDetailEntityUsingGlmToStatic, true, signalRelatedEntity, "GeneralLedgerMemosReceiver", resetFKFields, new int[] { (int)GeneralLedgerMemoFieldIndex.GlmTo } );		
			_userDetailReceiver = null;
		}
		
		/// <summary>setups the sync logic for member _userDetailReceiver</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetailReceiver(IEntityCore relatedEntity)
		{
			if(_userDetailReceiver!=relatedEntity)
			{		
				DesetupSyncUserDetailReceiver(true, true);
				_userDetailReceiver = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetailReceiver, new PropertyChangedEventHandler( OnUserDetailReceiverPropertyChanged ), "UserDetailReceiver", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerMemoRelations.UserDetailEntityUsingGlmToStatic, true, new string[] { } );
			}
		}

		private void OnUserDetailSenderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _userDetailSender</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetailSender(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userDetailSender, new PropertyChangedEventHandler( OnUserDetailSenderPropertyChanged ), "UserDetailSender", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerMemoRelations.UserDetailEntityUsingGlmFromStatic, true, signalRelatedEntity, "GeneralLedgerMemosSender", resetFKFields, new int[] { (int)GeneralLedgerMemoFieldIndex.GlmFrom } );		
			_userDetailSender = null;
		}
		
		/// <summary>setups the sync logic for member _userDetailSender</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetailSender(IEntityCore relatedEntity)
		{
			if(_userDetailSender!=relatedEntity)
			{		
				DesetupSyncUserDetailSender(true, true);
				_userDetailSender = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetailSender, new PropertyChangedEventHandler( OnUserDetailSenderPropertyChanged ), "UserDetailSender", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerMemoRelations.UserDetailEntityUsingGlmFromStatic, true, new string[] { } );
			}
		}

		#endregion

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GeneralLedgerMemoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given; otherwise a fresh set is created. This must
			// happen before InitClassMembers so that injected members can see the fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		#endregion
	}
}
