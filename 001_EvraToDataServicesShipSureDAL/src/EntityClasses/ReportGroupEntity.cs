using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Entity class which represents the entity 'ReportGroup'.<br/><br/></summary>
	[Serializable()]
	public class ReportGroupEntity : CommonEntityBase
	{
		/// <summary>
		/// Validation rules keyed by field name. Each function returns an error text, or null or
		/// empty when the field is valid. The collection starts empty for every instance, including
		/// deserialized ones.
		/// </summary>
		private  Dictionary<string, Func<string>> _validationRules = new  Dictionary<string, Func<string>>();
		private EntityCollection<ReportEntity> _reports;
		private EntityCollection<ReportGroupEntity> _reportGroups;
		private EntityCollection<ReportGroupLocationEntity> _reportGroupLocations;
		private EntityCollection<ReportGroupPermissionEntity> _reportGroupPermissions;
		private ReportGroupEntity _reportGroup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Cached result of the last ValidateThis call. It is false until validation first runs.
		/// </summary>
		private bool _isValid;
		#region Statics

		/// <summary>CTor</summary>
		static ReportGroupEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public ReportGroupEntity():base("ReportGroupEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The IValidator instance which will be used to validate this entity.</param>
		/// <remarks>For framework usage.</remarks>
		public ReportGroupEntity(IValidator validator):base("ReportGroupEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>For framework usage.</remarks>
		public ReportGroupEntity(IEntityFields2 fields):base("ReportGroupEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="rpgId">PK value for ReportGroup which data should be fetched into this ReportGroup object</param>
		public ReportGroupEntity(System.String rpgId):base("ReportGroupEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. No data is fetched here.
			this.RpgId = rpgId;
		}

		/// <summary> CTor</summary>
		/// <param name="rpgId">PK value for ReportGroup which data should be fetched into this ReportGroup object</param>
		/// <param name="validator">The custom validator object for this ReportGroupEntity</param>
		public ReportGroupEntity(System.String rpgId, IValidator validator):base("ReportGroupEntity")
		{
			InitClassEmpty(validator, null);
			this.RpgId = rpgId;
		}
		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ReportGroupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on this constructor path, so the rule collection is
			// created here to avoid a null reference in ValidateThis after deserialization.
			_validationRules = new  Dictionary<string, Func<string>>();
			// Under fast serialization these members are not written by GetObjectData, so they are
			// not read back here either. Both sides must test the same setting or the stored names
			// will not match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_reports = (EntityCollection<ReportEntity>)info.GetValue("_reports", typeof(EntityCollection<ReportEntity>));
				_reportGroups = (EntityCollection<ReportGroupEntity>)info.GetValue("_reportGroups", typeof(EntityCollection<ReportGroupEntity>));
				_reportGroupLocations = (EntityCollection<ReportGroupLocationEntity>)info.GetValue("_reportGroupLocations", typeof(EntityCollection<ReportGroupLocationEntity>));
				_reportGroupPermissions = (EntityCollection<ReportGroupPermissionEntity>)info.GetValue("_reportGroupPermissions", typeof(EntityCollection<ReportGroupPermissionEntity>));
				_reportGroup = (ReportGroupEntity)info.GetValue("_reportGroup", typeof(ReportGroupEntity));
				if(_reportGroup!=null)
				{
					// Hooks the parent's AfterSave event again, because event subscriptions are
					// not carried through serialization.
					_reportGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Performs the desync setup when a FK field has been changed. The related entities are unset if they are set to sync the field value into the relation's field</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((ReportGroupFieldIndex)fieldIndex)
			{
				// A change to the parent key field detaches the in-memory parent and signals it,
				// so ReportGroup cannot disagree with RpgParentNode. The FK value itself is not
				// reset.
				case ReportGroupFieldIndex.RpgParentNode:
					DesetupSyncReportGroup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the relate property. The default implementation has no behavior. Override this method in a partial class of an entity if the entity has
		/// members which can be used for related properties</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity instance to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ReportGroup":
					this.ReportGroup = (ReportGroupEntity)entity;
					break;
				case "Reports":
					this.Reports.Add((ReportEntity)entity);
					break;
				case "ReportGroups":
					this.ReportGroups.Add((ReportGroupEntity)entity);
					break;
				case "ReportGroupLocations":
					this.ReportGroupLocations.Add((ReportGroupLocationEntity)entity);
					break;
				case "ReportGroupPermissions":
					this.ReportGroupPermissions.Add((ReportGroupPermissionEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations the entity has, for the fieldName specified. It will always return a relation object, however it can be returned empty. 
		/// Only ManyToOne and OneToOne relations are returned. The ones with IsNullable will be empty, the rest will be prefilled with RelationFactory
		/// objects which can be passed to PrefetchPath Add methods directly, without passing typed entities</summary>
		/// <param name="fieldName">Fieldname for which the related entities are returned.</param>
		/// <returns>A RelationCollection with the EntityRelation objects which can be used to navigate the FK/PK represented by the field name</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ReportGroupEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity has, for the fieldName specified. It will always return a relation object, however it can be returned empty. 
		/// Only ManyToOne and OneToOne relations are returned. The ones with IsNullable will be empty, the rest will be prefilled with RelationFactory
		/// objects which can be passed to PrefetchPath Add methods directly, without passing typed entities</summary>
		/// <param name="fieldName">Fieldname for which the related entities are returned.</param>
		/// <returns>A RelationCollection with the EntityRelation objects which can be used to navigate the FK/PK represented by the field name</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ReportGroup":
					toReturn.Add(Relations.ReportGroupEntityUsingRpgIdRpgParentNode);
					break;
				case "Reports":
					toReturn.Add(Relations.ReportEntityUsingRpgId);
					break;
				case "ReportGroups":
					toReturn.Add(Relations.ReportGroupEntityUsingRpgParentNode);
					break;
				case "ReportGroupLocations":
					toReturn.Add(Relations.ReportGroupLocationEntityUsingRpgId);
					break;
				case "ReportGroupPermissions":
					toReturn.Add(Relations.ReportGroupPermissionEntityUsingRpgId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks if two way relations are specified in the property name, if so, prefetch is ignored for this one-way relation</summary>
		/// <param name="propertyName">Propertyname to use to evaluate which relation has to be used</param>
		/// <returns>true if the other relation part should be ignored.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfIncludesForEntity=0;
			if(propertyName==null)
			{
				// The count is always zero, so this defers to the base check.
				return (numberOfIncludesForEntity > 0) || base.CheckOneWayRelations(null /* fieldname to check, not used */);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which should be used.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ReportGroup":
					SetupSyncReportGroup(relatedEntity);
					break;
				case "Reports":
					this.Reports.Add((ReportEntity)relatedEntity);
					break;
				case "ReportGroups":
					this.ReportGroups.Add((ReportGroupEntity)relatedEntity);
					break;
				case "ReportGroupLocations":
					this.ReportGroupLocations.Add((ReportGroupLocationEntity)relatedEntity);
					break;
				case "ReportGroupPermissions":
					this.ReportGroupPermissions.Add((ReportGroupPermissionEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property referenced by the field name passed. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which should be used.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ReportGroup":
					// The FK field is reset here, but the parent is not signalled, because the
					// parent side started the removal.
					DesetupSyncReportGroup(false, true);
					break;
				case "Reports":
					this.PerformRelatedEntityRemoval(this.Reports, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ReportGroups":
					this.PerformRelatedEntityRemoval(this.ReportGroups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ReportGroupLocations":
					this.PerformRelatedEntityRemoval(this.ReportGroupLocations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ReportGroupPermissions":
					this.PerformRelatedEntityRemoval(this.ReportGroupPermissions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Collects the related entities in the entity hierarchy for recursive saves/deletes. </summary>
		/// <returns>List with references to contained entities. Duplicates are not filtered.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Returns an empty list, so the child collections are not gathered through this call.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Collects the related entities from which this entity depends. Dependent entities are saved/deleted prior to this entity.</summary>
		/// <returns>List with references to contained entities. Duplicates are not filtered.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent is saved before this entity, so RpgParentNode can take the parent's key
			// when both are new.
			if(_reportGroup!=null)
			{
				toReturn.Add(_reportGroup);
			}
			return toReturn;
		}
		/// <summary>Collects all of the collections set in this instance which store EntityCollection instances.</summary>
		/// <returns>List with references to EntityCollections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{ 
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Reports);
			toReturn.Add(this.ReportGroups);
			toReturn.Add(this.ReportGroupLocations);
			toReturn.Add(this.ReportGroupPermissions);
			return toReturn; 
		}

		/// <summary>Gets the ObjectData from the instance passed using the FieldInfoProviderSingleton</summary>
		/// <param name="info">Instance to get the ObjectData from</param>
		/// <param name="context">Context of the serialization action</param>
		[ EditorBrowsable( EditorBrowsableState.Never )]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty or null collections, and all related data of an entity marked for
				// deletion, are written as null, so the reader gets null rather than an empty
				// collection.
				info.AddValue("_reports", ((this._reports!=null) && (this._reports.Count>0) && !this.MarkedForDeletion)?this._reports:null);
				info.AddValue("_reportGroups", ((this._reportGroups!=null) && (this._reportGroups.Count>0) && !this.MarkedForDeletion)?this._reportGroups:null);
				info.AddValue("_reportGroupLocations", ((this._reportGroupLocations!=null) && (this._reportGroupLocations.Count>0) && !this.MarkedForDeletion)?this._reportGroupLocations:null);
				info.AddValue("_reportGroupPermissions", ((this._reportGroupPermissions!=null) && (this._reportGroupPermissions.Count>0) && !this.MarkedForDeletion)?this._reportGroupPermissions:null);
				info.AddValue("_reportGroup", (!this.MarkedForDeletion?_reportGroup:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Returns all of the relations in which this entity is a pk entity</summary>
		/// <returns>List with descriptions of the relations of this entity, will return empty list in case there are no relations. 
		///  This method always will return the full 'graph', even if 1 or more subtypes are in-memory but not this entity which is in a hierarchy</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ReportGroupRelations().GetAllRelations();
		}

		/// <summary> Gets the reference to the related entities collection to the entity type specified
		/// <br/><br/>
		/// Performs the GetRelationInfo method but will return the PredicateBucket result only.
		/// Related entities of type 'Report' to this entity.<br/><br/></summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance with the predicateexpression and relationcollection of the relation to the entity specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReports()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate( ReportFields.RpgId, null, ComparisonOperator.Equal,this.RpgId));
			return bucket;
		}
		/// <summary> Gets the reference to the related entities collection to the entity type specified
		/// <br/><br/>
		/// Performs the GetRelationInfo method but will return the PredicateBucket result only.
		/// Related entities of type 'ReportGroup' to this entity.<br/><br/></summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance with the predicateexpression and relationcollection of the relation to the entity specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReportGroups()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Child groups are those whose RpgParentNode equals this RpgId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate( ReportGroupFields.RpgParentNode, null, ComparisonOperator.Equal,this.RpgId));
			return bucket;
		}
		/// <summary> Gets the reference to the related entities collection to the entity type specified
		/// <br/><br/>
		/// Performs the GetRelationInfo method but will return the PredicateBucket result only.
		/// Related entities of type 'ReportGroupLocation' to this entity.<br/><br/></summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance with the predicateexpression and relationcollection of the relation to the entity specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReportGroupLocations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate( ReportGroupLocationFields.RpgId, null, ComparisonOperator.Equal,this.RpgId));
			return bucket;
		}
		/// <summary> Gets the reference to the related entities collection to the entity type specified
		/// <br/><br/>
		/// Performs the GetRelationInfo method but will return the PredicateBucket result only.
		/// Related entities of type 'ReportGroupPermission' to this entity.<br/><br/></summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance with the predicateexpression and relationcollection of the relation to the entity specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReportGroupPermissions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate( ReportGroupPermissionFields.RpgId, null, ComparisonOperator.Equal,this.RpgId));
			return bucket;
		}

		/// <summary> Gets the reference to the related entities collection to the entity type specified
		/// <br/><br/>
		/// Performs the GetRelationInfo method but will return the PredicateBucket result only.
		/// Related entities of type 'ReportGroup' to this entity.<br/><br/></summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance with the predicateexpression and relationcollection of the relation to the entity specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReportGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches by the parent key of this entity. With a null RpgParentNode, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate( ReportGroupFields.RpgId, null, ComparisonOperator.Equal,this.RpgParentNode));
			return bucket;
		}
		
		/// <summary>Creates the entity factory for this entity type.</summary>
		/// <returns>The factory which creates ReportGroupEntity instances</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ReportGroupEntityFactory));
		}
				
		#region Custom Entity code
	
		/// <summary>Helper method which adds all the member entity collections to the passed in queue, so they can be saved.</summary>
		/// <param name="collectionsQueue">Queue to add the EntityCollections to which should be saved.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueueing must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue.
			// Reordering any one of the three swaps collections and fails the casts.
			collectionsQueue.Enqueue(_reports);
			collectionsQueue.Enqueue(_reportGroups);
			collectionsQueue.Enqueue(_reportGroupLocations);
			collectionsQueue.Enqueue(_reportGroupPermissions);
		}

		/// <summary>Helper method which gets back the member entity collections from the queue passed in.</summary>
		/// <param name="collectionsQueue">dequeue to get the EntityCollections from which should be saved.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_reports = (EntityCollection<ReportEntity>)collectionsQueue.Dequeue();
			_reportGroups = (EntityCollection<ReportGroupEntity>)collectionsQueue.Dequeue();
			_reportGroupLocations = (EntityCollection<ReportGroupLocationEntity>)collectionsQueue.Dequeue();
			_reportGroupPermissions = (EntityCollection<ReportGroupPermissionEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has non-default member entity collections which should be serialized.</summary>
		/// <returns>true if there are member EntityCollections with items, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts a collection once it has been created, even when empty, so reading any
			// collection property makes this true.
			toReturn |= (_reports != null);
			toReturn |= (_reportGroups != null);
			toReturn |= (_reportGroupLocations != null);
			toReturn |= (_reportGroupPermissions != null);
			toReturn = toReturn || base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Adds the member collections which aren't null to the collectionsqueue passed in, and their related collections</summary>
		/// <param name="collectionsQueue">Queue to add collections to</param>
		/// <param name="requiredQueue">Queue which contains flags to indicate whether a collection is required and thus has to be created when not yet available</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection, in the same fixed order as the other queue
			// methods.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ReportGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportGroupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ReportGroupLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportGroupLocationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ReportGroupPermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportGroupPermissionEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in related entities by name. Used by Dao classes for example for deeper saves</summary>
		/// <returns>Dictionary with per name (key) a reference to a related entity or related entity collection (value), or an empty dictionary if there aren't any.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ReportGroup", _reportGroup);
			toReturn.Add("Reports", _reports);
			toReturn.Add("ReportGroups", _reportGroups);
			toReturn.Add("ReportGroupLocations", _reportGroupLocations);
			toReturn.Add("ReportGroupPermissions", _reportGroupPermissions);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RpgDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RpgDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RpgDisplayOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RpgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RpgIsGlobal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RpgIsHidden", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RpgParentNode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RpgUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RpgUpdatedOn", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _reportGroup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncReportGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _reportGroup, new PropertyChangedEventHandler( OnReportGroupPropertyChanged ), "ReportGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticReportGroupRelations.ReportGroupEntityUsingRpgIdRpgParentNodeStatic, true, signalRelatedEntity, "ReportGroups", resetFKFields, new int[] { (int)ReportGroupFieldIndex.RpgParentNode } );
			_reportGroup = null;
		}

		/// <summary> setups the sync logic for member _reportGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReportGroup(IEntityCore relatedEntity)
		{
			// Setting the same parent again returns early, so handlers are not detached and
			// attached a second time.
			if(_reportGroup==relatedEntity)
			{
				return;
			}
			// Detaches the old parent with signalling and FK reset before attaching the new one,
			// so the old parent drops this child from its ReportGroups.
			DesetupSyncReportGroup(true, true);
			_reportGroup = (ReportGroupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _reportGroup, new PropertyChangedEventHandler( OnReportGroupPropertyChanged ), "ReportGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticReportGroupRelations.ReportGroupEntityUsingRpgIdRpgParentNodeStatic, true, new string[] {  } );
		}


		/// <summary>Handles property change notifications which are sent by DesignTime created related entities. In this method you can put custom reactive code</summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
		private void OnReportGroupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields object to set in this object</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given. Otherwise a fresh set is created, as for a new
			// entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		#endregion Included code

		#region Class Property Declarations

		/// <summary>Gets the RelationFactory determined objects to be used in predicates, sorts, prefetch paths and field projections. A new instance is created per call.
		/// Will return all relations this entity has, also if the relations are spread over several subtypes.</summary>
		public static ReportGroupRelations Relations { get { return new ReportGroupRelations();}}

		/// <summary> The CustomProperties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;}}

		/// <summary>Represents the navigator which is mapped onto the association 'ReportGroup.Reports - Report.ReportGroup (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathReports
		{
			// Each access builds a new prefetch element. The relation is taken as item 0 of a
			// collection that holds exactly one relation for this name.
			get { return new PrefetchPathElement2(new EntityCollection<ReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory))), (IEntityRelation)GetRelationsForField("Reports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, 0, null, null, null, null, "Reports", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			
		/// <summary>Represents the navigator which is mapped onto the association 'ReportGroup.ReportGroups - ReportGroup.ReportGroup (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathReportGroups
		{
			get { return new PrefetchPathElement2(new EntityCollection<ReportGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportGroupEntityFactory))), (IEntityRelation)GetRelationsForField("ReportGroups")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportGroupEntity, 0, null, null, null, null, "ReportGroups", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			
		/// <summary>Represents the navigator which is mapped onto the association 'ReportGroup.ReportGroupLocations - ReportGroupLocation.ReportGroup (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathReportGroupLocations
		{
			get { return new PrefetchPathElement2(new EntityCollection<ReportGroupLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportGroupLocationEntityFactory))), (IEntityRelation)GetRelationsForField("ReportGroupLocations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportGroupLocationEntity, 0, null, null, null, null, "ReportGroupLocations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			
		/// <summary>Represents the navigator which is mapped onto the association 'ReportGroup.ReportGroupPermissions - ReportGroupPermission.ReportGroup (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathReportGroupPermissions
		{
			get { return new PrefetchPathElement2(new EntityCollection<ReportGroupPermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportGroupPermissionEntityFactory))), (IEntityRelation)GetRelationsForField("ReportGroupPermissions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportGroupPermissionEntity, 0, null, null, null, null, "ReportGroupPermissions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			
		/// <summary>Represents the navigator which is mapped onto the association 'ReportGroup.ReportGroup - ReportGroup.ReportGroups (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathReportGroup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ReportGroupEntityFactory))), (IEntityRelation)GetRelationsForField("ReportGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportGroupEntity, 0, null, null, null, null, "ReportGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			


		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ReportGroupEntity.CustomProperties;}}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a dictionary of name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;}}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ReportGroupEntity.FieldsCustomProperties;}}

		/// <summary> The Rowguid property of the Entity ReportGroup<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ReportGroupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ReportGroupFieldIndex.Rowguid, value); }
		}

		/// <summary> The RpgDeleted property of the Entity ReportGroup<br/><br/></summary>
		public virtual System.Boolean RpgDeleted
		{
			get { return (System.Boolean)GetValue((int)ReportGroupFieldIndex.RpgDeleted, true); }
			set	{ SetValue((int)ReportGroupFieldIndex.RpgDeleted, value); }
		}

		/// <summary> The RpgDescription property of the Entity ReportGroup<br/><br/></summary>
		public virtual System.String RpgDescription
		{
			get { return (System.String)GetValue((int)ReportGroupFieldIndex.RpgDescription, true); }
			set	{ SetValue((int)ReportGroupFieldIndex.RpgDescription, value); }
		}

		/// <summary> The RpgDisplayOrder property of the Entity ReportGroup<br/><br/></summary>
		public virtual System.Int32 RpgDisplayOrder
		{
			get { return (System.Int32)GetValue((int)ReportGroupFieldIndex.RpgDisplayOrder, true); }
			set	{ SetValue((int)ReportGroupFieldIndex.RpgDisplayOrder, value); }
		}

		/// <summary> The RpgId property of the Entity ReportGroup<br/><br/></summary>
		public virtual System.String RpgId
		{
			get { return (System.String)GetValue((int)ReportGroupFieldIndex.RpgId, true); }
			set	{ SetValue((int)ReportGroupFieldIndex.RpgId, value); }
		}

		/// <summary> The RpgIsGlobal property of the Entity ReportGroup<br/><br/></summary>
		public virtual System.Boolean RpgIsGlobal
		{
			get { return (System.Boolean)GetValue((int)ReportGroupFieldIndex.RpgIsGlobal, true); }
			set	{ SetValue((int)ReportGroupFieldIndex.RpgIsGlobal, value); }
		}

		/// <summary> The RpgIsHidden property of the Entity ReportGroup<br/><br/></summary>
		public virtual System.Boolean RpgIsHidden
		{
			get { return (System.Boolean)GetValue((int)ReportGroupFieldIndex.RpgIsHidden, true); }
			set	{ SetValue((int)ReportGroupFieldIndex.RpgIsHidden, value); }
		}

		/// <summary> The RpgParentNode property of the Entity ReportGroup<br/><br/></summary>
		public virtual System.String RpgParentNode
		{
			get { return (System.String)GetValue((int)ReportGroupFieldIndex.RpgParentNode, true); }
			set	{ SetValue((int)ReportGroupFieldIndex.RpgParentNode, value); }
		}

		/// <summary> The RpgUpdatedBy property of the Entity ReportGroup<br/><br/></summary>
		public virtual System.String RpgUpdatedBy
		{
			get { return (System.String)GetValue((int)ReportGroupFieldIndex.RpgUpdatedBy, true); }
			set	{ SetValue((int)ReportGroupFieldIndex.RpgUpdatedBy, value); }
		}

		/// <summary> The RpgUpdatedOn property of the Entity ReportGroup<br/><br/></summary>
		public virtual System.DateTime RpgUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ReportGroupFieldIndex.RpgUpdatedOn, true); }
			set	{ SetValue((int)ReportGroupFieldIndex.RpgUpdatedOn, value); }
		}

		/// <summary> Gets the related entities of type 'ReportEntity' which have a 1:n relationship with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ReportEntity))]
		public virtual EntityCollection<ReportEntity> Reports { get { return GetOrCreateEntityCollection<ReportEntity, ReportEntityFactory>("ReportGroup", true, false, ref _reports);}} 
		/// <summary> Gets the related entities of type 'ReportGroupEntity' which have a 1:n relationship with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ReportGroupEntity))]
		public virtual EntityCollection<ReportGroupEntity> ReportGroups { get { return GetOrCreateEntityCollection<ReportGroupEntity, ReportGroupEntityFactory>("ReportGroup", true, false, ref _reportGroups);}} 
		/// <summary> Gets the related entities of type 'ReportGroupLocationEntity' which have a 1:n relationship with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ReportGroupLocationEntity))]
		public virtual EntityCollection<ReportGroupLocationEntity> ReportGroupLocations { get { return GetOrCreateEntityCollection<ReportGroupLocationEntity, ReportGroupLocationEntityFactory>("ReportGroup", true, false, ref _reportGroupLocations);}} 
		/// <summary> Gets the related entities of type 'ReportGroupPermissionEntity' which have a 1:n relationship with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ReportGroupPermissionEntity))]
		public virtual EntityCollection<ReportGroupPermissionEntity> ReportGroupPermissions { get { return GetOrCreateEntityCollection<ReportGroupPermissionEntity, ReportGroupPermissionEntityFactory>("ReportGroup", true, false, ref _reportGroupPermissions);}} 

		/// <summary> Gets / sets the parent entity of type 'ReportGroupEntity' which has a m:1 relationship with this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ReportGroupEntity ReportGroup
		{
			get { return _reportGroup; }
			// While deserializing, the link is set up directly, without the navigator logic that
			// would also update the parent's collection.
			set { if(this.IsDeserializing) { SetupSyncReportGroup(value); } else {
				SetSingleRelatedEntityNavigator(value, "ReportGroups", "ReportGroup", _reportGroup, true);} }
		}
		
		/// <summary>Returns the inheritance hierarchy type of this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType {get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }}
		/// <summary>Returns the corresponding LLBLGenProIsSubType value for this entity.</summary>
		protected override System.Boolean LLBLGenProIsSubType {get { return false; }}
		/// <summary>Returns the corresponding LLBLGenProEntityTypeValue value for this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportGroupEntity; } }

		#endregion

		#region Custom Methods

		/// <summary>
		/// Method called from the constructor to allow for additional initialization
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region Helper Classes

		/// <summary>
		/// Definitions for referring to member fields of this entity in an abstract manner. Leaf classes use these definitions
		/// to assign entityMemberNames for related entities.
		/// </summary>
		public static class MemberNames
		{
			/// <summary> Member name ReportGroup.</summary>
			public static readonly string ReportGroup = "ReportGroup";
			/// <summary> Member name Reports.</summary>
			public static readonly string Reports = "Reports";
			/// <summary> Member name ReportGroups.</summary>
			public static readonly string ReportGroups = "ReportGroups";
			/// <summary> Member name ReportGroupLocations.</summary>
			public static readonly string ReportGroupLocations = "ReportGroupLocations";
			/// <summary> Member name ReportGroupPermissions.</summary>
			public static readonly string ReportGroupPermissions = "ReportGroupPermissions";
		}
		#endregion


		public event EventHandler ValidationChanged;

		/// <summary>
		/// Flag if all data in the entity is valid. If no errors / tracked items are present in base IDataErrorInfo class.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }

			set
			{
				// The event fires only on a real change of the flag, so setting the same value
				// twice raises it once.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Makes sure the validation logic will be executed for the whole entity (base.EntityIDataErrorInfo payload)
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the field is valid. A rule
			// only ever adds errors here. Errors already set on a field stay until cleared
			// elsewhere, so the result can be false even when every rule passes.
			foreach (var item in this._validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The rule key is used as the field name, so keys must match the property
					// names that bindings query for errors.
					SetEntityFieldError(item.Key, result, false);
					// Raises change notification so bound views re-read the error for this field.
					OnPropertyChanged(item.Key);
				}
			}
			// The entity is valid only when no field carries any error, whatever their source,
			// rules or SetRelatedEntityFieldError.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved once per call. GetCurrentUser is called again for every
			// matching field, so the check and the assignment each call it.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped, whatever its prefix. For this entity only
			// RpgUpdatedBy and RpgUpdatedOn match.
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// The Created fields are stamped only on new records. The Updated fields are
				// stamped on every save, new or not.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field as it was instead of writing null over
						// it.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now, not UTC. Each field reads the clock
						// separately, so two stamped fields can differ by a few ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}	
		}

		/// <summary>
		/// Allows other code to force a save without auditing being automatic
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// Base save hooks run first. Audit stamping then precedes validation, so rules see the
			// stamped UpdatedBy and UpdatedOn values and a failing rule still leaves those fields
			// changed on the instance.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs on every save, even when auditing is bypassed. A failing result
			// throws before any key is generated, so an invalid new record never receives a
			// generated key.
			if (!this.ValidateThis())
			{
				var errorOutput = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						errorOutput.Append(Environment.NewLine);
						errorOutput.Append(item.Value);
					}
				}
				// The message joins every field error collected on the entity, not only those
				// added by the rules just run, each on its own line after the fixed lead text.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorOutput.ToString(), this);
			}

			// generate a key for new entities with a single, unset string primary key
			if (IsNew)
			{
				// A key is generated only when there is exactly one primary key field, it is a
				// string, its current value is null and the key service accepts this entity.
				// Composite, non-string or preset keys are left as they are.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// An empty string is not null, so a key that was set to empty is kept and
						// no key is generated.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The key service is resolved from the service locator at save time,
							// so a locator with no IPrimaryKeyGenerator registration fails here,
							// and only for new records.
							var keySvc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (keySvc.IsEvraToStandardIdentifier(this))
							{
								var key = keySvc.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Allows code outside of ORM domains object to wire validation issues from non ORM sources. For instance an extended property.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// External errors go through the same store as the rule errors, so they make
			// ValidateThis and the save fail until they are cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
