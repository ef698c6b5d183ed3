using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Text;
using System.Runtime.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserTaskType'.<br/><br/></summary>
	[Serializable]
	public class UserTaskTypeEntity : CommonEntityBase
	{
		private EntityCollection<UserTaskTemplateMapEntity> _userTaskTemplateMaps;
		private EntityCollection<UserTaskDocMasterEntity> _userTaskDocMasters;
		private EntityCollection<UserTaskTypeAdditionalDataEntity> _userTaskTypeAdditionalDatas;
		private EntityCollection<UserTaskTypeRelationshipEntity> _userTaskTypeRelationships;
		/// <summary>
		/// Both relationship collections hold UserTaskTypeRelationshipEntity. This one is linked
		/// through UserTaskTypeId, while _userTaskTypeRelationships is linked through ChildTaskId.
		/// </summary>
		private EntityCollection<UserTaskTypeRelationshipEntity> _userTaskTypeRelationships1;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// This flag starts as false, so an entity reports invalid until ValidateThis has run at
		/// least once.
		/// </summary>
		bool _isValid = false;
		
		#region Class Constructors/Deconstructors

		#region Constructor (static assignment of custom properties)
		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.
		/// </summary>
		static UserTaskTypeEntity()
		{
			// This runs once per type before the first instance is created, so the static
			// dictionaries are set before any instance or static accessor reads them.
			SetupCustomPropertyHashtables();
		}
		#endregion

        /// <summary>
        /// Rules are keyed by field name and are run by ValidateThis. Nothing shown here adds
        /// entries, so with no rules the result depends only on errors already recorded.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules =
            new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="UserTaskTypeEntity"/> class.</summary>
		public UserTaskTypeEntity():base("UserTaskTypeEntity")
		{
			InitClassEmpty(null, null);
			
		}

		/// <summary>Initializes a new instance of the <see cref="UserTaskTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserTaskTypeEntity(IEntityFields2 fields):base("UserTaskTypeEntity")
		{
			InitClassEmpty(null, fields);
			
		}

		/// <summary>Initializes a new instance of the <see cref="UserTaskTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this UserTaskTypeEntity</param>
		public UserTaskTypeEntity(IValidator validator):base("UserTaskTypeEntity")
		{
			InitClassEmpty(validator, null);
			
		}
		/// <summary>Initializes a new instance of the <see cref="UserTaskTypeEntity"/> class.</summary>
		/// <param name="id">PK value for UserTaskType which data should be fetched into this UserTaskType object</param>
		public UserTaskTypeEntity(System.String id):base("UserTaskTypeEntity")
		{
			InitClassEmpty(null, null);
			// Setting Id after initialization marks it as a changed value. The save step then sees
			// a non-null key and does not generate one.
			Id = id;
		}
		
		/// <summary>Initializes a new instance of the <see cref="UserTaskTypeEntity"/> class.</summary>
		/// <param name="id">PK value for UserTaskType which data should be fetched into this UserTaskType object</param>
		/// <param name="validator">The custom validator object for this UserTaskTypeEntity</param>
		public UserTaskTypeEntity(System.String id, IValidator validator):base("UserTaskTypeEntity")
		{
			InitClassEmpty(validator, null);
			Id = id;
		}

		/// <summary> Protected constructor for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserTaskTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization, the member collections are not read here. This must match
			// GetObjectData, which writes them only under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_userTaskTemplateMaps = (EntityCollection<UserTaskTemplateMapEntity>)info.GetValue("_userTaskTemplateMaps", typeof(EntityCollection<UserTaskTemplateMapEntity>));
				_userTaskDocMasters = (EntityCollection<UserTaskDocMasterEntity>)info.GetValue("_userTaskDocMasters", typeof(EntityCollection<UserTaskDocMasterEntity>));
				_userTaskTypeAdditionalDatas = (EntityCollection<UserTaskTypeAdditionalDataEntity>)info.GetValue("_userTaskTypeAdditionalDatas", typeof(EntityCollection<UserTaskTypeAdditionalDataEntity>));
				_userTaskTypeRelationships = (EntityCollection<UserTaskTypeRelationshipEntity>)info.GetValue("_userTaskTypeRelationships", typeof(EntityCollection<UserTaskTypeRelationshipEntity>));
				_userTaskTypeRelationships1 = (EntityCollection<UserTaskTypeRelationshipEntity>)info.GetValue("_userTaskTypeRelationships1", typeof(EntityCollection<UserTaskTypeRelationshipEntity>));
				
				// This is called only after all five collections have been restored, so that the
				// base class can fix them up against the deserialized state.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion

		#region Class Property Declarations
		/// <summary>Gets the relation objects which represent the relationships this entity has with other entities.</summary>
		public static RelationClasses.UserTaskTypeRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new RelationClasses.UserTaskTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns a PrefetchPathElement2 object, which contains all information to embed the referenced entities of a 1:n/m:n relationship in a .NET Remoting prefetch path. The name of this property is created using the name of the referenced element in the relation, e.g. 'Customers'</summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskTemplateMaps
		{
			// The [0] index assumes GetRelationsForField returns a relation for this name. An
			// unknown name returns an empty collection and would throw here.
			get { return new PrefetchPathElement2(new EntityCollection<UserTaskTemplateMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskTemplateMapEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskTemplateMaps")[0], (int)ShipSure.DAL.EntityType.UserTaskTypeEntity, (int)ShipSure.DAL.EntityType.UserTaskTemplateMapEntity, 0, null, null, null, null, "UserTaskTemplateMaps", RelationType.OneToMany); }
		}
		
		/// <summary>Returns a PrefetchPathElement2 object, which contains all information to embed the referenced entities of a 1:n/m:n relationship in a .NET Remoting prefetch path. The name of this property is created using the name of the referenced element in the relation, e.g. 'Customers'</summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskDocMasters
		{
			get { return new PrefetchPathElement2(new EntityCollection<UserTaskDocMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskDocMasterEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskDocMasters")[0], (int)ShipSure.DAL.EntityType.UserTaskTypeEntity, (int)ShipSure.DAL.EntityType.UserTaskDocMasterEntity, 0, null, null, null, null, "UserTaskDocMasters", RelationType.OneToMany); }
		}
		
		/// <summary>Returns a PrefetchPathElement2 object, which contains all information to embed the referenced entities of a 1:n/m:n relationship in a .NET Remoting prefetch path. The name of this property is created using the name of the referenced element in the relation, e.g. 'Customers'</summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskTypeAdditionalDatas
		{
			get { return new PrefetchPathElement2(new EntityCollection<UserTaskTypeAdditionalDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskTypeAdditionalDataEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskTypeAdditionalDatas")[0], (int)ShipSure.DAL.EntityType.UserTaskTypeEntity, (int)ShipSure.DAL.EntityType.UserTaskTypeAdditionalDataEntity, 0, null, null, null, null, "UserTaskTypeAdditionalDatas", RelationType.OneToMany); }
		}
		
		/// <summary>Returns a PrefetchPathElement2 object, which contains all information to embed the referenced entities of a 1:n/m:n relationship in a .NET Remoting prefetch path. The name of this property is created using the name of the referenced element in the relation, e.g. 'Customers'</summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskTypeRelationships
		{
			get { return new PrefetchPathElement2(new EntityCollection<UserTaskTypeRelationshipEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskTypeRelationshipEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskTypeRelationships")[0], (int)ShipSure.DAL.EntityType.UserTaskTypeEntity, (int)ShipSure.DAL.EntityType.UserTaskTypeRelationshipEntity, 0, null, null, null, null, "UserTaskTypeRelationships", RelationType.OneToMany); }
		}
		
		/// <summary>Returns a PrefetchPathElement2 object, which contains all information to embed the referenced entities of a 1:n/m:n relationship in a .NET Remoting prefetch path. The name of this property is created using the name of the referenced element in the relation, e.g. 'Customers'</summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskTypeRelationships1
		{
			get { return new PrefetchPathElement2(new EntityCollection<UserTaskTypeRelationshipEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskTypeRelationshipEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskTypeRelationships1")[0], (int)ShipSure.DAL.EntityType.UserTaskTypeEntity, (int)ShipSure.DAL.EntityType.UserTaskTypeRelationshipEntity, 0, null, null, null, null, "UserTaskTypeRelationships1", RelationType.OneToMany); }
		}
		

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return UserTaskTypeEntity.CustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return UserTaskTypeEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the Active field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskType"."Active".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean Active
		{ 
			get { return (System.Boolean)GetValue((int)UserTaskTypeFieldIndex.Active, true); }
			set { SetValue((int)UserTaskTypeFieldIndex.Active, value); }
		}

		/// <summary> Gets / sets the value of the CreatedBy field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskType"."CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CreatedBy
		{ 
			get { return (System.String)GetValue((int)UserTaskTypeFieldIndex.CreatedBy, true); }
			set { SetValue((int)UserTaskTypeFieldIndex.CreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the CreatedOn field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskType"."CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedOn
		{ 
			get { return (System.DateTime)GetValue((int)UserTaskTypeFieldIndex.CreatedOn, true); }
			set { SetValue((int)UserTaskTypeFieldIndex.CreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the Description field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskType"."Description".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 250.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Description
		{ 
			get { return (System.String)GetValue((int)UserTaskTypeFieldIndex.Description, true); }
			set { SetValue((int)UserTaskTypeFieldIndex.Description, value); }
		}

		/// <summary> Gets / sets the value of the Id field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskType"."Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String Id
		{ 
			get { return (System.String)GetValue((int)UserTaskTypeFieldIndex.Id, true); }
			set { SetValue((int)UserTaskTypeFieldIndex.Id, value); }
		}

		/// <summary> Gets / sets the value of the OutcomeType field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskType"."OutcomeType".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 OutcomeType
		{ 
			get { return (System.Int32)GetValue((int)UserTaskTypeFieldIndex.OutcomeType, true); }
			set { SetValue((int)UserTaskTypeFieldIndex.OutcomeType, value); }
		}

		/// <summary> Gets / sets the value of the ResponseDataTypeId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskType"."ResponseDataTypeId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> ResponseDataTypeId
		{ 
			get { return (Nullable<System.Int32>)GetValue((int)UserTaskTypeFieldIndex.ResponseDataTypeId, false); }
			set { SetValue((int)UserTaskTypeFieldIndex.ResponseDataTypeId, value); }
		}

		/// <summary> Gets / sets the value of the Rowguid field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)UserTaskTypeFieldIndex.Rowguid, true); }
			set { SetValue((int)UserTaskTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the StatusId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskType"."StatusId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 StatusId
		{ 
			get { return (System.Int32)GetValue((int)UserTaskTypeFieldIndex.StatusId, true); }
			set { SetValue((int)UserTaskTypeFieldIndex.StatusId, value); }
		}

		/// <summary> Gets / sets the value of the TaskBeMarkedCompleteByUser field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskType"."TaskBeMarkedCompleteByUser".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean TaskBeMarkedCompleteByUser
		{ 
			get { return (System.Boolean)GetValue((int)UserTaskTypeFieldIndex.TaskBeMarkedCompleteByUser, true); }
			set { SetValue((int)UserTaskTypeFieldIndex.TaskBeMarkedCompleteByUser, value); }
		}

		/// <summary> Gets / sets the value of the Title field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskType"."Title".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Title
		{ 
			get { return (System.String)GetValue((int)UserTaskTypeFieldIndex.Title, true); }
			set { SetValue((int)UserTaskTypeFieldIndex.Title, value); }
		}

		/// <summary> Gets / sets the value of the ToBeCompletedIn field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskType"."ToBeCompletedIn".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> ToBeCompletedIn
		{ 
			get { return (Nullable<System.Int32>)GetValue((int)UserTaskTypeFieldIndex.ToBeCompletedIn, false); }
			set { SetValue((int)UserTaskTypeFieldIndex.ToBeCompletedIn, value); }
		}

		/// <summary> Gets / sets the value of the TypeId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskType"."TypeId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 TypeId
		{ 
			get { return (System.Int32)GetValue((int)UserTaskTypeFieldIndex.TypeId, true); }
			set { SetValue((int)UserTaskTypeFieldIndex.TypeId, value); }
		}

		/// <summary> Gets / sets the value of the UpdatedBy field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskType"."UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String UpdatedBy
		{ 
			get { return (System.String)GetValue((int)UserTaskTypeFieldIndex.UpdatedBy, true); }
			set { SetValue((int)UserTaskTypeFieldIndex.UpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the UpdatedOn field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskType"."UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> UpdatedOn
		{ 
			get { return (Nullable<System.DateTime>)GetValue((int)UserTaskTypeFieldIndex.UpdatedOn, false); }
			set { SetValue((int)UserTaskTypeFieldIndex.UpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the UtgId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskType"."UtgId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String UtgId
		{ 
			get { return (System.String)GetValue((int)UserTaskTypeFieldIndex.UtgId, true); }
			set { SetValue((int)UserTaskTypeFieldIndex.UtgId, value); }
		}

		/// <summary> Gets / sets the value of the UttCustomTitleId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskType"."UTT_CustomTitleId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> UttCustomTitleId
		{ 
			get { return (Nullable<System.Int32>)GetValue((int)UserTaskTypeFieldIndex.UttCustomTitleId, false); }
			set { SetValue((int)UserTaskTypeFieldIndex.UttCustomTitleId, value); }
		}

		/// <summary> Gets / sets the value of the UttInitialStatusOpen field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskType"."UTT_Initial_Status_Open".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> UttInitialStatusOpen
		{ 
			get { return (Nullable<System.Boolean>)GetValue((int)UserTaskTypeFieldIndex.UttInitialStatusOpen, false); }
			set { SetValue((int)UserTaskTypeFieldIndex.UttInitialStatusOpen, value); }
		}

		/// <summary> Gets / sets the value of the UttNotificationPriority field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskType"."UTT_NotificationPriority".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> UttNotificationPriority
		{ 
			get { return (Nullable<System.Int32>)GetValue((int)UserTaskTypeFieldIndex.UttNotificationPriority, false); }
			set { SetValue((int)UserTaskTypeFieldIndex.UttNotificationPriority, value); }
		}

		/// <summary> Gets / sets the value of the UttTaskTypeGroupId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskType"."UTT_TaskTypeGroupId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> UttTaskTypeGroupId
		{ 
			get { return (Nullable<System.Int32>)GetValue((int)UserTaskTypeFieldIndex.UttTaskTypeGroupId, false); }
			set { SetValue((int)UserTaskTypeFieldIndex.UttTaskTypeGroupId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserTaskTemplateMapEntity' which are related to this entity (via the relation 'UserTaskTemplateMap_.UTT_UserTaskType_FK_UserTaskTemplateMap', many-to-one). If the EntityCollection has not yet been fetched, this property retrieves the related entities from the persistent storage.</summary>
		[TypeContainedAttribute(typeof(UserTaskTemplateMapEntity))]
		public virtual EntityCollection<UserTaskTemplateMapEntity> UserTaskTemplateMaps
		{
			get { return GetOrCreateEntityCollection<UserTaskTemplateMapEntity, UserTaskTemplateMapEntityFactory>("UserTaskType", true, false, ref _userTaskTemplateMaps); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserTaskDocMasterEntity' which are related to this entity (via the relation 'UserTaskType_UserTaskDocMaster', many-to-one). If the EntityCollection has not yet been fetched, this property retrieves the related entities from the persistent storage.</summary>
		[TypeContainedAttribute(typeof(UserTaskDocMasterEntity))]
		public virtual EntityCollection<UserTaskDocMasterEntity> UserTaskDocMasters
		{
			get { return GetOrCreateEntityCollection<UserTaskDocMasterEntity, UserTaskDocMasterEntityFactory>("UserTaskType", true, false, ref _userTaskDocMasters); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserTaskTypeAdditionalDataEntity' which are related to this entity (via the relation 'UserTaskType_UserTaskTypeAdditionalDataFK', many-to-one). If the EntityCollection has not yet been fetched, this property retrieves the related entities from the persistent storage.</summary>
		[TypeContainedAttribute(typeof(UserTaskTypeAdditionalDataEntity))]
		public virtual EntityCollection<UserTaskTypeAdditionalDataEntity> UserTaskTypeAdditionalDatas
		{
			get { return GetOrCreateEntityCollection<UserTaskTypeAdditionalDataEntity, UserTaskTypeAdditionalDataEntityFactory>("UserTaskType", true, false, ref _userTaskTypeAdditionalDatas); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserTaskTypeRelationshipEntity' which are related to this entity (via the relation 'UserTaskType_UserTaskTypeRelationship', many-to-one). If the EntityCollection has not yet been fetched, this property retrieves the related entities from the persistent storage.</summary>
		[TypeContainedAttribute(typeof(UserTaskTypeRelationshipEntity))]
		public virtual EntityCollection<UserTaskTypeRelationshipEntity> UserTaskTypeRelationships
		{
			get { return GetOrCreateEntityCollection<UserTaskTypeRelationshipEntity, UserTaskTypeRelationshipEntityFactory>("UserTaskType", true, false, ref _userTaskTypeRelationships); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserTaskTypeRelationshipEntity' which are related to this entity (via the relation 'UserTaskType_UserTaskTypeRelationship_', many-to-one). If the EntityCollection has not yet been fetched, this property retrieves the related entities from the persistent storage.</summary>
		[TypeContainedAttribute(typeof(UserTaskTypeRelationshipEntity))]
		public virtual EntityCollection<UserTaskTypeRelationshipEntity> UserTaskTypeRelationships1
		{
			// The back-reference name "UserTaskType1" separates this collection from
			// UserTaskTypeRelationships, which uses "UserTaskType".
			get { return GetOrCreateEntityCollection<UserTaskTypeRelationshipEntity, UserTaskTypeRelationshipEntityFactory>("UserTaskType1", true, false, ref _userTaskTypeRelationships1); }
		}
	
		/// <summary>Gets the inheritance hierarchy type of this entity. It will return a value of the InheritanceHierarchyType enum. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this instance is a subType of another type in the inheritance structure it's in. To get the supertype, examine the GetType() result.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get	{ return false;}
		}

		/// <summary>Returns the value of the ActualEntityTypeValue constant for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)ShipSure.DAL.EntityType.UserTaskTypeEntity; }
		}

		#endregion
		
		#region Custom Entity code

		/// <summary>
		/// Method which is called when the initializer has finished its execution.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

        public event EventHandler ValidationChanged;

        /// <summary>
        /// Original - LLBL Evaluates to true if there are no fields with errors.
        /// New - For shipsure this is true if there are no validation errors and entity class level rules have been run at least once
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually changes, so setting the same value
                // twice does not notify listeners again.
                if (_isValid != value)
                {
                    _isValid = value;

                    // The handler is copied to a local first, so a subscriber removed on another
                    // thread between the null check and the call cannot cause a null reference.
                    var handler = ValidationChanged;
                    if (handler != null)
                        handler(this, EventArgs.Empty);
                }
            }
        }

        private void InitClassMembers()
        {
            PerformDependencyInjection();
            OnInitClassMembersComplete();
        }

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			string[] fieldNames = new string[] { "Active", "CreatedBy", "CreatedOn", "Description", "Id", "OutcomeType", "ResponseDataTypeId", "Rowguid", "StatusId", "TaskBeMarkedCompleteByUser", "Title", "ToBeCompletedIn", "TypeId", "UpdatedBy", "UpdatedOn", "UtgId", "UttCustomTitleId", "UttInitialStatusOpen", "UttNotificationPriority", "UttTaskTypeGroupId" };
			// Each of the twenty mapped fields gets an empty property map. A field added to the
			// entity must also be added to this list, or its lookup in FieldsCustomProperties will
			// fail.
			foreach (string fieldName in fieldNames)
			{
				_fieldsCustomProperties.Add(fieldName, new Dictionary<string, string>());
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserTaskTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields is null, a new default field set is created, so every constructor leaves
			// the entity with fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are assigned, so injected
			// members can read both.
			InitClassMembers();
			OnInitialized();
		}

        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                // Each rule returns an error message, or null or an empty string when it passes. A
                // passing rule does not clear an error already stored for its key.
                var validationResult = rule.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    // The rule key is used as the field name. Raising PropertyChanged for that key
                    // lets bound UI pick up the new error.
                    SetEntityFieldError(rule.Key, validationResult, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // The entity counts as valid only when no field errors are recorded. Errors set
            // earlier, for example through SetRelatedEntityFieldError, also make it invalid,
            // because this method only adds errors and never clears them.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            // The service is resolved on each call, so a ServiceLocator provider must be
            // configured before any save.
            var _contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Fields are matched by the end of their name, so any field whose name ends in
            // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, not just the exact names.
            foreach (var fieldname in ((IEntityFieldsCore)Fields).GetFieldNames())
            {
                // Created fields are filled only on the first save of a new entity. Updated fields
                // are filled on every save, including the first one.
                if (IsNew)
                {
                    // When the current user has a null UserId, the existing CreatedBy value is
                    // kept. If that value is also unset, the non-nullable column receives no value
                    // from this step.
                    if (fieldname.EndsWith("CreatedBy"))
                        if (_contextUserService.GetCurrentUser().UserId != null)
                            Fields[fieldname].CurrentValue = _contextUserService.GetCurrentUser().UserId;

                    // The local server time from DateTime.Now is stored, not UTC.
                    if (fieldname.EndsWith("CreatedOn"))
                        Fields[fieldname].CurrentValue = DateTime.Now;
                }
                if (fieldname.EndsWith("UpdatedBy"))
                    if (_contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldname].CurrentValue = _contextUserService.GetCurrentUser().UserId;

                if (fieldname.EndsWith("UpdatedOn"))
                    Fields[fieldname].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// By Pass Auto Auditing properties
        /// 
        /// By default ShipSure entity save process will automatically populate Created/Updated By and Datetime Fields for an entity
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is set, the caller must fill the audit fields itself.
            // CreatedBy, CreatedOn and UpdatedBy are non-nullable columns.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // Validation runs after the audit fields are filled, so the rules see the CreatedBy,
            // CreatedOn, UpdatedBy and UpdatedOn values that will actually be written. A failing
            // rule stops the save by throwing, before any primary key is generated.
            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }

                // Each field error is added on its own new line after the fixed message. When
                // DataErrorInfoErrorsPerField is null, the message carries no field details. The
                // exception also holds this entity.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // A key is generated only for a new entity with exactly one string key field whose
            // value is still null. A caller-assigned Id, such as one set through the id
            // constructors, is kept. An empty string is not null, so an empty Id is also left
            // unchanged.
            if (IsNew)
            {
                //set primary key
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows the standard
                            // identifier scheme. When it does not, the key stays null and the save
                            // goes on without a generated key.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pk = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }
        }
        public static class MemberNames
        {
            public static readonly string UserTaskTemplateMaps = "UserTaskTemplateMaps";
            public static readonly string UserTaskDocMasters = "UserTaskDocMasters";
            public static readonly string UserTaskTypeAdditionalDatas = "UserTaskTypeAdditionalDatas";
            public static readonly string UserTaskTypeRelationships = "UserTaskTypeRelationships";
            public static readonly string UserTaskTypeRelationships1 = "UserTaskTypeRelationships1";
        }
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch (propertyName)
            {
                case "UserTaskTemplateMaps":
                    // The cast throws InvalidCastException when the entity is of the wrong type
                    // for this collection.
                    this.UserTaskTemplateMaps.Add((UserTaskTemplateMapEntity)entity);
                    break;
                case "UserTaskDocMasters":
                    this.UserTaskDocMasters.Add((UserTaskDocMasterEntity)entity);
                    break;
                case "UserTaskTypeAdditionalDatas":
                    this.UserTaskTypeAdditionalDatas.Add((UserTaskTypeAdditionalDataEntity)entity);
                    break;
                case "UserTaskTypeRelationships":
                    this.UserTaskTypeRelationships.Add((UserTaskTypeRelationshipEntity)entity);
                    break;
                case "UserTaskTypeRelationships1":
                    this.UserTaskTypeRelationships1.Add((UserTaskTypeRelationshipEntity)entity);
                    break;
                // Names not handled here are passed to OnSetRelatedEntityProperty.
                // SetRelatedEntity below has no default case, so unknown names are ignored there.
                default:
                    OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }
        protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return UserTaskTypeEntity.GetRelationsForField(fieldName);
        }
        internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
        {
            var relations = new RelationCollection();

            switch (fieldName)
            { 

                case "UserTaskTemplateMaps":
                    relations.Add(Relations.UserTaskTemplateMapEntityUsingUttId);
                    break; 

                case "UserTaskDocMasters":
                    relations.Add(Relations.UserTaskDocMasterEntityUsingUserTaskTypeId);
                    break; 

                case "UserTaskTypeAdditionalDatas":
                    relations.Add(Relations.UserTaskTypeAdditionalDataEntityUsingUserTaskTypeId);
                    break; 

                case "UserTaskTypeRelationships":
                    // UserTaskTypeRelationships joins on ChildTaskId, not UserTaskTypeId. The name
                    // "1" belongs to the UserTaskTypeId side.
                    relations.Add(Relations.UserTaskTypeRelationshipEntityUsingChildTaskId);
                    break; 

                case "UserTaskTypeRelationships1":
                    relations.Add(Relations.UserTaskTypeRelationshipEntityUsingUserTaskTypeId);
                    break; 

                // An unknown field name returns an empty collection rather than throwing.
                default:
                    break;
            }
            return relations;
        }
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
            default:
                break;
            }
            // With no one-way relations defined here, the count stays at zero and the base result
            // is always returned.
            return (numberOfOneWayRelations > 0)?true:base.CheckOneWayRelations(propertyName);
        }
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "UserTaskTemplateMaps":
                    this.UserTaskTemplateMaps.Add((UserTaskTemplateMapEntity)relatedEntity);
                    break;
                case "UserTaskDocMasters":
                    this.UserTaskDocMasters.Add((UserTaskDocMasterEntity)relatedEntity);
                    break;
                case "UserTaskTypeAdditionalDatas":
                    this.UserTaskTypeAdditionalDatas.Add((UserTaskTypeAdditionalDataEntity)relatedEntity);
                    break;
                case "UserTaskTypeRelationships":
                    this.UserTaskTypeRelationships.Add((UserTaskTypeRelationshipEntity)relatedEntity);
                    break;
                case "UserTaskTypeRelationships1":
                    this.UserTaskTypeRelationships1.Add((UserTaskTypeRelationshipEntity)relatedEntity);
                    break;
            }
        }
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "UserTaskTemplateMaps":
                    base.PerformRelatedEntityRemoval(this.UserTaskTemplateMaps, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "UserTaskDocMasters":
                    base.PerformRelatedEntityRemoval(this.UserTaskDocMasters, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "UserTaskTypeAdditionalDatas":
                    base.PerformRelatedEntityRemoval(this.UserTaskTypeAdditionalDatas, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "UserTaskTypeRelationships":
                    base.PerformRelatedEntityRemoval(this.UserTaskTypeRelationships, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "UserTaskTypeRelationships1":
                    base.PerformRelatedEntityRemoval(this.UserTaskTypeRelationships1, relatedEntity, signalRelatedEntityManyToOne);
                    break;
            }
        }

		/// <summary>Gets a list of all entities this entity references, so using a many-to-one relation.</summary>
		/// <returns>List of directly related entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty, because no many-to-one references are defined on this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are depending on this entity, so using a one-to-one or one-to-many relation.</summary>
		/// <returns>List of directly related entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List of all entity collections directly related to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.UserTaskTemplateMaps);
			toReturn.Add(this.UserTaskDocMasters);
			toReturn.Add(this.UserTaskTypeAdditionalDatas);
			toReturn.Add(this.UserTaskTypeRelationships);
			toReturn.Add(this.UserTaskTypeRelationships1);
			return toReturn;
		}

		/// <summary> Serializes the non-empty member entity collections of this entity and uses the base class to serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The collection values are written only when optimization is not Fast, matching the
			// deserialization constructor. Each collection is written as null when it is empty,
			// unset, or the entity is marked for deletion.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_userTaskTemplateMaps", ((_userTaskTemplateMaps!=null) && (_userTaskTemplateMaps.Count>0) && !this.MarkedForDeletion)?_userTaskTemplateMaps:null);
				info.AddValue("_userTaskDocMasters", ((_userTaskDocMasters!=null) && (_userTaskDocMasters.Count>0) && !this.MarkedForDeletion)?_userTaskDocMasters:null);
				info.AddValue("_userTaskTypeAdditionalDatas", ((_userTaskTypeAdditionalDatas!=null) && (_userTaskTypeAdditionalDatas.Count>0) && !this.MarkedForDeletion)?_userTaskTypeAdditionalDatas:null);
				info.AddValue("_userTaskTypeRelationships", ((_userTaskTypeRelationships!=null) && (_userTaskTypeRelationships.Count>0) && !this.MarkedForDeletion)?_userTaskTypeRelationships:null);
				info.AddValue("_userTaskTypeRelationships1", ((_userTaskTypeRelationships1!=null) && (_userTaskTypeRelationships1.Count>0) && !this.MarkedForDeletion)?_userTaskTypeRelationships1:null);
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>List with relation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserTaskTypeRelations().GetAllRelations();
		}

        public virtual IRelationPredicateBucket GetRelationInfoUserTaskTemplateMaps()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskTemplateMapFields.UttId, null, ComparisonOperator.Equal, this.Id));
            return bucket;
        }

        public virtual IRelationPredicateBucket GetRelationInfoUserTaskDocMasters()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskDocMasterFields.UserTaskTypeId, null, ComparisonOperator.Equal, this.Id));
            return bucket;
        }

        public virtual IRelationPredicateBucket GetRelationInfoUserTaskTypeAdditionalDatas()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskTypeAdditionalDataFields.UserTaskTypeId, null, ComparisonOperator.Equal, this.Id));
            return bucket;
        }

        public virtual IRelationPredicateBucket GetRelationInfoUserTaskTypeRelationships()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // This filter matches the ChildTaskId relation used by UserTaskTypeRelationships in
            // GetRelationsForField.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskTypeRelationshipFields.ChildTaskId, null, ComparisonOperator.Equal, this.Id));
            return bucket;
        }

        public virtual IRelationPredicateBucket GetRelationInfoUserTaskTypeRelationships1()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // This filter matches the UserTaskTypeId relation used by UserTaskTypeRelationships1.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskTypeRelationshipFields.UserTaskTypeId, null, ComparisonOperator.Equal, this.Id));
            return bucket;
        }


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>The entity factory for this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserTaskTypeEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue: UserTaskTemplateMaps, UserTaskDocMasters, UserTaskTypeAdditionalDatas, UserTaskTypeRelationships, UserTaskTypeRelationships1. These will be persisted after this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue. Reordering any one of them places collections in
			// the wrong fields or makes the casts fail.
			collectionsQueue.Enqueue(_userTaskTemplateMaps);
			collectionsQueue.Enqueue(_userTaskDocMasters);
			collectionsQueue.Enqueue(_userTaskTypeAdditionalDatas);
			collectionsQueue.Enqueue(_userTaskTypeRelationships);
			collectionsQueue.Enqueue(_userTaskTypeRelationships1);
		}

		/// <summary>Gets the member entity collections from the collections queue: UserTaskTemplateMaps, UserTaskDocMasters, UserTaskTypeAdditionalDatas, UserTaskTypeRelationships, UserTaskTypeRelationships1. These are the ones created by this entity which will be saved before this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order mirrors AddToMemberEntityCollectionsQueue exactly.
			_userTaskTemplateMaps = (EntityCollection<UserTaskTemplateMapEntity>)collectionsQueue.Dequeue();
			_userTaskDocMasters = (EntityCollection<UserTaskDocMasterEntity>)collectionsQueue.Dequeue();
			_userTaskTypeAdditionalDatas = (EntityCollection<UserTaskTypeAdditionalDataEntity>)collectionsQueue.Dequeue();
			_userTaskTypeRelationships = (EntityCollection<UserTaskTypeRelationshipEntity>)collectionsQueue.Dequeue();
			_userTaskTypeRelationships1 = (EntityCollection<UserTaskTypeRelationshipEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are populated member entity collections internally</summary>
		/// <returns>True if there are populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This is true as soon as any collection object exists, even an empty one.
			toReturn |= this._userTaskTemplateMaps != null;
			toReturn |= this._userTaskDocMasters != null;
			toReturn |= this._userTaskTypeAdditionalDatas != null;
			toReturn |= this._userTaskTypeRelationships != null;
			toReturn |= this._userTaskTypeRelationships1 != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. Only the ones which are required will be added.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue</param>
		/// <remarks>The order of the queues has to match the order of the collection in GetFromMemberEntityCollectionQueue and AddToMemberEntityCollectionsQueue</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection, in the same fixed order. A
			// false flag enqueues null, so that collection is not created.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserTaskTemplateMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskTemplateMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserTaskDocMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskDocMasterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserTaskTypeAdditionalDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskTypeAdditionalDataEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserTaskTypeRelationshipEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskTypeRelationshipEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserTaskTypeRelationshipEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskTypeRelationshipEntityFactory))) : null);
		}

		/// <summary>Gets the relations which are actively used in the related entities actually (which are the result of the last related entity fetch). This means that every relation returned in GetAllRelations which has relatedData in GetRelatedData() will be returned. </summary>
		/// <returns>Hashtable with relations for which data has been fetched.</returns>
		/// <remarks>Used by the DataAccessAdapter instances to fetch related entities recursively.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("UserTaskTemplateMaps", _userTaskTemplateMaps);
			toReturn.Add("UserTaskDocMasters", _userTaskDocMasters);
			toReturn.Add("UserTaskTypeAdditionalDatas", _userTaskTypeAdditionalDatas);
			toReturn.Add("UserTaskTypeRelationships", _userTaskTypeRelationships);
			toReturn.Add("UserTaskTypeRelationships1", _userTaskTypeRelationships1);
			return toReturn;
		}

        /// <summary>
        /// Set Related Entity Field Error
        /// 
        /// This method is not on the base entity class and is used to allow the WIN form interface to flag validation
        /// errors against related entity properties.
        /// </summary>
        /// <param name="fieldname">Name of the field to flag.</param>
        /// <param name="result">The error message for the field.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This records the error without raising it as an exception, and notifies the UI
            // through PropertyChanged. ValidateThis will then report the entity as invalid until
            // the error is cleared.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
	}
}
