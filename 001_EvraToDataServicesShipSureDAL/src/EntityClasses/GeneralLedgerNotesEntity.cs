///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GeneralLedgerNotes'.<br/><br/></summary>
	[Serializable]
	public class GeneralLedgerNotesEntity : CommonEntityBase
	{
		private RoleEntity _role;
		private UserDetailEntity _userDetail;
		private UserDetailEntity _userDetail1;

		#region Custom Property Hashtables Setup
        private static void SetupCustomPropertyHashtables()
        {
            // Every mapped field gets an empty table, so looking up any field name in
            // FieldsCustomProperties finds an entry.
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltVoucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LgnCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LgnCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LgnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LgnNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LgnUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LgnUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
		#endregion
		
		#region Custom Property Hashtable Setup
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Role</summary>
			public static readonly string Role = "Role";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>Member name UserDetail1</summary>
			public static readonly string UserDetail1 = "UserDetail1";
			}




		#endregion
		
		
		
		// __LLBLGENPRO_USER_CODE_REGION_START Fields
		// __LLBLGENPRO_USER_CODE_REGION_END
        static GeneralLedgerNotesEntity()
        {
            // The static constructor fills the per-field custom property tables once per type,
            // before any instance or static accessor uses them.
            SetupCustomPropertyHashtables();
        }

		/// <summary> CTor</summary>
		public GeneralLedgerNotesEntity():base("GeneralLedgerNotesEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GeneralLedgerNotesEntity(IEntityFields2 fields):base("GeneralLedgerNotesEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this GeneralLedgerNotesEntity</param>
		public GeneralLedgerNotesEntity(IValidator validator):base("GeneralLedgerNotesEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="lgnId">PK value for GeneralLedgerNotes which data should be fetched into this GeneralLedgerNotes object</param>
		public GeneralLedgerNotesEntity(System.String lgnId):base("GeneralLedgerNotesEntity")
		{
			InitClassEmpty(null, null);
			// Only the PK value is set; the entity still counts as new until it is fetched or
			// saved.
			this.LgnId = lgnId;
		}

		/// <summary> CTor</summary>
		/// <param name="lgnId">PK value for GeneralLedgerNotes which data should be fetched into this GeneralLedgerNotes object</param>
		/// <param name="validator">The custom validator object for this GeneralLedgerNotesEntity</param>
		public GeneralLedgerNotesEntity(System.String lgnId, IValidator validator):base("GeneralLedgerNotesEntity")
		{
			InitClassEmpty(validator, null);
			this.LgnId = lgnId;
		}
				
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static GeneralLedgerNotesRelations Relations
		{
			get { return new GeneralLedgerNotesRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The QueryableAttribute uses this property for building the member bag</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CustomProperties;}
		}

		/// <summary> The custom fields hashtable per field name</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The QueryableAttribute uses this property for building the member bag</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties;}
		}
			
		/// <summary> The Role property of the Entity GeneralLedgerNotes<br/><br/></summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			// During deserialization the sync is set up directly, without the navigator logic,
			// because the other side is still being restored.
			set { if(this.IsDeserializing) { SetupSyncRole(value);} else {SetSingleRelatedEntityNavigator(value, "GeneralLedgerNotes", "Role", _role, true); } }
		}
		/// <summary> The UserDetail property of the Entity GeneralLedgerNotes<br/><br/></summary>
		[Browsable(false)]
        public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set { if(this.IsDeserializing) { SetupSyncUserDetail(value);} else {SetSingleRelatedEntityNavigator(value, "GeneralLedgerNotes", "UserDetail", _userDetail, true); } }
		}
		/// <summary> The UserDetail1 property of the Entity GeneralLedgerNotes<br/><br/></summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail1
		{
			get { return _userDetail1; }
			// UserDetail1 is the updater's user (LgnUpdatedBy) and uses the reverse navigator name
			// "GeneralLedgerNotes1". UserDetail is the creator (LgnCreatedBy) and uses
			// "GeneralLedgerNotes". The names must match the relation setup in the Desetup/Setup
			// methods.
			set { if(this.IsDeserializing) { SetupSyncUserDetail1(value);} else {SetSingleRelatedEntityNavigator(value, "GeneralLedgerNotes1", "UserDetail1", _userDetail1, true); } }
		}	
			
		/// <summary> The CoyId property of the Entity GeneralLedgerNotes<br/><br/></summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)GeneralLedgerNotesFieldIndex.CoyId, true); }
			set	{ SetValue((int)GeneralLedgerNotesFieldIndex.CoyId, value); }
		}
		/// <summary> The GltVoucher property of the Entity GeneralLedgerNotes<br/><br/></summary>
		public virtual System.String GltVoucher
		{
			get { return (System.String)GetValue((int)GeneralLedgerNotesFieldIndex.GltVoucher, true); }
			set	{ SetValue((int)GeneralLedgerNotesFieldIndex.GltVoucher, value); }
		}
		/// <summary> The LgnCreatedBy property of the Entity GeneralLedgerNotes<br/><br/></summary>
		public virtual System.String LgnCreatedBy
		{
			get { return (System.String)GetValue((int)GeneralLedgerNotesFieldIndex.LgnCreatedBy, true); }
			set	{ SetValue((int)GeneralLedgerNotesFieldIndex.LgnCreatedBy, value); }
		}
		/// <summary> The LgnCreatedOn property of the Entity GeneralLedgerNotes<br/><br/></summary>
		public virtual System.DateTime LgnCreatedOn
		{
			get { return (System.DateTime)GetValue((int)GeneralLedgerNotesFieldIndex.LgnCreatedOn, true); }
			set	{ SetValue((int)GeneralLedgerNotesFieldIndex.LgnCreatedOn, value); }
		}
		/// <summary> The LgnId property of the Entity GeneralLedgerNotes<br/><br/></summary>
		public virtual System.String LgnId
		{
			get { return (System.String)GetValue((int)GeneralLedgerNotesFieldIndex.LgnId, true); }
			set	{ SetValue((int)GeneralLedgerNotesFieldIndex.LgnId, value); }
		}
		/// <summary> The LgnNotes property of the Entity GeneralLedgerNotes<br/><br/></summary>
		public virtual System.String LgnNotes
		{
			get { return (System.String)GetValue((int)GeneralLedgerNotesFieldIndex.LgnNotes, true); }
			set	{ SetValue((int)GeneralLedgerNotesFieldIndex.LgnNotes, value); }
		}
		/// <summary> The LgnUpdatedBy property of the Entity GeneralLedgerNotes<br/><br/></summary>
		public virtual System.String LgnUpdatedBy
		{
			get { return (System.String)GetValue((int)GeneralLedgerNotesFieldIndex.LgnUpdatedBy, true); }
			set	{ SetValue((int)GeneralLedgerNotesFieldIndex.LgnUpdatedBy, value); }
		}
		/// <summary> The LgnUpdatedOn property of the Entity GeneralLedgerNotes<br/><br/></summary>
		public virtual System.DateTime LgnUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)GeneralLedgerNotesFieldIndex.LgnUpdatedOn, true); }
			set	{ SetValue((int)GeneralLedgerNotesFieldIndex.LgnUpdatedOn, value); }
		}
		/// <summary> The RoleIdentifier property of the Entity GeneralLedgerNotes<br/><br/></summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)GeneralLedgerNotesFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)GeneralLedgerNotesFieldIndex.RoleIdentifier, value); }
		}
		/// <summary> The Rowguid property of the Entity GeneralLedgerNotes<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)GeneralLedgerNotesFieldIndex.Rowguid, true); }
			set	{ SetValue((int)GeneralLedgerNotesFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerNotesEntity; }
		}
		
		#endregion
		
		#region Custom Entity code

		/// <summary> Fills the associated entity reference which represents the navigator with the name 'Role'. Eager loading.</summary>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get
			{
				var toReturn = new PrefetchPathElement2(
	new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), 
	(IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerNotesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", 
	
										SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne );
				return toReturn;
			}
		}

		/// <summary> Fills the associated entity reference which represents the navigator with the name 'UserDetail'. Eager loading.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get
			{
				var toReturn = new PrefetchPathElement2(
	new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), 
	(IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerNotesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", 
	
										SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne );
				return toReturn;
			}
		}

		/// <summary> Fills the associated entity reference which represents the navigator with the name 'UserDetail1'. Eager loading.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail1
		{
			get
			{
				var toReturn = new PrefetchPathElement2(
	new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), 
	(IEntityRelation)GetRelationsForField("UserDetail1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerNotesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail1", 
	
										SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne );
				return toReturn;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				// Unknown field names return an empty collection instead of throwing. The prefetch
				// paths take element [0], so they require a known name.
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingRoleIdentifier);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingLgnCreatedBy);
					break;
				case "UserDetail1":
					toReturn.Add(Relations.UserDetailEntityUsingLgnUpdatedBy);
					break;
				default:
					break;
			}
			return toReturn;
		}
				
		/// <summary> Checks whether any of the related entity properties is updated/added/removed but not committed. Used by Save methods.</summary>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfEntitiesWithUnsavedChanges = 0;
			switch(propertyName)
			{
				case null:
					return numberOfEntitiesWithUnsavedChanges > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Creates the factory for this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerNotesEntityFactory));
		}
				
		#region Custom ValidationCode
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }

        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }

        protected override bool HasPopulatedMemberEntityCollections()
        {
            return 
	 
			 false || 
		
base.HasPopulatedMemberEntityCollections();
        }

        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }
		#endregion

		#endregion

		#region Included Code
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "UserDetail1":
					this.UserDetail1 = (UserDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the list of all relations of this entity.</summary>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new GeneralLedgerNotesRelations().GetAllRelations();
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GeneralLedgerNotesEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "UserDetail1":
					SetupSyncUserDetail1(relatedEntity);
					break;
		default:
					break;
			}			
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityName</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Role":
					// Called from the related side, so that side is not signalled back, which
					// avoids recursion; the FK field is not reset.
					DesetupSyncRole(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "UserDetail1":
					DesetupSyncUserDetail1(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Role", _role);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("UserDetail1", _userDetail1);
			return toReturn;
		}

		/// <summary> Returns the IRelationPredicateBucket object for the relation with the name specified.</summary>
		/// <returns>Filled IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			var bucket = new RelationPredicateBucket();
			// The role is matched on RoleIdentifier; a null RoleIdentifier gives a filter on a
			// null value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

        /// <summary> Returns the IRelationPredicateBucket object for the relation with the name specified.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			var bucket = new RelationPredicateBucket();
			// The creator is looked up by UsrId equal to LgnCreatedBy; the updater version below
			// uses LgnUpdatedBy.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.LgnCreatedBy));
			return bucket;
		}

		/// <summary> Returns the IRelationPredicateBucket object for the relation with the name specified.</summary>
		/// <returns>Filled IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail1()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.LgnUpdatedBy));
			return bucket;
		}
	
		/// <summary>Gets a list of all entities this entity has a relationships with, in the specified direction</summary>
		/// <returns>list with entities which are related to this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()		
		{
	        List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which have a relationships with this entity, in the specified direction</summary>
		/// <returns>list with entities which are related to this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()		
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The role and both users are entities this row depends on, so they are listed as the
			// ones to save before this entity and provide its FK values.
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_userDetail1!=null)
			{
				toReturn.Add(_userDetail1);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all IEntityCollections this entity has a relationship with</summary>
		/// <returns>list with IEntityCollections which are related to this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()		
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary> Deserialization constructor for 'GeneralLedgerNotesEntity'</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GeneralLedgerNotesEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is recreated here because field initializers do not run on the
			// deserialization path. Without it ValidateThis would throw on a deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written by GetObjectData, so
			// nothing is read back here and the method returns before FixupDeserialization.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorCore
			// __LLBLGENPRO_USER_CODE_REGION_END

			_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
			if(_role!=null)
			{
				// AfterSave handlers are not serialized, so they are reattached to each related
				// entity that was restored.
				_role.AfterSave+=new EventHandler(OnEntityAfterSave);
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

			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they are not sent along with a row that is going away.
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_userDetail1", (!this.MarkedForDeletion?_userDetail1:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Performs the desync setup when a FK field has been changed. The related entity (if any) is desync'ed (reset or removed from memory, depending on the setup)
		/// so the next time it's requested it will be refetched. It will also set the internal field to the passed in value</summary>
		/// <param name="fieldIndex">Index of the FK field which has been changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((GeneralLedgerNotesFieldIndex)fieldIndex)
			{
				// Changing an FK field drops the cached related entity so a stale object is not
				// kept. The FK value itself is not reset, because the caller just set it.
				case GeneralLedgerNotesFieldIndex.LgnCreatedBy:
					DesetupSyncUserDetail(true, false);
					break;
				case GeneralLedgerNotesFieldIndex.LgnUpdatedBy:
					DesetupSyncUserDetail1(true, false);
					break;
				case GeneralLedgerNotesFieldIndex.RoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnRolePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
			default:
				break;
			}
		}
		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
			default:
				break;
			}
		}
		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnUserDetail1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
			default:
				break;
			}
		}
		/// <summary> Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method, otherwise it will set the fields directly.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_role, new PropertyChangedEventHandler(OnRolePropertyChanged), "Role", StaticGeneralLedgerNotesRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "GeneralLedgerNotes", resetFKFields, new int[] { (int)GeneralLedgerNotesFieldIndex.RoleIdentifier } );
			_role = null;
		}
		/// <summary>setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Otherwise the old link is removed
			// first, which signals the old related entity and resets the FK field, and then the
			// new one is attached.
			if(_role!=relatedEntity)
			{
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticGeneralLedgerNotesRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] {  } );
			}
		}
		/// <summary> Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method, otherwise it will set the fields directly.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", StaticGeneralLedgerNotesRelations.UserDetailEntityUsingLgnCreatedByStatic, true, signalRelatedEntity, "GeneralLedgerNotes", resetFKFields, new int[] { (int)GeneralLedgerNotesFieldIndex.LgnCreatedBy } );
			_userDetail = null;
		}
		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticGeneralLedgerNotesRelations.UserDetailEntityUsingLgnCreatedByStatic, true, new string[] {  } );
			}
		}
		/// <summary> Removes the sync logic for member _userDetail1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method, otherwise it will set the fields directly.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_userDetail1, new PropertyChangedEventHandler(OnUserDetail1PropertyChanged), "UserDetail1", StaticGeneralLedgerNotesRelations.UserDetailEntityUsingLgnUpdatedByStatic, true, signalRelatedEntity, "GeneralLedgerNotes1", resetFKFields, new int[] { (int)GeneralLedgerNotesFieldIndex.LgnUpdatedBy } );
			_userDetail1 = null;
		}
		/// <summary>setups the sync logic for member _userDetail1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncUserDetail1(IEntityCore relatedEntity)
		{
			if(_userDetail1!=relatedEntity)
			{
				DesetupSyncUserDetail1(true, true);
				_userDetail1 = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetail1, new PropertyChangedEventHandler( OnUserDetail1PropertyChanged ), "UserDetail1", StaticGeneralLedgerNotesRelations.UserDetailEntityUsingLgnUpdatedByStatic, true, new string[] {  } );
			}
		}

        #region Custom Member Code

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

            PerformDependencyInjection();


			OnInitClassMembersComplete();
		}
		
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GeneralLedgerNotesEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A fields object passed in is used as is; otherwise a fresh field set is created for
			// a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Occurs when the validation status of this instance has been changed.</summary>
        public event EventHandler ValidationChanged;
        private bool _isValid;

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public bool IsValidEntity
        {
            get
            {
                return this._isValid;
            }

            set
            {
                // ValidationChanged fires only when the value actually flips, so repeated
                // validations with the same outcome raise no event.
                if (this._isValid != value)
                {
                    this._isValid = value;
                    if (this.ValidationChanged != null)
                    {
                        this.ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        public bool ValidateThis()
        {
            // A rule returns null or empty to pass, or a message to fail. A failing rule records
            // the message against the field named by its key and raises PropertyChanged for that
            // field, so bound UIs show it.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }

			// Validity is judged on all field errors held by the entity, not only on errors from
			// the rules just run. An error set earlier, for example through
			// SetRelatedEntityFieldError, still makes the entity invalid.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
		    var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

		    // Audit fields are found by name suffix, not by fixed field index, so any field whose
		    // name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that
		    // means LgnCreatedBy, LgnCreatedOn, LgnUpdatedBy and LgnUpdatedOn.
		    foreach(string fieldname in Fields.GetFieldNames()) {

				// Created fields are stamped only on the first save of a new entity. Updated
				// fields are stamped on every save, so a new row gets the same user and nearly the
				// same time in both pairs.
				if (IsNew) {				 
					if(fieldname.EndsWith("CreatedBy")) {
						// When the current user has no UserId, the by-fields keep their earlier
						// value instead of being cleared. The on-fields are still set.
						if (contextUserService.GetCurrentUser().UserId != null) {							
						    this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldname.EndsWith("CreatedOn"))	{
						// DateTime.Now is local server time, not UTC; every writer of these fields
						// has to use the same clock for comparisons to hold.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}  
										
				if(fieldname.EndsWith("UpdatedBy")) {					
					if (contextUserService.GetCurrentUser().UserId != null)
					{						
						this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					} 
				}
				if(fieldname.EndsWith("UpdatedOn"))	{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
        }

        public bool ByPassAutoAuditing { get; set; }
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing to true keeps whatever audit values the caller put in,
            // for example when copying rows with their original created/updated data.
            if (!this.ByPassAutoAuditing)
            {
                SetAuditFields();
            }               

            // Validation runs after the audit fields are filled, so rules that check
            // created/updated values see the stamped values. Any rule error aborts the save with
            // an ORMEntityValidationException that lists each field's error on its own line.
            if (!this.ValidateThis())  
            {
                var s = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var pair in this.DataErrorInfoErrorsPerField)
                    {
                        s.Append(Environment.NewLine);
                        s.Append(pair.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + s, this);
            }

			// A key is generated only for a new entity with a single string primary key field
			// whose value is still null. Composite keys, non-string keys and keys already set by
			// the caller are left untouched.
			if (this.IsNew) { 
					if (this.PrimaryKeyFields.Count == 1)
					{
						if (this.PrimaryKeyFields[0].DataType == typeof(string))
						{
							if (this.PrimaryKeyFields[0].CurrentValue == null)
							{           							
								var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
								// The generator decides whether this entity uses the standard
								// identifier scheme; if it does not, the key stays null and the
								// save goes on with it.
								if (pkGenerator.IsEvraToStandardIdentifier(this)) {
									var pkSeed = pkGenerator.GeneratePrimaryKey(this);
									this.PrimaryKeyFields[0].CurrentValue = pkSeed;
								}
							}
						}
					}
			}

		}

		/// <summary>
		/// Lets code outside the entity, such as checks on related entities, record an error under
		/// this entity's field. That error then makes the next ValidateThis and save fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
		
		/// <inheritdoc/>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			
			// __LLBLGENPRO_USER_CODE_REGION_START InitialisedCore
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion
	}
}
