using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApplicationList'.<br/><br/></summary>
	[Serializable()]
	public class ApplicationListEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EntityCollection<InstalledApplicationEntity> _installedApplications;
		private EntityCollection<VesAppUpdateReleaseEntity> _vesAppUpdateReleases;
		private EntityCollection<VesClientUpdateReleaseEntity> _vesClientUpdateReleases;
		private EntityCollection<WorkAndRestMasterListEntity> _workAndRestMasterLists;
		private EntityCollection<WorkAndRestTransactionsEntity> _workAndRestTransactions;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name InstalledApplications</summary>
			public static readonly string InstalledApplications = "InstalledApplications";
			/// <summary>Member name VesAppUpdateReleases</summary>
			public static readonly string VesAppUpdateReleases = "VesAppUpdateReleases";
			/// <summary>Member name VesClientUpdateReleases</summary>
			public static readonly string VesClientUpdateReleases = "VesClientUpdateReleases";
			/// <summary>Member name WorkAndRestMasterLists</summary>
			public static readonly string WorkAndRestMasterLists = "WorkAndRestMasterLists";
			/// <summary>Member name WorkAndRestTransactions</summary>
			public static readonly string WorkAndRestTransactions = "WorkAndRestTransactions";
		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static ApplicationListEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApplicationListRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApplicationListRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InstalledApplication' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInstalledApplications
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<InstalledApplicationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InstalledApplicationEntityFactory))), (IEntityRelation)GetRelationsForField("InstalledApplications")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApplicationListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InstalledApplicationEntity, 0, null, null, null, null, "InstalledApplications", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesAppUpdateRelease' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesAppUpdateReleases
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<VesAppUpdateReleaseEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesAppUpdateReleaseEntityFactory))), (IEntityRelation)GetRelationsForField("VesAppUpdateReleases")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApplicationListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesAppUpdateReleaseEntity, 0, null, null, null, null, "VesAppUpdateReleases", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesClientUpdateRelease' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesClientUpdateReleases
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<VesClientUpdateReleaseEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesClientUpdateReleaseEntityFactory))), (IEntityRelation)GetRelationsForField("VesClientUpdateReleases")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApplicationListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesClientUpdateReleaseEntity, 0, null, null, null, null, "VesClientUpdateReleases", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkAndRestMasterList' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestMasterLists
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<WorkAndRestMasterListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestMasterListEntityFactory))), (IEntityRelation)GetRelationsForField("WorkAndRestMasterLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApplicationListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestMasterListEntity, 0, null, null, null, null, "WorkAndRestMasterLists", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkAndRestTransactions' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestTransactions
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<WorkAndRestTransactionsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestTransactionsEntityFactory))), (IEntityRelation)GetRelationsForField("WorkAndRestTransactions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApplicationListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestTransactionsEntity, 0, null, null, null, null, "WorkAndRestTransactions", RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ApplicationListEntity.CustomProperties;} }

		/// <summary> The custom properties per field for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary> The custom properties per field for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ApplicationListEntity.FieldsCustomProperties;} }


		/// <summary> The AppId property of the Entity ApplicationList<br/><br/></summary>
		public virtual System.String AppId
		{
			get { return (System.String)GetValue((int)ApplicationListFieldIndex.AppId, true); }
			set	{ SetValue((int)ApplicationListFieldIndex.AppId, value); }		}
		/// <summary> The AppIdentifier property of the Entity ApplicationList<br/><br/></summary>
		public virtual System.String AppIdentifier
		{
			get { return (System.String)GetValue((int)ApplicationListFieldIndex.AppIdentifier, true); }
			set	{ SetValue((int)ApplicationListFieldIndex.AppIdentifier, value); }		}
		/// <summary> The ApplicationName property of the Entity ApplicationList<br/><br/></summary>
		public virtual System.String ApplicationName
		{
			get { return (System.String)GetValue((int)ApplicationListFieldIndex.ApplicationName, true); }
			set	{ SetValue((int)ApplicationListFieldIndex.ApplicationName, value); }		}
		/// <summary> The CreatedBy property of the Entity ApplicationList<br/><br/></summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)ApplicationListFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)ApplicationListFieldIndex.CreatedBy, value); }		}

		/// <summary> The CreatedOn property of the Entity ApplicationList<br/><br/></summary>
		public virtual Nullable<System.DateTime> CreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ApplicationListFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)ApplicationListFieldIndex.CreatedOn, value); }		}
		/// <summary> The DisplayName property of the Entity ApplicationList<br/><br/></summary>
		public virtual System.String DisplayName
		{
			get { return (System.String)GetValue((int)ApplicationListFieldIndex.DisplayName, true); }
			set	{ SetValue((int)ApplicationListFieldIndex.DisplayName, value); }		}

		/// <summary> The IsApplicablForDocUpload property of the Entity ApplicationList<br/><br/></summary>
		public virtual Nullable<System.Boolean> IsApplicablForDocUpload
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ApplicationListFieldIndex.IsApplicablForDocUpload, false); }
			set	{ SetValue((int)ApplicationListFieldIndex.IsApplicablForDocUpload, value); }		}

		/// <summary> The IsCheckVersionForDownload property of the Entity ApplicationList<br/><br/></summary>
		public virtual Nullable<System.Boolean> IsCheckVersionForDownload
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ApplicationListFieldIndex.IsCheckVersionForDownload, false); }
			set	{ SetValue((int)ApplicationListFieldIndex.IsCheckVersionForDownload, value); }		}
		/// <summary> The Rowguid property of the Entity ApplicationList<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApplicationListFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApplicationListFieldIndex.Rowguid, value); }		}
		/// <summary> The UpdatedBy property of the Entity ApplicationList<br/><br/></summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)ApplicationListFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)ApplicationListFieldIndex.UpdatedBy, value); }		}

		/// <summary> The UpdatedOn property of the Entity ApplicationList<br/><br/></summary>
		public virtual Nullable<System.DateTime> UpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ApplicationListFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)ApplicationListFieldIndex.UpdatedOn, value); }		}
		/// <summary> The VectorIcon property of the Entity ApplicationList<br/><br/></summary>
		public virtual System.String VectorIcon
		{
			get { return (System.String)GetValue((int)ApplicationListFieldIndex.VectorIcon, true); }
			set	{ SetValue((int)ApplicationListFieldIndex.VectorIcon, value); }		}
		/// <summary> Gets the EntityCollection with the related entities of type 'InstalledApplicationEntity', created on first access.<br/><br/></summary>
		[TypeContainedAttribute(typeof(InstalledApplicationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InstalledApplicationEntity> InstalledApplications
		{
			get { return GetOrCreateEntityCollection<InstalledApplicationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InstalledApplicationEntityFactory>("ApplicationList", true, false, ref _installedApplications); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'VesAppUpdateReleaseEntity', created on first access.<br/><br/></summary>
		[TypeContainedAttribute(typeof(VesAppUpdateReleaseEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesAppUpdateReleaseEntity> VesAppUpdateReleases
		{
			get { return GetOrCreateEntityCollection<VesAppUpdateReleaseEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesAppUpdateReleaseEntityFactory>("ApplicationList", true, false, ref _vesAppUpdateReleases); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'VesClientUpdateReleaseEntity', created on first access.<br/><br/></summary>
		[TypeContainedAttribute(typeof(VesClientUpdateReleaseEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesClientUpdateReleaseEntity> VesClientUpdateReleases
		{
			get { return GetOrCreateEntityCollection<VesClientUpdateReleaseEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesClientUpdateReleaseEntityFactory>("ApplicationList", true, false, ref _vesClientUpdateReleases); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'WorkAndRestMasterListEntity', created on first access.<br/><br/></summary>
		[TypeContainedAttribute(typeof(WorkAndRestMasterListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestMasterListEntity> WorkAndRestMasterLists
		{
			get { return GetOrCreateEntityCollection<WorkAndRestMasterListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkAndRestMasterListEntityFactory>("ApplicationList", true, false, ref _workAndRestMasterLists); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'WorkAndRestTransactionsEntity', created on first access.<br/><br/></summary>
		[TypeContainedAttribute(typeof(WorkAndRestTransactionsEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestTransactionsEntity> WorkAndRestTransactions
		{
			get { return GetOrCreateEntityCollection<WorkAndRestTransactionsEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkAndRestTransactionsEntityFactory>("ApplicationList", true, false, ref _workAndRestTransactions); }
		}


		/// <summary> Returns the inheritance hierarchy type for this entity. None means it isn't in a hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApplicationListEntity;}}

		/// <summary> CTor</summary>
		public ApplicationListEntity():base("ApplicationListEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApplicationListEntity(IEntityFields2 fields):base("ApplicationListEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApplicationListEntity</param>
		public ApplicationListEntity(IValidator validator):base("ApplicationListEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="appId">PK value for ApplicationList which data should be fetched into this ApplicationList object</param>
		public ApplicationListEntity(System.String appId):base("ApplicationListEntity")
		{
			InitClassEmpty(null, null);
			AppId = appId;
		}

		/// <summary> CTor</summary>
		/// <param name="appId">PK value for ApplicationList which data should be fetched into this ApplicationList object</param>
		/// <param name="validator">The custom validator object for this ApplicationListEntity</param>
		public ApplicationListEntity(System.String appId, IValidator validator):base("ApplicationListEntity")
		{
			InitClassEmpty(validator, null);
			AppId = appId;
		}

		/// <summary> Protected Constructor for deserialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApplicationListEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._installedApplications = (EntityCollection<InstalledApplicationEntity>)info.GetValue("_installedApplications", typeof(EntityCollection<InstalledApplicationEntity>));
				this._vesAppUpdateReleases = (EntityCollection<VesAppUpdateReleaseEntity>)info.GetValue("_vesAppUpdateReleases", typeof(EntityCollection<VesAppUpdateReleaseEntity>));
				this._vesClientUpdateReleases = (EntityCollection<VesClientUpdateReleaseEntity>)info.GetValue("_vesClientUpdateReleases", typeof(EntityCollection<VesClientUpdateReleaseEntity>));
				this._workAndRestMasterLists = (EntityCollection<WorkAndRestMasterListEntity>)info.GetValue("_workAndRestMasterLists", typeof(EntityCollection<WorkAndRestMasterListEntity>));
				this._workAndRestTransactions = (EntityCollection<WorkAndRestTransactionsEntity>)info.GetValue("_workAndRestTransactions", typeof(EntityCollection<WorkAndRestTransactionsEntity>));
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InstalledApplications":
					this.InstalledApplications.Add((InstalledApplicationEntity)entity);
					break;
				case "VesAppUpdateReleases":
					this.VesAppUpdateReleases.Add((VesAppUpdateReleaseEntity)entity);
					break;
				case "VesClientUpdateReleases":
					this.VesClientUpdateReleases.Add((VesClientUpdateReleaseEntity)entity);
					break;
				case "WorkAndRestMasterLists":
					this.WorkAndRestMasterLists.Add((WorkAndRestMasterListEntity)entity);
					break;
				case "WorkAndRestTransactions":
					this.WorkAndRestTransactions.Add((WorkAndRestTransactionsEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which are available in this class for the field specified. Used by prefetch path logic.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InstalledApplications":
					toReturn.Add(Relations.InstalledApplicationEntityUsingAppId);
					break;
				case "VesAppUpdateReleases":
					toReturn.Add(Relations.VesAppUpdateReleaseEntityUsingAppId);
					break;
				case "VesClientUpdateReleases":
					toReturn.Add(Relations.VesClientUpdateReleaseEntityUsingAppId);
					break;
				case "WorkAndRestMasterLists":
					toReturn.Add(Relations.WorkAndRestMasterListEntityUsingAppId);
					break;
				case "WorkAndRestTransactions":
					toReturn.Add(Relations.WorkAndRestTransactionsEntityUsingAppId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary> Determines whether the specified OneWay-related property can be set with the given entity (type check)</summary>
		/// <param name="propertyName">The name of the property on which a value is to be set</param>
		/// <returns>True if setting the property is allowed, false otherwise</returns>
		/// <remarks>should only be called for properties which represent a OneWay relation of this entity</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			const int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InstalledApplications":
					this.InstalledApplications.Add((InstalledApplicationEntity)relatedEntity);
					break;
				case "VesAppUpdateReleases":
					this.VesAppUpdateReleases.Add((VesAppUpdateReleaseEntity)relatedEntity);
					break;
				case "VesClientUpdateReleases":
					this.VesClientUpdateReleases.Add((VesClientUpdateReleaseEntity)relatedEntity);
					break;
				case "WorkAndRestMasterLists":
					this.WorkAndRestMasterLists.Add((WorkAndRestMasterListEntity)relatedEntity);
					break;
				case "WorkAndRestTransactions":
					this.WorkAndRestTransactions.Add((WorkAndRestTransactionsEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InstalledApplications":
					this.PerformRelatedEntityRemoval(this.InstalledApplications, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesAppUpdateReleases":
					this.PerformRelatedEntityRemoval(this.VesAppUpdateReleases, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesClientUpdateReleases":
					this.PerformRelatedEntityRemoval(this.VesClientUpdateReleases, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkAndRestMasterLists":
					this.PerformRelatedEntityRemoval(this.WorkAndRestMasterLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkAndRestTransactions":
					this.PerformRelatedEntityRemoval(this.WorkAndRestTransactions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a List of all entity references made to other entities (so not the members of collections).</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a List of all entity references made by other entities to this entity.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a List of all EntityCollections with elements made by other entities to this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.InstalledApplications);
			toReturn.Add(this.VesAppUpdateReleases);
			toReturn.Add(this.VesClientUpdateReleases);
			toReturn.Add(this.WorkAndRestMasterLists);
			toReturn.Add(this.WorkAndRestTransactions);
			return toReturn;
		}

		/// <summary>Populates an instance of <see cref="T:System.Runtime.Serialization.SerializationInfo"></see> with the data needed to serialize the target object.</summary>
		/// <param name="info">A <see cref="T:System.Runtime.Serialization.SerializationInfo"></see> object containing the information required to serialize the <see cref="ApplicationListEntity"/> object.</param>
		/// <param name="context">A <see cref="T:System.Runtime.Serialization.StreamingContext"></see> object containing the source and destination of the serialized stream associated with the <see cref="ApplicationListEntity"/> object.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_installedApplications", ((_installedApplications!=null) && (_installedApplications.Count>0) && !this.MarkedForDeletion)?_installedApplications:null);
				info.AddValue("_vesAppUpdateReleases", ((_vesAppUpdateReleases!=null) && (_vesAppUpdateReleases.Count>0) && !this.MarkedForDeletion)?_vesAppUpdateReleases:null);
				info.AddValue("_vesClientUpdateReleases", ((_vesClientUpdateReleases!=null) && (_vesClientUpdateReleases.Count>0) && !this.MarkedForDeletion)?_vesClientUpdateReleases:null);
				info.AddValue("_workAndRestMasterLists", ((_workAndRestMasterLists!=null) && (_workAndRestMasterLists.Count>0) && !this.MarkedForDeletion)?_workAndRestMasterLists:null);
				info.AddValue("_workAndRestTransactions", ((_workAndRestTransactions!=null) && (_workAndRestTransactions.Count>0) && !this.MarkedForDeletion)?_workAndRestTransactions:null);
			}
			base.GetObjectData(info, context);
		}

#if !CF
		/// <summary>
		/// Gets all relations of the ApplicationListEntity as a List of IEntityRelation objects.
		/// This specialized version is used by the DataAccessAdapter.FetchAllRelatedEntitiesOfAnEntity() methods.
		/// </summary>
		/// <returns>List of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApplicationListRelations().GetAllRelations();
		}
#endif

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a relation to this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInstalledApplications()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InstalledApplicationFields.AppId, null, ComparisonOperator.Equal, this.AppId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a relation to this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesAppUpdateReleases()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesAppUpdateReleaseFields.AppId, null, ComparisonOperator.Equal, this.AppId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a relation to this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesClientUpdateReleases()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesClientUpdateReleaseFields.AppId, null, ComparisonOperator.Equal, this.AppId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a relation to this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAndRestMasterLists()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAndRestMasterListFields.AppId, null, ComparisonOperator.Equal, this.AppId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a relation to this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAndRestTransactions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAndRestTransactionsFields.AppId, null, ComparisonOperator.Equal, this.AppId));
			return bucket;
		}


		/// <summary> Returns a new IEntityFactory instance for the entity of type ApplicationListEntity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApplicationListEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._installedApplications);
			collectionsQueue.Enqueue(this._vesAppUpdateReleases);
			collectionsQueue.Enqueue(this._vesClientUpdateReleases);
			collectionsQueue.Enqueue(this._workAndRestMasterLists);
			collectionsQueue.Enqueue(this._workAndRestTransactions);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._installedApplications = (EntityCollection<InstalledApplicationEntity>) collectionsQueue.Dequeue();
			this._vesAppUpdateReleases = (EntityCollection<VesAppUpdateReleaseEntity>) collectionsQueue.Dequeue();
			this._vesClientUpdateReleases = (EntityCollection<VesClientUpdateReleaseEntity>) collectionsQueue.Dequeue();
			this._workAndRestMasterLists = (EntityCollection<WorkAndRestMasterListEntity>) collectionsQueue.Dequeue();
			this._workAndRestTransactions = (EntityCollection<WorkAndRestTransactionsEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(this._installedApplications != null);
			toReturn |=(this._vesAppUpdateReleases != null);
			toReturn |=(this._vesClientUpdateReleases != null);
			toReturn |=(this._workAndRestMasterLists != null);
			toReturn |=(this._workAndRestTransactions != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InstalledApplicationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InstalledApplicationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesAppUpdateReleaseEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesAppUpdateReleaseEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesClientUpdateReleaseEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesClientUpdateReleaseEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<WorkAndRestMasterListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestMasterListEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<WorkAndRestTransactionsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestTransactionsEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InstalledApplications", _installedApplications);
			toReturn.Add("VesAppUpdateReleases", _vesAppUpdateReleases);
			toReturn.Add("VesClientUpdateReleases", _vesClientUpdateReleases);
			toReturn.Add("WorkAndRestMasterLists", _workAndRestMasterLists);
			toReturn.Add("WorkAndRestTransactions", _workAndRestTransactions);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApplicationName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsApplicablForDocUpload", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsCheckVersionForDownload", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VectorIcon", fieldHashtable);
		}
		#endregion

		#region Class Constructors Overriden

		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();

			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#endregion

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom IDataErrorInfo

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public event EventHandler ValidationChanged;

		bool _isValid;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid == value)
					return;

				_isValid = value;

				if (ValidationChanged != null)
				ValidationChanged(this, EventArgs.Empty);
			}
		}

		public bool ValidateThis()
		{
			// run all associated rules
			foreach (var validationRule in _validationRules)
			{
				var error = validationRule.Value();
				if (!string.IsNullOrEmpty(error))
				{
					SetEntityFieldError(validationRule.Key, error, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		#endregion

		void SetAuditFields()
		{
			var _contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Set audit fields

			foreach (var auditField in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (auditField.EndsWith("CreatedBy"))
					{
						if (_contextService.GetCurrentUser().UserId != null)
							Fields[auditField].CurrentValue = _contextService.GetCurrentUser().UserId;
					}

					if (auditField.EndsWith("CreatedOn"))
					{
						Fields[auditField].CurrentValue = DateTime.Now;
					}
				}

				if (auditField.EndsWith("UpdatedBy"))
				{
					if (_contextService.GetCurrentUser().UserId != null)
						Fields[auditField].CurrentValue = _contextService.GetCurrentUser().UserId;
				}

				if (auditField.EndsWith("UpdatedOn"))
				{
					Fields[auditField].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var msg = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						msg.Append(Environment.NewLine);
						msg.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + msg, this);

			}

			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var _keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							
							if (_keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newId = _keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newId;
							}

						}

					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

	}
}
