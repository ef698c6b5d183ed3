using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'CurrencyHistory'.<br/><br/></summary>
	[Serializable]
	public partial class CurrencyHistoryEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private CurrencyEntity _currency;
		private RoleEntity _role, _role_, _role__;
		private UserDetailEntity _userDetailAuthoriser, _userDetailCreator, _userDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CurrencyHistoryEntity()
		{
			// The custom property tables are built once per type, before any instance exists.
			SetupCustomPropertyHashtables();
		}

				#region Class Constructors

		/// <summary> CTor</summary>
		public CurrencyHistoryEntity():base("CurrencyHistoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		public CurrencyHistoryEntity(IEntityFields2 fields):base("CurrencyHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CurrencyHistoryEntity</param>
		public CurrencyHistoryEntity(IValidator validator):base("CurrencyHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="crhDateEffective">PK value for CurrencyHistory which data should be fetched into this CurrencyHistory object</param>
		/// <param name="curId">PK value for CurrencyHistory which data should be fetched into this CurrencyHistory object</param>
		public CurrencyHistoryEntity(System.DateTime crhDateEffective, System.String curId):base("CurrencyHistoryEntity")
		{
			InitClassEmpty(null, null);
			// This only assigns the key values on a new entity and does not fetch any data.
			this.CrhDateEffective = crhDateEffective;
			this.CurId = curId;
		}

		/// <summary> CTor</summary>
		/// <param name="crhDateEffective">PK value for CurrencyHistory which data should be fetched into this CurrencyHistory object</param>
		/// <param name="curId">PK value for CurrencyHistory which data should be fetched into this CurrencyHistory object</param>
		/// <param name="validator">The custom validator object for this CurrencyHistoryEntity</param>
		public CurrencyHistoryEntity(System.DateTime crhDateEffective, System.String curId, IValidator validator):base("CurrencyHistoryEntity")
		{
			InitClassEmpty(validator, null);
			this.CrhDateEffective = crhDateEffective;
			this.CurId = curId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CurrencyHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This constructor does not go through InitClassEmpty, so OnInitialized does not run
			// here; the rule dictionary is created empty and its rules are added below.
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();
			// Under fast serialisation the related entities are not read back here. The keys and
			// types read must match those written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					// Event handlers are not serialised, so each restored related entity has
					// AfterSave reattached so that its saves still notify this entity.
					_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role_ = (RoleEntity)info.GetValue("_role_", typeof(RoleEntity));
				if(_role_!=null)
				{
					_role_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role__ = (RoleEntity)info.GetValue("_role__", typeof(RoleEntity));
				if(_role__!=null)
				{
					_role__.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetailAuthoriser = (UserDetailEntity)info.GetValue("_userDetailAuthoriser", typeof(UserDetailEntity));
				if(_userDetailAuthoriser!=null)
				{
					_userDetailAuthoriser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetailCreator = (UserDetailEntity)info.GetValue("_userDetailCreator", typeof(UserDetailEntity));
				if(_userDetailCreator!=null)
				{
					_userDetailCreator.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The field info provider is needed to rebuild field metadata after the related
				// references are restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion

		/// <summary>Performs the desync setup when a FK field value has been changed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is set directly, the related entity object that no longer
			// matches is detached. The call signals the related side but does not reset the
			// foreign key fields, because the new value was just assigned.
			switch((CurrencyHistoryFieldIndex)fieldIndex)
			{
				// Each foreign key field maps to exactly one navigator. The three role identifiers
				// go to Role, Role_ and Role__ respectively, and the three user ids go to the
				// Authoriser, Creator and plain UserDetail navigators.
				case CurrencyHistoryFieldIndex.CrhAuthorisedBy:
					DesetupSyncUserDetailAuthoriser(true, false);
					break;
				case CurrencyHistoryFieldIndex.CrhAuthorisedByRoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				case CurrencyHistoryFieldIndex.CrhCreatedBy:
					DesetupSyncUserDetailCreator(true, false);
					break;
				case CurrencyHistoryFieldIndex.CrhCreatedByRoleIdentifier:
					DesetupSyncRole_(true, false);
					break;
				case CurrencyHistoryFieldIndex.CrhUpdatedBy:
					DesetupSyncUserDetail(true, false);
					break;
				case CurrencyHistoryFieldIndex.CrhUpdatedByRoleIdentifier:
					DesetupSyncRole__(true, false);
					break;
				case CurrencyHistoryFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				// Fields that are not foreign keys fall through to the base handling.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The names must match those used in GetRelationsForField and in the prefetch paths.
			// An unknown name goes to the partial hook.
			switch(propertyName)
			{
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				case "Role_":
					this.Role_ = (RoleEntity)entity;
					break;
				case "Role__":
					this.Role__ = (RoleEntity)entity;
					break;
				case "UserDetailAuthoriser":
					this.UserDetailAuthoriser = (UserDetailEntity)entity;
					break;
				case "UserDetailCreator":
					this.UserDetailCreator = (UserDetailEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the specified field, if it's a fieldname of a field which represents a foreign key field. Used by set related entity logic.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the specified field, if it's a fieldname of a field which represents a foreign key field.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Each known name yields exactly one relation, and an unknown name yields an empty
			// collection.
			switch(fieldName)
			{
				case "Currency":
					toReturn.Add(Relations.CurrencyEntityUsingCurId);
					break;
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingCrhAuthorisedByRoleIdentifier);
					break;
				case "Role_":
					toReturn.Add(Relations.RoleEntityUsingCrhCreatedByRoleIdentifier);
					break;
				case "Role__":
					toReturn.Add(Relations.RoleEntityUsingCrhUpdatedByRoleIdentifier);
					break;
				case "UserDetailAuthoriser":
					toReturn.Add(Relations.UserDetailEntityUsingCrhAuthorisedBy);
					break;
				case "UserDetailCreator":
					toReturn.Add(Relations.UserDetailEntityUsingCrhCreatedBy);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingCrhUpdatedBy);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation is a one way relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation for the property is a one way relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations exist here, so the decision is always left to the base class.
			return (numberOfOneWayRelations > 0)?true:base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				case "Role_":
					SetupSyncRole_(relatedEntity);
					break;
				case "Role__":
					SetupSyncRole__(relatedEntity);
					break;
				case "UserDetailAuthoriser":
					SetupSyncUserDetailAuthoriser(relatedEntity);
					break;
				case "UserDetailCreator":
					SetupSyncUserDetailCreator(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the fieldname specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">When the entity to unset is actually removed, controls wether the entity removing this entity from its relation as well, or just this entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// When unsetting, the related side is not signalled back, but the foreign key fields
			// are reset so the stored id no longer points at the removed entity.
			switch(fieldName)
			{
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				case "Role_":
					DesetupSyncRole_(false, true);
					break;
				case "Role__":
					DesetupSyncRole__(false, true);
					break;
				case "UserDetailAuthoriser":
					DesetupSyncUserDetailAuthoriser(false, true);
					break;
				case "UserDetailCreator":
					DesetupSyncUserDetailCreator(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity which depend on this entity. (e.g. this.OrderDetails) </summary>
		/// <returns>List with referenced entities, which must be saved after this entity but before the entities returned by GetDependingRelatedEntities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one, so nothing needs saving after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity on which this entity depends. (e.g. this.Account)</summary>
		/// <returns>List with referenced entities, which must be saved before this entity </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Every related entity here is the target of a foreign key from this row. All of them
			// are therefore saved before this entity, so their keys exist when this row is
			// written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			if(_role_!=null)
			{
				toReturn.Add(_role_);
			}
			if(_role__!=null)
			{
				toReturn.Add(_role__);
			}
			if(_userDetailAuthoriser!=null)
			{
				toReturn.Add(_userDetailAuthoriser);
			}
			if(_userDetailCreator!=null)
			{
				toReturn.Add(_userDetailCreator);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which are stored as member variables in this entity, which should be saved after the current entity is saved. </summary>
		/// <returns>List with entity collections (long list), which are related to this entity but should be saved after this entity was saved</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Under fast serialisation the related references are left out. This must stay
			// consistent with the deserialisation constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialised without its related entities, and
				// each one is written as null.
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
				info.AddValue("_role_", (!this.MarkedForDeletion?_role_:null));
				info.AddValue("_role__", (!this.MarkedForDeletion?_role__:null));
				info.AddValue("_userDetailAuthoriser", (!this.MarkedForDeletion?_userDetailAuthoriser:null));
				info.AddValue("_userDetailCreator", (!this.MarkedForDeletion?_userDetailCreator:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CurrencyHistoryEntity</summary>
		/// <returns>A list of all relations of the CurrencyHistoryEntity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CurrencyHistoryRelations().GetAllRelations();
		}

		/// <summary>Returns a new instance of the relations class for the CurrencyHistoryEntity type.</summary>
		public static CurrencyHistoryRelations Relations
		{
			get	{ return new CurrencyHistoryRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only useful in entity constructors when IsNew = true</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Currency' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			// The [0] index relies on a known name returning one relation. A misspelt name here
			// would throw at first use.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EntityType.CurrencyHistoryEntity, (int)EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Role' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EntityType.CurrencyHistoryEntity, (int)EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Role' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRole_
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role_")[0], (int)EntityType.CurrencyHistoryEntity, (int)EntityType.RoleEntity, 0, null, null, null, null, "Role_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Role' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRole__
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role__")[0], (int)EntityType.CurrencyHistoryEntity, (int)EntityType.RoleEntity, 0, null, null, null, null, "Role__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetailAuthoriser
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetailAuthoriser")[0], (int)EntityType.CurrencyHistoryEntity, (int)EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetailAuthoriser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetailCreator
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetailCreator")[0], (int)EntityType.CurrencyHistoryEntity, (int)EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetailCreator", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EntityType.CurrencyHistoryEntity, (int)EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the field with the fieldname specified for this entity type</summary>
		/// <remarks>Only useful in entity constructors when IsNew = true. Returns String.Empty if the property/fieldname is not found.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this entity can be used in a query as the target for a 
		/// query filter targeting a single entity. This method is also used by the internal framework code, when a query has to be executed which has to filter on a single entity.</summary>
		/// <returns>A new IRelationPredicateBucket instance which is ready to use for queries targeting this entity type.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The bucket filters on this entity's current foreign key value, so a null CurId
			// produces a comparison against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return toReturn;
		}			
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this entity can be used in a query as the target for a 
		/// query filter targeting a single entity. This method is also used by the internal framework code, when a query has to be executed which has to filter on a single entity.</summary>
		/// <returns>A new IRelationPredicateBucket instance which is ready to use for queries targeting this entity type.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The authoriser role is matched through CrhAuthorisedByRoleIdentifier.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.CrhAuthorisedByRoleIdentifier));
			return toReturn;
		}			
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this entity can be used in a query as the target for a 
		/// query filter targeting a single entity. This method is also used by the internal framework code, when a query has to be executed which has to filter on a single entity.</summary>
		/// <returns>A new IRelationPredicateBucket instance which is ready to use for queries targeting this entity type.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole_()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The creator role is matched through CrhCreatedByRoleIdentifier.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.CrhCreatedByRoleIdentifier));
			return toReturn;
		}			
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this entity can be used in a query as the target for a 
		/// query filter targeting a single entity. This method is also used by the internal framework code, when a query has to be executed which has to filter on a single entity.</summary>
		/// <returns>A new IRelationPredicateBucket instance which is ready to use for queries targeting this entity type.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole__()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The updater role is matched through CrhUpdatedByRoleIdentifier.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.CrhUpdatedByRoleIdentifier));
			return toReturn;
		}			
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this entity can be used in a query as the target for a 
		/// query filter targeting a single entity. This method is also used by the internal framework code, when a query has to be executed which has to filter on a single entity.</summary>
		/// <returns>A new IRelationPredicateBucket instance which is ready to use for queries targeting this entity type.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetailAuthoriser()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.CrhAuthorisedBy));
			return toReturn;
		}			
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this entity can be used in a query as the target for a 
		/// query filter targeting a single entity. This method is also used by the internal framework code, when a query has to be executed which has to filter on a single entity.</summary>
		/// <returns>A new IRelationPredicateBucket instance which is ready to use for queries targeting this entity type.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetailCreator()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.CrhCreatedBy));
			return toReturn;
		}			
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this entity can be used in a query as the target for a 
		/// query filter targeting a single entity. This method is also used by the internal framework code, when a query has to be executed which has to filter on a single entity.</summary>
		/// <returns>A new IRelationPredicateBucket instance which is ready to use for queries targeting this entity type.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.CrhUpdatedBy));
			return toReturn;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CurrencyHistoryEntityFactory));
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
			// Every navigator is included, including null ones, keyed by the same names as the
			// prefetch paths.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Currency", _currency);
			toReturn.Add("Role", _role);
			toReturn.Add("Role_", _role_);
			toReturn.Add("Role__", _role__);
			toReturn.Add("UserDetailAuthoriser", _userDetailAuthoriser);
			toReturn.Add("UserDetailCreator", _userDetailCreator);
			toReturn.Add("UserDetail", _userDetail);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Gets / sets the value of the CrhAuthorised field.<br/><br/>
		/// Indicates if this entry referes to an authorised entry (true for authorised, false for non-authorised)</summary>
		public virtual Nullable<System.Boolean> CrhAuthorised
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CurrencyHistoryFieldIndex.CrhAuthorised, false); }
			set	{ SetValue((int)CurrencyHistoryFieldIndex.CrhAuthorised, value);}
		}

		/// <summary>Gets / sets the value of the CrhAuthorisedBy field.<br/><br/>
		/// User that authorised this history entry</summary>
		public virtual System.String CrhAuthorisedBy
		{
			get { return (System.String)GetValue((int)CurrencyHistoryFieldIndex.CrhAuthorisedBy, true); }
			set	{ SetValue((int)CurrencyHistoryFieldIndex.CrhAuthorisedBy, value);}
		}

		/// <summary>Gets / sets the value of the CrhAuthorisedByRoleIdentifier field.<br/><br/>
		/// Role under which the currency history entry was authorised</summary>
		public virtual System.String CrhAuthorisedByRoleIdentifier
		{
			get { return (System.String)GetValue((int)CurrencyHistoryFieldIndex.CrhAuthorisedByRoleIdentifier, true); }
			set	{ SetValue((int)CurrencyHistoryFieldIndex.CrhAuthorisedByRoleIdentifier, value);}
		}

		/// <summary>Gets / sets the value of the CrhAuthorisedOn field.<br/><br/>
		/// Date and time at which the history entry was authorised if applicable</summary>
		public virtual Nullable<System.DateTime> CrhAuthorisedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CurrencyHistoryFieldIndex.CrhAuthorisedOn, false); }
			set	{ SetValue((int)CurrencyHistoryFieldIndex.CrhAuthorisedOn, value);}
		}

		/// <summary>Gets / sets the value of the CrhCreatedBy field.<br/><br/>
		/// User that created the entry</summary>
		public virtual System.String CrhCreatedBy
		{
			get { return (System.String)GetValue((int)CurrencyHistoryFieldIndex.CrhCreatedBy, true); }
			set	{ SetValue((int)CurrencyHistoryFieldIndex.CrhCreatedBy, value);}
		}

		/// <summary>Gets / sets the value of the CrhCreatedByRoleIdentifier field.<br/><br/>
		/// Role under which the currency history entry was created</summary>
		public virtual System.String CrhCreatedByRoleIdentifier
		{
			get { return (System.String)GetValue((int)CurrencyHistoryFieldIndex.CrhCreatedByRoleIdentifier, true); }
			set	{ SetValue((int)CurrencyHistoryFieldIndex.CrhCreatedByRoleIdentifier, value);}
		}

		/// <summary>Gets / sets the value of the CrhCreatedOn field.<br/><br/>
		/// Date and time at which the entry was created</summary>
		public virtual Nullable<System.DateTime> CrhCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CurrencyHistoryFieldIndex.CrhCreatedOn, false); }
			set	{ SetValue((int)CurrencyHistoryFieldIndex.CrhCreatedOn, value);}
		}

		/// <summary>Gets / sets the value of the CrhDateEffective field.<br/><br/>
		/// Effective date of the history entry</summary>
		public virtual System.DateTime CrhDateEffective
		{
			get { return (System.DateTime)GetValue((int)CurrencyHistoryFieldIndex.CrhDateEffective, true); }
			set	{ SetValue((int)CurrencyHistoryFieldIndex.CrhDateEffective, value);}
		}

		/// <summary>Gets / sets the value of the CrhId field.<br/><br/>
		/// Internal unique identifier of the data</summary>
		public virtual System.String CrhId
		{
			get { return (System.String)GetValue((int)CurrencyHistoryFieldIndex.CrhId, true); }
			set	{ SetValue((int)CurrencyHistoryFieldIndex.CrhId, value);}
		}

		/// <summary>Gets / sets the value of the CrhIsClosingEntry field.<br/><br/>
		/// Determines if it is a closing entry (i.e. prematurely closes an open entry)</summary>
		public virtual Nullable<System.Boolean> CrhIsClosingEntry
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CurrencyHistoryFieldIndex.CrhIsClosingEntry, false); }
			set	{ SetValue((int)CurrencyHistoryFieldIndex.CrhIsClosingEntry, value);}
		}

		/// <summary>Gets / sets the value of the CrhRate field.<br/><br/>
		/// Rate to convert the base currency to this currency</summary>
		public virtual Nullable<System.Single> CrhRate
		{
			get { return (Nullable<System.Single>)GetValue((int)CurrencyHistoryFieldIndex.CrhRate, false); }
			set { SetValue((int)CurrencyHistoryFieldIndex.CrhRate, value); }
		}

		/// <summary>Gets / sets the value of the CrhUpdatedBy field.<br/><br/>
		/// User that last updated the entry</summary>
		public virtual System.String CrhUpdatedBy
		{
			get { return (System.String)GetValue((int)CurrencyHistoryFieldIndex.CrhUpdatedBy, true); }
			set	{ SetValue((int)CurrencyHistoryFieldIndex.CrhUpdatedBy, value);}
		}

		/// <summary>Gets / sets the value of the CrhUpdatedByRoleIdentifier field.<br/><br/>
		/// Role under which the currency history entry was updated</summary>
		public virtual System.String CrhUpdatedByRoleIdentifier
		{
			get { return (System.String)GetValue((int)CurrencyHistoryFieldIndex.CrhUpdatedByRoleIdentifier, true); }
			set	{ SetValue((int)CurrencyHistoryFieldIndex.CrhUpdatedByRoleIdentifier, value);}
		}

		/// <summary>Gets / sets the value of the CrhUpdatedOn field.<br/><br/>
		/// Date and time at which the entry was last updated</summary>
		public virtual System.DateTime CrhUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CurrencyHistoryFieldIndex.CrhUpdatedOn, true); }
			set	{ SetValue((int)CurrencyHistoryFieldIndex.CrhUpdatedOn, value);}
		}

		/// <summary>Gets / sets the value of the CurId field.<br/><br/>
		/// Internal unique identifier of the currency</summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)CurrencyHistoryFieldIndex.CurId, true); }
			set	{ SetValue((int)CurrencyHistoryFieldIndex.CurId, value);}
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CurrencyHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CurrencyHistoryFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets related entity of type 'CurrencyEntity'. If no related entity is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get	{ return _currency; }
			set 
			{
				// While deserialising, the sync is set directly, without navigator change
				// processing, because the object graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					// The first name must match the collection property on the currency side. If
					// it is changed on only one side, the two-way sync breaks.
					SetSingleRelatedEntityNavigator(value, "CurrencyHistories", "Currency", _currency, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'RoleEntity' (role of the authoriser). If no related entity is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RoleEntity Role
		{
			get	{ return _role; }
			set 
			{
				if(this.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					// The authoriser role pairs with the other side's CurrencyHistories
					// collection.
					SetSingleRelatedEntityNavigator(value, "CurrencyHistories", "Role", _role, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'RoleEntity' (role of the creator). If no related entity is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RoleEntity Role_
		{
			get	{ return _role_; }
			set 
			{
				if(this.IsDeserializing)
				{
					SetupSyncRole_(value);
				}
				else
				{
					// The creator role pairs with CurrencyHistories_, which keeps it apart from
					// the other two role relations to the same type.
					SetSingleRelatedEntityNavigator(value, "CurrencyHistories_", "Role_", _role_, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'RoleEntity' (role of the last updater). If no related entity is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RoleEntity Role__
		{
			get	{ return _role__; }
			set 
			{
				if(this.IsDeserializing)
				{
					SetupSyncRole__(value);
				}
				else
				{
					// The updater role pairs with CurrencyHistories__.
					SetSingleRelatedEntityNavigator(value, "CurrencyHistories__", "Role__", _role__, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'UserDetailEntity' (the authoriser). If no related entity is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetailAuthoriser
		{
			get	{ return _userDetailAuthoriser; }
			set 
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetailAuthoriser(value);
				}
				else
				{
					// The authoriser user pairs with a collection named CurrencyHistory, and the
					// same name is used in DesetupSyncUserDetailAuthoriser.
					SetSingleRelatedEntityNavigator(value, "CurrencyHistory", "UserDetailAuthoriser", _userDetailAuthoriser, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'UserDetailEntity' (the creator). If no related entity is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetailCreator
		{
			get	{ return _userDetailCreator; }
			set 
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetailCreator(value);
				}
				else
				{
					// The creator user pairs with CurrencyHistoryCreatedBy.
					SetSingleRelatedEntityNavigator(value, "CurrencyHistoryCreatedBy", "UserDetailCreator", _userDetailCreator, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'UserDetailEntity' (the last updater). If no related entity is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get	{ return _userDetail; }
			set 
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					// The updater user pairs with CurrencyHistories.
					SetSingleRelatedEntityNavigator(value, "CurrencyHistories", "UserDetail", _userDetail, true);
				}
			}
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
			get { return (int)EntityType.CurrencyHistoryEntity; }
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods

		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		#endregion
		
		
		#region Custom Property Hashtable Setup

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// All property tables are empty. One entry exists per field name, so lookups by field
			// name never miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
		
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrhAuthorised", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrhAuthorisedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrhAuthorisedByRoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrhAuthorisedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrhCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrhCreatedByRoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrhCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrhDateEffective", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrhIsClosingEntry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrhRate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrhUpdatedByRoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		
		#region Entity Relation Perform Synchronization code

		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Removes the sync logic for member _currency</summary>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCurrencyHistoryRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "CurrencyHistories", resetFKFields, new int[] { (int)CurrencyHistoryFieldIndex.CurId } );
			// The member is cleared after the framework has removed the handler and sync, because
			// that call needs the old reference.
			_currency = null;
		}
		
		/// <summary>setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			// The reference check avoids tearing down and rebuilding the sync when the same
			// instance is assigned again.
			if(_currency!=relatedEntity)
			{
				// The previous entity is detached first, with signalling and a foreign key reset,
				// before the new one is attached. Without this, the old entity would still hold
				// this entity in its collection.
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				// Attaching the entity syncs the CurId foreign key from the related currency.
				this.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCurrencyHistoryRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which are related.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnCurrencyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No related property is synced into this entity. The handler is still required as the
			// registration key for setup and desetup.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _role</summary>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCurrencyHistoryRelations.RoleEntityUsingCrhAuthorisedByRoleIdentifierStatic, true, signalRelatedEntity, "CurrencyHistories", resetFKFields, new int[] { (int)CurrencyHistoryFieldIndex.CrhAuthorisedByRoleIdentifier } );
			_role = null;
		}
		
		/// <summary>setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			if(_role!=relatedEntity)
			{
				// This follows the same detach-then-attach order as the currency, for the
				// authoriser role identifier.
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCurrencyHistoryRelations.RoleEntityUsingCrhAuthorisedByRoleIdentifierStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which are related.</summary>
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
		/// <summary>Removes the sync logic for member _role_</summary>
		private void DesetupSyncRole_(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _role_, new PropertyChangedEventHandler( OnRole_PropertyChanged ), "Role_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCurrencyHistoryRelations.RoleEntityUsingCrhCreatedByRoleIdentifierStatic, true, signalRelatedEntity, "CurrencyHistories_", resetFKFields, new int[] { (int)CurrencyHistoryFieldIndex.CrhCreatedByRoleIdentifier } );
			_role_ = null;
		}
		
		/// <summary>setups the sync logic for member _role_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncRole_(IEntityCore relatedEntity)
		{
			if(_role_!=relatedEntity)
			{
				// This follows the same detach-then-attach order as the currency, for the creator
				// role identifier.
				DesetupSyncRole_(true, true);
				_role_ = (RoleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _role_, new PropertyChangedEventHandler( OnRole_PropertyChanged ), "Role_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCurrencyHistoryRelations.RoleEntityUsingCrhCreatedByRoleIdentifierStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which are related.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnRole_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _role__</summary>
		private void DesetupSyncRole__(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _role__, new PropertyChangedEventHandler( OnRole__PropertyChanged ), "Role__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCurrencyHistoryRelations.RoleEntityUsingCrhUpdatedByRoleIdentifierStatic, true, signalRelatedEntity, "CurrencyHistories__", resetFKFields, new int[] { (int)CurrencyHistoryFieldIndex.CrhUpdatedByRoleIdentifier } );
			_role__ = null;
		}
		
		/// <summary>setups the sync logic for member _role__</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncRole__(IEntityCore relatedEntity)
		{
			if(_role__!=relatedEntity)
			{
				// This follows the same detach-then-attach order as the currency, for the updater
				// role identifier.
				DesetupSyncRole__(true, true);
				_role__ = (RoleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _role__, new PropertyChangedEventHandler( OnRole__PropertyChanged ), "Role__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCurrencyHistoryRelations.RoleEntityUsingCrhUpdatedByRoleIdentifierStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which are related.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnRole__PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _userDetailAuthoriser</summary>
		private void DesetupSyncUserDetailAuthoriser(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userDetailAuthoriser, new PropertyChangedEventHandler( OnUserDetailAuthoriserPropertyChanged ), "UserDetailAuthoriser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCurrencyHistoryRelations.UserDetailEntityUsingCrhAuthorisedByStatic, true, signalRelatedEntity, "CurrencyHistory", resetFKFields, new int[] { (int)CurrencyHistoryFieldIndex.CrhAuthorisedBy } );
			_userDetailAuthoriser = null;
		}
		
		/// <summary>setups the sync logic for member _userDetailAuthoriser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncUserDetailAuthoriser(IEntityCore relatedEntity)
		{
			if(_userDetailAuthoriser!=relatedEntity)
			{
				// This follows the same detach-then-attach order as the currency, for the
				// authoriser user id.
				DesetupSyncUserDetailAuthoriser(true, true);
				_userDetailAuthoriser = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userDetailAuthoriser, new PropertyChangedEventHandler( OnUserDetailAuthoriserPropertyChanged ), "UserDetailAuthoriser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCurrencyHistoryRelations.UserDetailEntityUsingCrhAuthorisedByStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which are related.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnUserDetailAuthoriserPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _userDetailCreator</summary>
		private void DesetupSyncUserDetailCreator(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userDetailCreator, new PropertyChangedEventHandler( OnUserDetailCreatorPropertyChanged ), "UserDetailCreator", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCurrencyHistoryRelations.UserDetailEntityUsingCrhCreatedByStatic, true, signalRelatedEntity, "CurrencyHistoryCreatedBy", resetFKFields, new int[] { (int)CurrencyHistoryFieldIndex.CrhCreatedBy } );
			_userDetailCreator = null;
		}
		
		/// <summary>setups the sync logic for member _userDetailCreator</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncUserDetailCreator(IEntityCore relatedEntity)
		{
			if(_userDetailCreator!=relatedEntity)
			{
				// This follows the same detach-then-attach order as the currency, for the creator
				// user id.
				DesetupSyncUserDetailCreator(true, true);
				_userDetailCreator = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userDetailCreator, new PropertyChangedEventHandler( OnUserDetailCreatorPropertyChanged ), "UserDetailCreator", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCurrencyHistoryRelations.UserDetailEntityUsingCrhCreatedByStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which are related.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnUserDetailCreatorPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _userDetail</summary>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCurrencyHistoryRelations.UserDetailEntityUsingCrhUpdatedByStatic, true, signalRelatedEntity, "CurrencyHistories", resetFKFields, new int[] { (int)CurrencyHistoryFieldIndex.CrhUpdatedBy } );
			_userDetail = null;
		}
		
		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{
				// This follows the same detach-then-attach order as the currency, for the updater
				// user id.
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCurrencyHistoryRelations.UserDetailEntityUsingCrhUpdatedByStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which are related.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnUserDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When null is passed, a fresh field set is created. When fields are passed, they are
			// used as given.
			this.Fields = fields ?? this.CreateFields();
			this.Validator = validator;
			// Dependency injection runs before OnInitialized, so injected members are available
			// when the validation rules are registered.
			InitClassMembers();
			OnInitialized();
		}

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomInitMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		#region Included Code

		/// <summary>Registers the validation rules of this entity.</summary>
		private void CreateValidationRules()
		{
			AddCurrencyRateValidation();
			AddEffectiveDateValidation();
		}

		/// <summary>Called when the entity has been initialized; sets up the validation rules.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// Rules are registered after base initialisation. Registering them again replaces
			// entries by key instead of duplicating them.
			CreateValidationRules();
		}

		/// <summary>Raised when the validity of the entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets / sets whether the entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change of validity, not on every validation.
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

		/// <summary>Runs all validation rules and records the field errors.</summary>
		/// <returns>True if the entity has no field errors.</returns>
		public bool ValidateThis()
		{
			// Rules run in the dictionary's enumeration order, and each one is keyed by its field
			// name. A failing rule records its text against that field and raises a property
			// change so bound views refresh. A passing rule clears that field's error.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
				else
				{
					this.SetEntityFieldError(rule.Key, string.Empty, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is decided by the error collection, not by the rule results alone. An error
			// set earlier through SetRelatedEntityFieldError also makes the entity invalid. When
			// the collection is null or empty, the entity counts as valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created / updated audit fields from the current user and time.</summary>
		private void SetAuditFields()
		{
			// IContextUserService is resolved through the service locator, so it must be
			// registered before any save that audits. The locator throws if no instance is
			// available.
			IContextUserService userContext = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
				// UpdatedBy or UpdatedOn is stamped. The role identifier fields end in
				// RoleIdentifier and are therefore never touched here; the Set...RoleForSave
				// methods fill them instead.
				if (this.IsNew)
				{
					// The creator fields are stamped only while the entity is new, so later saves
					// keep the original creator and creation time.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field at its previous value rather than
						// clearing it.
						if (userContext.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now stores local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Updater fields are stamped on every save, new or existing.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userContext.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets / sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a primary key if needed before it is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters here. Audit fields are stamped first, validation runs next, and
			// key generation comes last. As a result, an entity that fails validation throws
			// before it ever asks the generator for a key.
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the created and updated user and time values keep
			// whatever the caller put in them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation throws and so stops the save. The message lists every recorded
			// field error, each one on its own line.
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only for a new entity whose primary key is a single string field
			// that is still null. An entity whose key has more than one field, or a
			// caller-assigned value, passes through unchanged.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator is asked to produce a key only when it accepts this
							// entity as using the standard identifier form. Otherwise the key
							// stays null and is left to the persistence layer.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error on the field specified and notifies listeners.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set through this method count toward validity in ValidateThis, just like rule
			// failures.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Member names of the related entities of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Currency</summary>
			public static readonly string Currency = "Currency";
			/// <summary>Member name Role</summary>
			public static readonly string Role = "Role";
			/// <summary>Member name Role_</summary>
			public static readonly string Role_ = "Role_";
			/// <summary>Member name Role__</summary>
			public static readonly string Role__ = "Role__";
			/// <summary>Member name UserDetailAuthoriser</summary>
			public static readonly string UserDetailAuthoriser = "UserDetailAuthoriser";
			/// <summary>Member name UserDetailCreator</summary>
			public static readonly string UserDetailCreator = "UserDetailCreator";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
		}

		#endregion
	}

}
// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClasses
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CurrencyHistoryEntity
	{
		/// <summary>
		/// This method only sets the updater role. It has to be called before the save, because the
		/// audit step in OnBeforeEntitySave does not fill role identifiers.
		/// </summary>
		public void SetUpdatorRoleForSave()
		{
			IContextUserService userContext = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Nothing is changed when no context service or no current user is available.
			if (userContext != null)
			{
				IUser user = userContext.GetCurrentUser();
				if (user != null)
				{
					// A user with a null or empty role list leaves the role identifier unchanged.
					if ((user.Roles != null) && (user.Roles.Any()))
					{
						// The primary role's id is preferred. When that id is null, the first
						// entry in the role list is used instead.
						CrhUpdatedByRoleIdentifier = user.PrimaryRole.RoleId == null ? user.Roles[0].RoleId : user.PrimaryRole.RoleId;
					}
				}
			}
		}

		/// <summary>
		/// A newly created entry records the same role as both creator and updater. Both
		/// identifiers are taken from the same primary-or-first choice.
		/// </summary>
		public void SetCreatorRoleForSave()
		{
			IContextUserService userContext = ServiceLocator.Current.GetInstance<IContextUserService>();
			if (userContext != null)
			{
				IUser user = userContext.GetCurrentUser();
				if (user != null)
				{
					if ((user.Roles != null) && (user.Roles.Any()))
					{
						CrhCreatedByRoleIdentifier = user.PrimaryRole.RoleId == null ? user.Roles[0].RoleId : user.PrimaryRole.RoleId;
						CrhUpdatedByRoleIdentifier = user.PrimaryRole.RoleId == null ? user.Roles[0].RoleId : user.PrimaryRole.RoleId;
					}
				}
			}
		}

		public void SetAuthoriserRoleForSave()
		{
			IContextUserService userContext = ServiceLocator.Current.GetInstance<IContextUserService>();
			if (userContext != null)
			{
				IUser user = userContext.GetCurrentUser();
				if (user != null)
				{
					// The authoriser's user id and time are recorded even when the user has no
					// roles. In that case, only the role identifiers stay unset.
					CrhAuthorisedBy = user.UserId;
					CrhAuthorisedOn = DateTime.Now;
					if ((user.Roles != null) && (user.Roles.Any()))
					{
						CrhUpdatedByRoleIdentifier = user.PrimaryRole.RoleId == null ? user.Roles[0].RoleId : user.PrimaryRole.RoleId;
						// The authoriser role is copied from the updater role just chosen, so the
						// two are always equal after this call.
						CrhAuthorisedByRoleIdentifier = CrhUpdatedByRoleIdentifier;
					}
				}
			}
		}

		private void AddCurrencyRateValidation()
		{
			// A rate is accepted only when it is present and strictly positive. A null rate is
			// caught by the explicit null test, because a lifted comparison such as null <= 0
			// evaluates to false. For example, 0 and -1.5 produce the error text, and 1.25
			// produces an empty string, which ValidateThis treats as a pass.
			_validationRules[CurrencyHistoryFieldIndex.CrhRate.ToString()] = () => this.CrhRate <= 0F ||	this.CrhRate == null ?
			"Currency excahgne rate is missing" : string.Empty;
		}

		private void AddEffectiveDateValidation()
		{
			_validationRules[CurrencyHistoryFieldIndex.CrhDateEffective.ToString()] = () => ((this.CrhDateEffective != default(DateTime)) ? string.Empty :
			"Effective Date is missing");
		}

		/// <summary>
		/// Creates a new entity, which is a copy of the current entity without its Rowguid and CrhId values.
		/// </summary>
		/// <typeparam name="CurrencyHistoryEntity">The type of the t entity.</typeparam>
		public override CurrencyHistoryEntity CopyToNewEntity<CurrencyHistoryEntity>()
		{
			// The copy is a new entity that carries every field value except Rowguid and CrhId.
			// This lets the new row receive its own identifiers on save. Audit, authorisation and
			// foreign key values are carried over as they are; related entity objects are not.
			CurrencyHistoryEntity entity = new CurrencyHistoryEntity();
			// Make a copy now
			foreach (var field in Fields.Where(f => f.Name != "Rowguid" && f.Name != "CrhId"))
				entity.Fields[field.Name].CurrentValue = field.CurrentValue;
			return entity;
		}
	}
}
// __LLBLGENPRO_USER_CODE_REGION_END
