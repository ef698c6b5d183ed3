using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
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
	/// <summary>Entity class which represents the entity 'Module', mapped onto the database table 'Module'.<br/><br/></summary>
	[Serializable]
	public class ModuleEntity : CommonEntityBase
	{
		private EntityCollection<MappedModuleReportEntity>	_mappedModuleReports;
		private EntityCollection<RptReportModuleDetailEntity>	_rptReportModuleDetails;
		private EntityCollection<SecSubModuleEntity>	_secSubModules;
		private EntityCollection<ModuleRolePermissionEntity>	_moduleRolePermissions;
		private EntityCollection<RoleEntity>	_roles;
		private EntityCollection<SecMenuEntity>	_secMenus;
		private EntityCollection<SecuredControlEntity>	_securedControls;
		private EntityCollection<GenericDataAccessLogEntity>	_genericDataAccessLogs;
		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Property Declarations

		/// <summary>Static CTor for setting up custom property hashtables. </summary>
		static ModuleEntity()
		{
			// The custom property tables are static and shared by all instances. They are filled
			// once, before first use of the type.
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Rules are keyed by field name. The key is the field the error is attached to, and a rule
		/// returns non-empty text to report a failure. This class registers none itself, so with no
		/// rules ValidateThis depends only on errors already recorded.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Default CTor</summary>
		public ModuleEntity()
			: base("ModuleEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. This parameter is optional. You can specify null, in that case the PK fields will be defaulted to null</param>
		public ModuleEntity(IEntityFields2 fields)
			: base("ModuleEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ModuleEntity</param>
		public ModuleEntity(IValidator validator)
			: base("ModuleEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="moduleIdentifier">PK value for Module which data should be fetched into this Module object</param>
		public ModuleEntity(System.String moduleIdentifier) : base("ModuleEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization so that the fresh fields created there do not
			// overwrite it. Setting it does not fetch any data.
			this.ModuleIdentifier = moduleIdentifier;
		}
		
		/// <summary> CTor</summary>
		/// <param name="moduleIdentifier">PK value for Module which data should be fetched into this Module object</param>
		/// <param name="validator">The custom validator object for this ModuleEntity</param>
		public ModuleEntity(System.String moduleIdentifier, IValidator validator) : base("ModuleEntity")
		{
			InitClassEmpty(validator, null);
			this.ModuleIdentifier = moduleIdentifier;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ModuleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the collections travel through the member-collection queues
			// instead of named values. Names and types here must match those written in
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_mappedModuleReports = (EntityCollection<MappedModuleReportEntity>)info.GetValue("_mappedModuleReports", typeof(EntityCollection<MappedModuleReportEntity>));
				_rptReportModuleDetails = (EntityCollection<RptReportModuleDetailEntity>)info.GetValue("_rptReportModuleDetails", typeof(EntityCollection<RptReportModuleDetailEntity>));
				_secSubModules = (EntityCollection<SecSubModuleEntity>)info.GetValue("_secSubModules", typeof(EntityCollection<SecSubModuleEntity>));
				_moduleRolePermissions = (EntityCollection<ModuleRolePermissionEntity>)info.GetValue("_moduleRolePermissions", typeof(EntityCollection<ModuleRolePermissionEntity>));
				_roles = (EntityCollection<RoleEntity>)info.GetValue("_roles", typeof(EntityCollection<RoleEntity>));
				_secMenus = (EntityCollection<SecMenuEntity>)info.GetValue("_secMenus", typeof(EntityCollection<SecMenuEntity>));
				_securedControls = (EntityCollection<SecuredControlEntity>)info.GetValue("_securedControls", typeof(EntityCollection<SecuredControlEntity>));
				_genericDataAccessLogs = (EntityCollection<GenericDataAccessLogEntity>)info.GetValue("_genericDataAccessLogs", typeof(EntityCollection<GenericDataAccessLogEntity>));
				
				
				// This relinks the deserialized fields with their field metadata, and it is needed
				// only on this non-fast path.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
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
				case "MappedModuleReports":
					this.MappedModuleReports.Add((MappedModuleReportEntity)entity);
					break;
				case "RptReportModuleDetails":
					this.RptReportModuleDetails.Add((RptReportModuleDetailEntity)entity);
					break;
				case "SecSubModules":
					this.SecSubModules.Add((SecSubModuleEntity)entity);
					break;
				case "ModuleRolePermissions":
					this.ModuleRolePermissions.Add((ModuleRolePermissionEntity)entity);
					break;
				case "Roles":
					this.Roles.Add((RoleEntity)entity);
					break;
				case "SecMenus":
					this.SecMenus.Add((SecMenuEntity)entity);
					break;
				case "SecuredControls":
					this.SecuredControls.Add((SecuredControlEntity)entity);
					break;
				case "GenericDataAccessLogs":
					this.GenericDataAccessLogs.Add((GenericDataAccessLogEntity)entity);
					break;
				// Names not handled here go to the OnSetRelatedEntityProperty hook and are not
				// silently dropped.
				default:
				{
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
				}
			}
		}
		
		/// <summary>Gets the relations this entity has for a field of type EntityRelation. This method is used for fields of type EntityRelation</summary>
		/// <param name="fieldName">Name of field to fetch the relation for. If not found, the relation is considered DependencyDescendant.</param>
		/// <returns>EntityRelation if found, otherwise empty relation</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// An unknown field name gives an empty collection. The prefetch properties index [0] into
		/// it, so they rely on the names used here.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "MappedModuleReports":
					relations.Add(Relations.MappedModuleReportEntityUsingModuleIdentifier);
					break;
				case "RptReportModuleDetails":
					relations.Add(Relations.RptReportModuleDetailEntityUsingModuleIdentifier);
					break;
				case "SecSubModules":
					relations.Add(Relations.SecSubModuleEntityUsingModuleIdentifier);
					break;
				case "ModuleRolePermissions":
					relations.Add(Relations.ModuleRolePermissionEntityUsingModuleIdentifier);
					break;
				// Roles link through their StartupModuleIdentifier column, not ModuleIdentifier
				// like the other relations.
				case "Roles":
					relations.Add(Relations.RoleEntityUsingStartupModuleIdentifier);
					break;
				case "SecMenus":
					relations.Add(Relations.SecMenuEntityUsingModuleIdentifier);
					break;
				case "SecuredControls":
					relations.Add(Relations.SecuredControlEntityUsingModuleIdentifier);
					break;
				case "GenericDataAccessLogs":
					relations.Add(Relations.GenericDataAccessLogEntityUsingModuleIdentifier);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Determines whether the relations the entity has defined with one-way relations are the related entity is available. Base impl returns false always. </summary>
		/// <param name="propertyName">Name of the property to fetch the related entity for, if available</param>
		/// <remarks>Currently the Framework doesn't support multiple relations between two types if one or more are one way relations. If available, the preferred relation should be used, otherwise an exception is thrown.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the null case reduces to the base answer.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(null)));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MappedModuleReports":
					this.MappedModuleReports.Add((MappedModuleReportEntity)relatedEntity);
					break;
				case "RptReportModuleDetails":
					this.RptReportModuleDetails.Add((RptReportModuleDetailEntity)relatedEntity);
					break;
				case "SecSubModules":
					this.SecSubModules.Add((SecSubModuleEntity)relatedEntity);
					break;
				case "ModuleRolePermissions":
					this.ModuleRolePermissions.Add((ModuleRolePermissionEntity)relatedEntity);
					break;
				case "Roles":
					this.Roles.Add((RoleEntity)relatedEntity);
					break;
				case "SecMenus":
					this.SecMenus.Add((SecMenuEntity)relatedEntity);
					break;
				case "SecuredControls":
					this.SecuredControls.Add((SecuredControlEntity)relatedEntity);
					break;
				case "GenericDataAccessLogs":
					this.GenericDataAccessLogs.Add((GenericDataAccessLogEntity)relatedEntity);
					break;
				// Unknown field names are ignored here without any error.
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		/// <param name="signalRelatedEntityManyToOne">bool which forces unset logic to signal the other side of a many-to-one relation son the related entity, if available, to inform it if a relation has been deleted.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MappedModuleReports":
					base.PerformRelatedEntityRemoval(this.MappedModuleReports, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RptReportModuleDetails":
					base.PerformRelatedEntityRemoval(this.RptReportModuleDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SecSubModules":
					base.PerformRelatedEntityRemoval(this.SecSubModules, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ModuleRolePermissions":
					base.PerformRelatedEntityRemoval(this.ModuleRolePermissions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Roles":
					base.PerformRelatedEntityRemoval(this.Roles, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SecMenus":
					base.PerformRelatedEntityRemoval(this.SecMenus, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SecuredControls":
					base.PerformRelatedEntityRemoval(this.SecuredControls, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GenericDataAccessLogs":
					base.PerformRelatedEntityRemoval(this.GenericDataAccessLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities this entity has a dependency on. This set consists of dependent related entities and elements in those sets.</summary>
		/// <returns>List with all dependent entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity.</summary>
		/// <returns>List with all dependent entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a datastructure with all directly related entities, including elements in those entity sets</summary>
		/// <returns>Datastructure with all directly related entities and elements in those sets</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The order here is independent of the queue order, but every collection property must
			// be listed for graph traversal.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.MappedModuleReports);
			toReturn.Add(this.RptReportModuleDetails);
			toReturn.Add(this.SecSubModules);
			toReturn.Add(this.ModuleRolePermissions);
			toReturn.Add(this.Roles);
			toReturn.Add(this.SecMenus);
			toReturn.Add(this.SecuredControls);
			toReturn.Add(this.GenericDataAccessLogs);
			return toReturn;
		}

		/// <summary>Gets the ObjectData for the GetObjectData override.</summary>
		/// <param name="info">SerializationInfo object.</param>
		/// <param name="context">StreamingContext object.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all collections of an entity marked for deletion, are
				// written as null. After deserialization such a collection is recreated lazily by
				// its property getter.
				info.AddValue("_mappedModuleReports", ((_mappedModuleReports!=null) && (_mappedModuleReports.Count>0) && !this.MarkedForDeletion)?_mappedModuleReports:null);
				info.AddValue("_rptReportModuleDetails", ((_rptReportModuleDetails!=null) && (_rptReportModuleDetails.Count>0) && !this.MarkedForDeletion)?_rptReportModuleDetails:null);
				info.AddValue("_secSubModules", ((_secSubModules!=null) && (_secSubModules.Count>0) && !this.MarkedForDeletion)?_secSubModules:null);
				info.AddValue("_moduleRolePermissions", ((_moduleRolePermissions!=null) && (_moduleRolePermissions.Count>0) && !this.MarkedForDeletion)?_moduleRolePermissions:null);
				info.AddValue("_roles", ((_roles!=null) && (_roles.Count>0) && !this.MarkedForDeletion)?_roles:null);
				info.AddValue("_secMenus", ((_secMenus!=null) && (_secMenus.Count>0) && !this.MarkedForDeletion)?_secMenus:null);
				info.AddValue("_securedControls", ((_securedControls!=null) && (_securedControls.Count>0) && !this.MarkedForDeletion)?_securedControls:null);
				info.AddValue("_genericDataAccessLogs", ((_genericDataAccessLogs!=null) && (_genericDataAccessLogs.Count>0) && !this.MarkedForDeletion)?_genericDataAccessLogs:null);
				
			}
			// The base call comes last, after the related collections have been added under their
			// own names.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the Module entity.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ModuleRelations().GetAllRelations();
		}

		/// <summary>Creates a new predicate bucket to fetch the related MappedModuleReport entities of this entity.</summary>
		/// <returns>Relation predicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMappedModuleReports()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// A null ModuleIdentifier, as on a new unsaved entity, is compared as-is, so the
			// bucket matches no saved rows by key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MappedModuleReportFields.ModuleIdentifier, null, ComparisonOperator.Equal, this.ModuleIdentifier));

			return bucket;
		}

		/// <summary>Creates a new predicate bucket to fetch the related RptReportModuleDetail entities of this entity.</summary>
		/// <returns>Relation predicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRptReportModuleDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RptReportModuleDetailFields.ModuleIdentifier, null, ComparisonOperator.Equal, this.ModuleIdentifier));

			return bucket;
		}

		/// <summary>Creates a new predicate bucket to fetch the related SecSubModule entities of this entity.</summary>
		/// <returns>Relation predicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSecSubModules()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SecSubModuleFields.ModuleIdentifier, null, ComparisonOperator.Equal, this.ModuleIdentifier));

			return bucket;
		}

		/// <summary>Creates a new predicate bucket to fetch the related ModuleRolePermission entities of this entity.</summary>
		/// <returns>Relation predicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoModuleRolePermissions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ModuleRolePermissionFields.ModuleIdentifier, null, ComparisonOperator.Equal, this.ModuleIdentifier));

			return bucket;
		}

		/// <summary>Creates a new predicate bucket to fetch the related Role entities of this entity.</summary>
		/// <returns>Relation predicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRoles()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Roles are matched on StartupModuleIdentifier, so this returns the roles whose
			// startup module is this one.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.StartupModuleIdentifier, null, ComparisonOperator.Equal, this.ModuleIdentifier));

			return bucket;
		}

		/// <summary>Creates a new predicate bucket to fetch the related SecMenu entities of this entity.</summary>
		/// <returns>Relation predicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSecMenus()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SecMenuFields.ModuleIdentifier, null, ComparisonOperator.Equal, this.ModuleIdentifier));

			return bucket;
		}

		/// <summary>Creates a new predicate bucket to fetch the related SecuredControl entities of this entity.</summary>
		/// <returns>Relation predicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSecuredControls()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SecuredControlFields.ModuleIdentifier, null, ComparisonOperator.Equal, this.ModuleIdentifier));

			return bucket;
		}

		/// <summary>Creates a new predicate bucket to fetch the related GenericDataAccessLog entities of this entity.</summary>
		/// <returns>Relation predicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoGenericDataAccessLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GenericDataAccessLogFields.ModuleIdentifier, null, ComparisonOperator.Equal, this.ModuleIdentifier));

			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object for the entity ModuleEntity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ModuleEntityFactory));
		}

		/// <summary> Adds the member collections to the collections queue.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Base members are enqueued first, matching the base-first order of the other two
			// queue methods.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._mappedModuleReports);
			collectionsQueue.Enqueue(this._rptReportModuleDetails);
			collectionsQueue.Enqueue(this._secSubModules);
			collectionsQueue.Enqueue(this._moduleRolePermissions);
			collectionsQueue.Enqueue(this._roles);
			collectionsQueue.Enqueue(this._secMenus);
			collectionsQueue.Enqueue(this._securedControls);
			collectionsQueue.Enqueue(this._genericDataAccessLogs);
		}

		/// <summary> Gets the member collections from the collections queue. Used by deserialization.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each cast assumes the position written by AddToMemberEntityCollectionsQueue. A null
			// entry stays null until the property getter creates it.
			this._mappedModuleReports = (EntityCollection<MappedModuleReportEntity>) collectionsQueue.Dequeue();
			this._rptReportModuleDetails = (EntityCollection<RptReportModuleDetailEntity>) collectionsQueue.Dequeue();
			this._secSubModules = (EntityCollection<SecSubModuleEntity>) collectionsQueue.Dequeue();
			this._moduleRolePermissions = (EntityCollection<ModuleRolePermissionEntity>) collectionsQueue.Dequeue();
			this._roles = (EntityCollection<RoleEntity>) collectionsQueue.Dequeue();
			this._secMenus = (EntityCollection<SecMenuEntity>) collectionsQueue.Dequeue();
			this._securedControls = (EntityCollection<SecuredControlEntity>) collectionsQueue.Dequeue();
			this._genericDataAccessLogs = (EntityCollection<GenericDataAccessLogEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity instance has a populated member entity collections.</summary>
		/// <returns>true if the instance is populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Reports true if any collection was ever created, even an empty one, because it
			// checks for null and not for count.
			bool toReturn = false;
			toReturn |= (this._mappedModuleReports != null);
			toReturn |= (this._rptReportModuleDetails != null);
			toReturn |= (this._secSubModules != null);
			toReturn |= (this._moduleRolePermissions != null);
			toReturn |= (this._roles != null);
			toReturn |= (this._secMenus != null);
			toReturn |= (this._securedControls != null);
			toReturn |= (this._genericDataAccessLogs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue which is to be used by deserialization.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MappedModuleReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MappedModuleReportEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RptReportModuleDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RptReportModuleDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SecSubModuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecSubModuleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ModuleRolePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ModuleRolePermissionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RoleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SecMenuEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecMenuEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SecuredControlEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecuredControlEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<GenericDataAccessLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GenericDataAccessLogEntityFactory))) : null);
		}

		/// <summary>Gets the related data of this entity. The data returned is Proxied so it cannot be modified, and contains any related data which is currently stored in this instance.</summary>
		/// <returns>Dictionary with string (key is role name) and value is IEntityCollection2 or IEntityProxy2, with the contents of all related data currently stored inside this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Raw fields are used so that collections never created are reported as null instead
			// of being created.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("MappedModuleReports", _mappedModuleReports);
			toReturn.Add("RptReportModuleDetails", _rptReportModuleDetails);
			toReturn.Add("SecSubModules", _secSubModules);
			toReturn.Add("ModuleRolePermissions", _moduleRolePermissions);
			toReturn.Add("Roles", _roles);
			toReturn.Add("SecMenus", _secMenus);
			toReturn.Add("SecuredControls", _securedControls);
			toReturn.Add("GenericDataAccessLogs", _genericDataAccessLogs);
			return toReturn;
		}
	
		/// <summary>Class which contains all names of the navigator properties available on this entity type.</summary>
		public static class MemberNames
		{
			/// <summary>Member name MappedModuleReports.</summary>
			public static readonly string MappedModuleReports = "MappedModuleReports";
			/// <summary>Member name RptReportModuleDetails.</summary>
			public static readonly string RptReportModuleDetails = "RptReportModuleDetails";
			/// <summary>Member name SecSubModules.</summary>
			public static readonly string SecSubModules = "SecSubModules";
			/// <summary>Member name ModuleRolePermissions.</summary>
			public static readonly string ModuleRolePermissions = "ModuleRolePermissions";
			/// <summary>Member name Roles.</summary>
			public static readonly string Roles = "Roles";
			/// <summary>Member name SecMenus.</summary>
			public static readonly string SecMenus = "SecMenus";
			/// <summary>Member name SecuredControls.</summary>
			public static readonly string SecuredControls = "SecuredControls";
			/// <summary>Member name GenericDataAccessLogs.</summary>
			public static readonly string GenericDataAccessLogs = "GenericDataAccessLogs";
		}

		#endregion


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator to use.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();

			// A null fields argument gets fresh fields with a null primary key, so a new entity
			// starts with no ModuleIdentifier.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}


		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty table, so field lookups in FieldsCustomProperties
			// find an entry even though none holds any values.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatalogId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefaultView", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsAvailable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsShown", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LoadMode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModuleFilename", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModuleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModuleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModuleName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModulePath", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModuleType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NavigatorImage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NavigatorText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NavigatorTooltip", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WebApiKey", fieldHashtable);
		}
		
		/// <summary>Creates the Relations object for this entity.</summary>
		/// <returns>Relations object</returns>
		public static RelationClasses.ModuleRelations Relations
		{
			// A new relations object is built on every access, so callers can change what they get
			// without affecting others.
			get	{ return new RelationClasses.ModuleRelations(); }
		}
		
		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;} }
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MappedModuleReport' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMappedModuleReports
		{
			// A fresh element and collection are built on each access, so one prefetch path never
			// shares state with another.
			get { return new PrefetchPathElement2(new EntityCollection<MappedModuleReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MappedModuleReportEntityFactory))), (IEntityRelation)GetRelationsForField("MappedModuleReports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ModuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MappedModuleReportEntity, 0, null, null, null, null, "MappedModuleReports", RelationType.OneToMany); }
		}
			
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RptReportModuleDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRptReportModuleDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<RptReportModuleDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RptReportModuleDetailEntityFactory))), (IEntityRelation)GetRelationsForField("RptReportModuleDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ModuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptReportModuleDetailEntity, 0, null, null, null, null, "RptReportModuleDetails", RelationType.OneToMany); }
		}
			
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SecSubModule' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSecSubModules
		{
			get { return new PrefetchPathElement2(new EntityCollection<SecSubModuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecSubModuleEntityFactory))), (IEntityRelation)GetRelationsForField("SecSubModules")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ModuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecSubModuleEntity, 0, null, null, null, null, "SecSubModules", RelationType.OneToMany); }
		}
			
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ModuleRolePermission' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathModuleRolePermissions
		{
			get { return new PrefetchPathElement2(new EntityCollection<ModuleRolePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ModuleRolePermissionEntityFactory))), (IEntityRelation)GetRelationsForField("ModuleRolePermissions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ModuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ModuleRolePermissionEntity, 0, null, null, null, null, "ModuleRolePermissions", RelationType.OneToMany); }
		}
			
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Role' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRoles
		{
			get { return new PrefetchPathElement2(new EntityCollection<RoleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Roles")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ModuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Roles", RelationType.OneToMany); }
		}
			
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SecMenu' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSecMenus
		{
			get { return new PrefetchPathElement2(new EntityCollection<SecMenuEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecMenuEntityFactory))), (IEntityRelation)GetRelationsForField("SecMenus")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ModuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecMenuEntity, 0, null, null, null, null, "SecMenus", RelationType.OneToMany); }
		}
			
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SecuredControl' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSecuredControls
		{
			get { return new PrefetchPathElement2(new EntityCollection<SecuredControlEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecuredControlEntityFactory))), (IEntityRelation)GetRelationsForField("SecuredControls")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ModuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecuredControlEntity, 0, null, null, null, null, "SecuredControls", RelationType.OneToMany); }
		}
			
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GenericDataAccessLog' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathGenericDataAccessLogs
		{
			get { return new PrefetchPathElement2(new EntityCollection<GenericDataAccessLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GenericDataAccessLogEntityFactory))), (IEntityRelation)GetRelationsForField("GenericDataAccessLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ModuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GenericDataAccessLogEntity, 0, null, null, null, null, "GenericDataAccessLogs", RelationType.OneToMany); }
		}
		
		/// <summary>Custom properties which are added at runtime. On each call of CustomProperties, clone of base is made, it's filled with
		/// _customPropertiesOfType and all values of all open transactions (which are in a subclass)</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ModuleEntity.CustomProperties;}}


		/// <summary>Contains custom field properties, which are properties related to a specific field in a specific entity type instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;} }

		/// <summary>Custom field properties which are added at runtime. On each call of FieldsCustomProperties, clone of base is made, it's filled with
		/// _fieldsCustomPropertiesOfType and all values of all open transactions (which are in a subclass)</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ModuleEntity.FieldsCustomProperties;}}

		/// <summary>The CatalogId property of the Entity Module<br/><br/></summary>
		/// <remarks>Mapped on	column 'Module.CatalogId'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property is of type String.<br/></remarks>
		public virtual System.String CatalogId
		{
			get { return (System.String)GetValue((int)ModuleFieldIndex.CatalogId, true); }
			set	{ SetValue((int)ModuleFieldIndex.CatalogId, value); }
		}
		/// <summary>The CreatedBy property of the Entity Module<br/><br/></summary>
		/// <remarks>Mapped on	column 'Module.CreatedBy'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property is of type String.<br/></remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)ModuleFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)ModuleFieldIndex.CreatedBy, value); }
		}
		/// <summary>The CreatedOn property of the Entity Module<br/><br/></summary>
		/// <remarks>Mapped on	column 'Module.CreatedOn'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property is of type System.DateTime.<br/></remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)ModuleFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)ModuleFieldIndex.CreatedOn, value); }
		}
		/// <summary>The DefaultView property of the Entity Module<br/><br/></summary>
		/// <remarks>Mapped on	column 'Module.DefaultView'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property is of type String.<br/></remarks>
		public virtual System.String DefaultView
		{
			get { return (System.String)GetValue((int)ModuleFieldIndex.DefaultView, true); }
			set	{ SetValue((int)ModuleFieldIndex.DefaultView, value); }
		}
		/// <summary>The IsAvailable property of the Entity Module<br/><br/></summary>
		/// <remarks>Mapped on	column 'Module.IsAvailable'.<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property is of type System.Boolean.<br/></remarks>
		public virtual System.Boolean IsAvailable
		{
			get { return (System.Boolean)GetValue((int)ModuleFieldIndex.IsAvailable, true); }
			set	{ SetValue((int)ModuleFieldIndex.IsAvailable, value); }
		}
		/// <summary>The IsShown property of the Entity Module<br/><br/></summary>
		/// <remarks>Mapped on	column 'Module.IsShown'.<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property is of type System.Boolean.<br/></remarks>
		public virtual System.Boolean IsShown
		{
			get { return (System.Boolean)GetValue((int)ModuleFieldIndex.IsShown, true); }
			set	{ SetValue((int)ModuleFieldIndex.IsShown, value); }
		}
		/// <summary>The LastUpdatedBy property of the Entity Module<br/><br/></summary>
		/// <remarks>Mapped on	column 'Module.LastUpdatedBy'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property is of type String.<br/></remarks>
		public virtual System.String LastUpdatedBy
		{
			get { return (System.String)GetValue((int)ModuleFieldIndex.LastUpdatedBy, true); }
			set	{ SetValue((int)ModuleFieldIndex.LastUpdatedBy, value); }
		}
		/// <summary>The LastUpdatedOn property of the Entity Module<br/><br/></summary>
		/// <remarks>Mapped on	column 'Module.LastUpdatedOn'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property is of type Nullable&lt;System.DateTime&gt;.<br/></remarks>
		public virtual System.Nullable<System.DateTime> LastUpdatedOn
		{
			// This is the only getter called with false, so an unset LastUpdatedOn reads as null
			// instead of a default date.
			get { return (System.Nullable<System.DateTime>)GetValue((int)ModuleFieldIndex.LastUpdatedOn, false); }
			set	{ SetValue((int)ModuleFieldIndex.LastUpdatedOn, value); }
		}
		/// <summary>The LoadMode property of the Entity Module<br/><br/></summary>
		/// <remarks>Mapped on	column 'Module.LoadMode'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property is of type System.Int32.<br/></remarks>
		public virtual System.Int32 LoadMode
		{
			get { return (System.Int32)GetValue((int)ModuleFieldIndex.LoadMode, true); }
			set	{ SetValue((int)ModuleFieldIndex.LoadMode, value); }
		}
		/// <summary>The ModuleFilename property of the Entity Module<br/><br/></summary>
		/// <remarks>Mapped on	column 'Module.ModuleFilename'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 100, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property is of type String.<br/></remarks>
		public virtual System.String ModuleFilename
		{
			get { return (System.String)GetValue((int)ModuleFieldIndex.ModuleFilename, true); }
			set	{ SetValue((int)ModuleFieldIndex.ModuleFilename, value); }
		}
		/// <summary>The ModuleId property of the Entity Module<br/><br/></summary>
		/// <remarks>Mapped on	column 'Module.ModuleId'.<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property is of type System.Guid.<br/></remarks>
		public virtual System.Guid ModuleId
		{
			get { return (System.Guid)GetValue((int)ModuleFieldIndex.ModuleId, true); }
			set	{ SetValue((int)ModuleFieldIndex.ModuleId, value); }
		}
		/// <summary>The ModuleIdentifier property of the Entity Module<br/><br/></summary>
		/// <remarks>Mapped on	column 'Module.ModuleIdentifier'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>Property is of type String.<br/></remarks>
		public virtual System.String ModuleIdentifier
		{
			// This field is the primary key. It is a string of up to 50 characters, can be
			// supplied by the caller, or is generated at first save.
			get { return (System.String)GetValue((int)ModuleFieldIndex.ModuleIdentifier, true); }
			set	{ SetValue((int)ModuleFieldIndex.ModuleIdentifier, value); }
		}
		/// <summary>The ModuleName property of the Entity Module<br/><br/></summary>
		/// <remarks>Mapped on	column 'Module.ModuleName'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 100, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property is of type String.<br/></remarks>
		public virtual System.String ModuleName
		{
			get { return (System.String)GetValue((int)ModuleFieldIndex.ModuleName, true); }
			set	{ SetValue((int)ModuleFieldIndex.ModuleName, value); }
		}
		/// <summary>The ModulePath property of the Entity Module<br/><br/></summary>
		/// <remarks>Mapped on	column 'Module.ModulePath'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 100, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property is of type String.<br/></remarks>
		public virtual System.String ModulePath
		{
			get { return (System.String)GetValue((int)ModuleFieldIndex.ModulePath, true); }
			set	{ SetValue((int)ModuleFieldIndex.ModulePath, value); }
		}
		/// <summary>The ModuleType property of the Entity Module<br/><br/></summary>
		/// <remarks>Mapped on	column 'Module.ModuleType'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property is of type String.<br/></remarks>
		public virtual System.String ModuleType
		{
			get { return (System.String)GetValue((int)ModuleFieldIndex.ModuleType, true); }
			set	{ SetValue((int)ModuleFieldIndex.ModuleType, value); }
		}
		/// <summary>The NavigatorImage property of the Entity Module<br/><br/></summary>
		/// <remarks>Mapped on	column 'Module.NavigatorImage'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 150, 0, 150.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property is of type String.<br/></remarks>
		public virtual System.String NavigatorImage
		{
			get { return (System.String)GetValue((int)ModuleFieldIndex.NavigatorImage, true); }
			set	{ SetValue((int)ModuleFieldIndex.NavigatorImage, value); }
		}
		/// <summary>The NavigatorText property of the Entity Module<br/><br/></summary>
		/// <remarks>Mapped on	column 'Module.NavigatorText'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property is of type String.<br/></remarks>
		public virtual System.String NavigatorText
		{
			get { return (System.String)GetValue((int)ModuleFieldIndex.NavigatorText, true); }
			set	{ SetValue((int)ModuleFieldIndex.NavigatorText, value); }
		}
		/// <summary>The NavigatorTooltip property of the Entity Module<br/><br/></summary>
		/// <remarks>Mapped on	column 'Module.NavigatorTooltip'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property is of type String.<br/></remarks>
		public virtual System.String NavigatorTooltip
		{
			get { return (System.String)GetValue((int)ModuleFieldIndex.NavigatorTooltip, true); }
			set	{ SetValue((int)ModuleFieldIndex.NavigatorTooltip, value); }
		}
		/// <summary>The Rowguid property of the Entity Module<br/><br/></summary>
		/// <remarks>Mapped on	column 'Module.Rowguid'.<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property is of type System.Guid.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ModuleFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ModuleFieldIndex.Rowguid, value); }
		}
		/// <summary>The WebApiKey property of the Entity Module<br/><br/></summary>
		/// <remarks>Mapped on	column 'Module.WebApiKey'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 200, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property is of type String.<br/></remarks>
		public virtual System.String WebApiKey
		{
			get { return (System.String)GetValue((int)ModuleFieldIndex.WebApiKey, true); }
			set	{ SetValue((int)ModuleFieldIndex.WebApiKey, value); }
		}

		/// <summary>Gets the collection of related entities of type 'MappedModuleReportEntity' which have a n:1 relation with this entity.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1055:UriReturnValuesShouldNotBeStrings")]
		[TypeContainedAttribute(typeof(MappedModuleReportEntity))]
		public virtual EntityCollection<MappedModuleReportEntity> MappedModuleReports
		{
			// The collection is created on first read and kept in the backing field. Every later
			// read returns the same instance.
			get	{ return GetOrCreateEntityCollection<MappedModuleReportEntity, MappedModuleReportEntityFactory>("Module", true, false, ref _mappedModuleReports);	}
		}

		/// <summary>Gets the collection of related entities of type 'RptReportModuleDetailEntity' which have a n:1 relation with this entity.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1055:UriReturnValuesShouldNotBeStrings")]
		[TypeContainedAttribute(typeof(RptReportModuleDetailEntity))]
		public virtual EntityCollection<RptReportModuleDetailEntity> RptReportModuleDetails
		{
			get	{ return GetOrCreateEntityCollection<RptReportModuleDetailEntity, RptReportModuleDetailEntityFactory>("Module", true, false, ref _rptReportModuleDetails);	}
		}

		/// <summary>Gets the collection of related entities of type 'SecSubModuleEntity' which have a n:1 relation with this entity.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1055:UriReturnValuesShouldNotBeStrings")]
		[TypeContainedAttribute(typeof(SecSubModuleEntity))]
		public virtual EntityCollection<SecSubModuleEntity> SecSubModules
		{
			get	{ return GetOrCreateEntityCollection<SecSubModuleEntity, SecSubModuleEntityFactory>("Module", true, false, ref _secSubModules);	}
		}

		/// <summary>Gets the collection of related entities of type 'ModuleRolePermissionEntity' which have a n:1 relation with this entity.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1055:UriReturnValuesShouldNotBeStrings")]
		[TypeContainedAttribute(typeof(ModuleRolePermissionEntity))]
		public virtual EntityCollection<ModuleRolePermissionEntity> ModuleRolePermissions
		{
			get	{ return GetOrCreateEntityCollection<ModuleRolePermissionEntity, ModuleRolePermissionEntityFactory>("Module", true, false, ref _moduleRolePermissions);	}
		}

		/// <summary>Gets the collection of related entities of type 'RoleEntity' which have a n:1 relation with this entity.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1055:UriReturnValuesShouldNotBeStrings")]
		[TypeContainedAttribute(typeof(RoleEntity))]
		public virtual EntityCollection<RoleEntity> Roles
		{
			get	{ return GetOrCreateEntityCollection<RoleEntity, RoleEntityFactory>("Module", true, false, ref _roles);	}
		}

		/// <summary>Gets the collection of related entities of type 'SecMenuEntity' which have a n:1 relation with this entity.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1055:UriReturnValuesShouldNotBeStrings")]
		[TypeContainedAttribute(typeof(SecMenuEntity))]
		public virtual EntityCollection<SecMenuEntity> SecMenus
		{
			get	{ return GetOrCreateEntityCollection<SecMenuEntity, SecMenuEntityFactory>("Module", true, false, ref _secMenus);	}
		}

		/// <summary>Gets the collection of related entities of type 'SecuredControlEntity' which have a n:1 relation with this entity.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1055:UriReturnValuesShouldNotBeStrings")]
		[TypeContainedAttribute(typeof(SecuredControlEntity))]
		public virtual EntityCollection<SecuredControlEntity> SecuredControls
		{
			get	{ return GetOrCreateEntityCollection<SecuredControlEntity, SecuredControlEntityFactory>("Module", true, false, ref _securedControls);	}
		}

		/// <summary>Gets the collection of related entities of type 'GenericDataAccessLogEntity' which have a n:1 relation with this entity.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1055:UriReturnValuesShouldNotBeStrings")]
		[TypeContainedAttribute(typeof(GenericDataAccessLogEntity))]
		public virtual EntityCollection<GenericDataAccessLogEntity> GenericDataAccessLogs
		{
			get	{ return GetOrCreateEntityCollection<GenericDataAccessLogEntity, GenericDataAccessLogEntityFactory>("Module", true, false, ref _genericDataAccessLogs);	}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets a value indicating whether this instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of the entity during runtime. Warning: if this entity is an typed subtype of another entity, and the type of that sub-type is changed during its lifetime,
		/// this property returns the old value gathered by reflection at startup</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ModuleEntity;}}

		/// <summary>Product dependent call which is called by OnInitialized. Will add event handlers etc. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>When the validation properties change, this event is fired</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether the entity passed its last validation</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on a real change of state, so repeated failed validations
				// raise it once.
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
		/// <summary>Validates the values of the entity against the registered validation rules</summary>
		/// <returns>true if the entity is valid according to the registered rules, false otherwise</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged for the field lets bound UI pick up the new error
					// text.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity comes from the entity's per-field error store, so errors set through
			// SetRelatedEntityFieldError also make the entity invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit columns by matching the end of each field name, not the exact name.
		/// "LastUpdatedBy" matches "UpdatedBy", and "CreatedBy" matches only when the entity is
		/// new. Any added field whose name ends the same way is stamped too.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save that is not
			// bypassed. A locator with no registered IContextUserService makes the save fail here.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Creator fields are written only on the first save. Later saves touch only the
				// updater fields, so the original creator and creation time are preserved.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// With no current user id, the field keeps its previous value instead of
						// being cleared.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. CreatedOn and LastUpdatedOn
						// on a first save are read separately, so they can differ by a few ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// This branch runs for both new and existing entities, so a first save fills the
				// updater fields as well as the creator fields.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// This setting is never reset by this class, so it stays in force for every later save of
		/// the same instance.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the audit fields keep the values the caller set.
			// For a new record that includes CreatedOn, which is a non-nullable DateTime column.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			//Regardless of the audit setting set, We must always run validation before saving entity to either the dabase or file systems.
			var result = ValidateThis();
			if (!result)
			{
				var strbErrors = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						strbErrors.Append(Environment.NewLine);
						strbErrors.Append(error.Value);
					}
				}
				// Saving stops here. The exception message lists each per-field error on its own
				// line, so nothing after this point runs for an invalid entity.
				throw new ORMEntityValidationException(
					string.Concat("An attempt to save invalid data was identified. Please review the following errors - ",
						Environment.NewLine, strbErrors.ToString()), this);
			}


			#region System generated identifiers

			// These identifiers are only assigned when the entity is being saved for the first time.
			// Exclude any primary keys that are not string data types

			if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(String))
			{
				//only one primary key field and it is a string data type field.
				if (PrimaryKeyFields[0].CurrentValue == null)
				{
					// The generator is resolved only when a key is actually needed. A missing
					// registration therefore only matters for new entities that have no key.
					var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					// The generator decides whether this entity uses the standard identifier
					// scheme. When it says no, the key stays null and the save goes ahead with it.
					if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
					{
						String newIdentifier = primaryKeyGenerator.GeneratePrimaryKey(this);
						PrimaryKeyFields[0].CurrentValue = newIdentifier;

					}
				}
			}

			#endregion
		}

		/// <summary>
		/// Records an error on a field from outside the entity and notifies bindings. The error
		/// stays until something clears it, and it makes the next ValidateThis and save fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
