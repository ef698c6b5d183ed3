#region Using directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;

using Microsoft.Practices.ServiceLocation;
#endregion


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesClientUpdateRelease'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VesClientUpdateReleaseEntity : CommonEntityBase
	{
		private EntityCollection<ClientUpdateErrorLogEntity> _clientUpdateErrorLogs;
		private EntityCollection<ClientUpdateFileDetailEntity> _clientUpdateFileDetails;
		private ApplicationListEntity _applicationList;
		private VesAppUpdateReleaseEntity _vesAppUpdateRelease;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Statics

		static VesClientUpdateReleaseEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		#endregion
		
		/// <summary>
		/// Each entry maps a field name to a check that returns error text, or null or empty when
		/// the value passes. The key is the field that receives the error.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary>
		/// The relations object holding all relations of this entity with other entity classes.
		/// </summary>
		public static VesClientUpdateReleaseRelations Relations
		{
			// A new relations object is created on every access, so callers should not compare
			// instances.
			get	{ return new VesClientUpdateReleaseRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties
        { 
	        get { return _customProperties;}
        }

		/// <summary> Returns a prefetch path element which can be used to eagerly fetch the related entity(ies) in an entity fetch. </summary>
		public static IPrefetchPathElement2 PrefetchPathClientUpdateErrorLogs
		{
			get	
			{
				// The name must match a case in GetRelationsForField, or indexing the empty
				// collection throws.
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("ClientUpdateErrorLogs")[0];
				IPrefetchPathElement2 path = new PrefetchPathElement2(new EntityCollection<ClientUpdateErrorLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ClientUpdateErrorLogEntityFactory))), intermediateRelation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesClientUpdateReleaseEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientUpdateErrorLogEntity, 0, null, null, null, null, "ClientUpdateErrorLogs", RelationType.OneToMany);
				return path;
			}
		}

		/// <summary> Returns a prefetch path element which can be used to eagerly fetch the related entity(ies) in an entity fetch. </summary>
		public static IPrefetchPathElement2 PrefetchPathClientUpdateFileDetails
		{
			get	
			{
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("ClientUpdateFileDetails")[0];
				IPrefetchPathElement2 path = new PrefetchPathElement2(new EntityCollection<ClientUpdateFileDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ClientUpdateFileDetailEntityFactory))), intermediateRelation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesClientUpdateReleaseEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientUpdateFileDetailEntity, 0, null, null, null, null, "ClientUpdateFileDetails", RelationType.OneToMany);
				return path;
			}
		}

		/// <summary> Returns a prefetch path element which can be used to eagerly fetch the related entity(ies) in an entity fetch. </summary>
		public static IPrefetchPathElement2 PrefetchPathApplicationList
		{
			get	
			{
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("ApplicationList")[0];
				IPrefetchPathElement2 path = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationListEntityFactory))), intermediateRelation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesClientUpdateReleaseEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApplicationListEntity, 0, null, null, null, null, "ApplicationList", RelationType.ManyToOne);
				return path;
			}
		}

		/// <summary> Returns a prefetch path element which can be used to eagerly fetch the related entity(ies) in an entity fetch. </summary>
		public static IPrefetchPathElement2 PrefetchPathVesAppUpdateRelease
		{
			get	
			{
				IEntityRelation intermediateRelation = (IEntityRelation)GetRelationsForField("VesAppUpdateRelease")[0];
				IPrefetchPathElement2 path = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesAppUpdateReleaseEntityFactory))), intermediateRelation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesClientUpdateReleaseEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesAppUpdateReleaseEntity, 0, null, null, null, null, "VesAppUpdateRelease", RelationType.ManyToOne);
				return path;
			}
		}



		/// <summary>
		/// CTor
		/// </summary>
		public VesClientUpdateReleaseEntity():base("VesClientUpdateReleaseEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesClientUpdateReleaseEntity(IEntityFields2 fields):base("VesClientUpdateReleaseEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this VesClientUpdateReleaseEntity</param>
		public VesClientUpdateReleaseEntity(IValidator validator):base("VesClientUpdateReleaseEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="vcurId">PK value for VesClientUpdateRelease which data should be fetched into this VesClientUpdateRelease object</param>
		public VesClientUpdateReleaseEntity(System.String vcurId):base("VesClientUpdateReleaseEntity")
		{
			// The key is assigned after initialization, so the entity still counts as new and
			// OnBeforeEntitySave will not generate a key over it.
			InitClassEmpty(null, null);
			VcurId = vcurId;
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="vcurId">PK value for VesClientUpdateRelease which data should be fetched into this VesClientUpdateRelease object</param>
		/// <param name="validator">The custom validator object for this VesClientUpdateReleaseEntity</param>
		public VesClientUpdateReleaseEntity(System.String vcurId, IValidator validator):base("VesClientUpdateReleaseEntity")
		{
			InitClassEmpty(validator, null);
			VcurId = vcurId;
		}

		/// <summary>
		/// Protected CTor for deserialization
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesClientUpdateReleaseEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization path rebuilds the rule table explicitly, so ValidateThis can
			// always enumerate it after the object is deserialized.
			this._validationRules = new Dictionary<string, Func<string>>();
			// Under Fast optimization, related members are not read here. They come back through
			// GetFromMemberEntityCollectionsQueue, so both paths must restore the same four
			// members.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_clientUpdateErrorLogs = (EntityCollection<ClientUpdateErrorLogEntity>)info.GetValue("_clientUpdateErrorLogs", typeof(EntityCollection<ClientUpdateErrorLogEntity>));
				_clientUpdateFileDetails = (EntityCollection<ClientUpdateFileDetailEntity>)info.GetValue("_clientUpdateFileDetails", typeof(EntityCollection<ClientUpdateFileDetailEntity>));
				_applicationList = (ApplicationListEntity)info.GetValue("_applicationList", typeof(ApplicationListEntity));
				// The AfterSave handler is attached again so this entity keeps reacting when the
				// deserialized parent is saved. Null is skipped because GetObjectData writes null
				// for entities marked for deletion.
				if(_applicationList!=null)
				{
					_applicationList.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesAppUpdateRelease = (VesAppUpdateReleaseEntity)info.GetValue("_vesAppUpdateRelease", typeof(VesAppUpdateReleaseEntity));
				if(_vesAppUpdateRelease!=null)
				{
					_vesAppUpdateRelease.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs only after all related members are assigned, because the fixup works
				// on the restored graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key value changes, the cached related object no longer matches the
			// key, so it is detached. The signal is true so the parent drops this entity from its
			// own collection. FK reset is false so the newly assigned key value is kept.
			switch((VesClientUpdateReleaseFieldIndex)fieldIndex)
			{
				case VesClientUpdateReleaseFieldIndex.AppId:
					// This fires for a changed AppId, for example from "A1" to "A2".
					// ApplicationList becomes null until the new parent is fetched or set.
					DesetupSyncApplicationList(true, false);
					break;
				case VesClientUpdateReleaseFieldIndex.VaurId:
					DesetupSyncVesAppUpdateRelease(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApplicationList":
					this.ApplicationList = (ApplicationListEntity)entity;
					break;
				case "VesAppUpdateRelease":
					this.VesAppUpdateRelease = (VesAppUpdateReleaseEntity)entity;
					break;
				case "ClientUpdateErrorLogs":
					this.ClientUpdateErrorLogs.Add((ClientUpdateErrorLogEntity)entity);
					break;
				case "ClientUpdateFileDetails":
					this.ClientUpdateFileDetails.Add((ClientUpdateFileDetailEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of field for which to retrieve the relations.</param>
		/// <returns>RelationCollection for the field with the fieldname specified. If no relations, an empty collection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
	
		/// <summary>Gets the relations collection for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of field for which to retrieve the relations.</param>
		/// <returns>RelationCollection for the field with the fieldname specified. If no relations, an empty collection.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing. The prefetch
			// properties index [0] and rely on their names being listed here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ApplicationList":
					toReturn.Add(VesClientUpdateReleaseEntity.Relations.ApplicationListEntityUsingAppId);
					break;
				case "VesAppUpdateRelease":
					toReturn.Add(VesClientUpdateReleaseEntity.Relations.VesAppUpdateReleaseEntityUsingVaurId);
					break;
				case "ClientUpdateErrorLogs":
					toReturn.Add(VesClientUpdateReleaseEntity.Relations.ClientUpdateErrorLogEntityUsingVcurId);
					break;
				case "ClientUpdateFileDetails":
					toReturn.Add(VesClientUpdateReleaseEntity.Relations.ClientUpdateFileDetailEntityUsingVcurId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Check for one-way relations for all relations with predicate type RelationPredicateType.IsRelatedToOne and if they exist check that a predicate to 
		/// m:1 or 1:1 is added (otherwise exception thrown). If not found, an exception is thrown</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if property name has one-way relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity defines no one-way relations, so the count stays zero and the
					// answer for null comes from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity referenced by fieldName.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		/// <param name="fieldName">Name of the field the relatedEntity instance has to be set to (by name of the property of this entity class).</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApplicationList":
					SetupSyncApplicationList(relatedEntity);
					break;
				case "VesAppUpdateRelease":
					SetupSyncVesAppUpdateRelease(relatedEntity);
					break;
				case "ClientUpdateErrorLogs":
					this.ClientUpdateErrorLogs.Add((ClientUpdateErrorLogEntity)relatedEntity);
					break;
				case "ClientUpdateFileDetails":
					this.ClientUpdateFileDetails.Add((ClientUpdateFileDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity referenced by fieldName and unrelates itself from that entity.</summary>
		/// <param name="relatedEntity">Instance which is currently related to this entity and which has to be unset. </param>
		/// <param name="fieldName">Name of the fieldname in this entity which should be unset. This should correspond with a property name on this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity which is unrelated</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Collection members go through base removal, which signals the child only when
			// signalRelatedEntityManyToOne is true. Single members are detached without signalling
			// back to avoid recursion.
			switch(fieldName)
			{
				case "ApplicationList":
					// Unsetting from the related side resets AppId. Setting ApplicationList to
					// null therefore also clears the key.
					DesetupSyncApplicationList(false, true);
					break;
				case "VesAppUpdateRelease":
					DesetupSyncVesAppUpdateRelease(false, true);
					break;
				case "ClientUpdateErrorLogs":
					base.PerformRelatedEntityRemoval(this.ClientUpdateErrorLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ClientUpdateFileDetails":
					base.PerformRelatedEntityRemoval(this.ClientUpdateFileDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend (for data) on this entity, which means: those entities which have to be persisted BEFORE this entity. </summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are depending (for data) on this entity, which means: those entities which have to be persisted AFTER this entity. </summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only related entities that are set are returned. A null ApplicationList or
			// VesAppUpdateRelease is skipped, so an entity with only key values yields an empty
			// list.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_applicationList!=null)
			{
				toReturn.Add(_applicationList);
			}
			if(_vesAppUpdateRelease!=null)
			{
				toReturn.Add(_vesAppUpdateRelease);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all member collections which are of the type EntityCollection and are filled with entities</summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(ClientUpdateErrorLogs);
			toReturn.Add(ClientUpdateFileDetails);
			return toReturn;
		}

		/// <summary>Fills the passed SerializationInfo instance with the data of this object.</summary>
		/// <param name="info">SerializationInfo instance to fill.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. The collection getter then recreates an empty collection on
				// demand after deserialization, so readers must accept null here.
				info.AddValue("_clientUpdateErrorLogs", ((_clientUpdateErrorLogs != null) && (_clientUpdateErrorLogs.Count > 0) && !this.MarkedForDeletion) ? _clientUpdateErrorLogs : null);
				info.AddValue("_clientUpdateFileDetails", ((_clientUpdateFileDetails != null) && (_clientUpdateFileDetails.Count > 0) && !this.MarkedForDeletion) ? _clientUpdateFileDetails : null);
				// Related entities are dropped from the stream when this entity is marked for
				// deletion. A deleted row then carries no parent objects along with it.
				info.AddValue("_applicationList", (!this.MarkedForDeletion ? _applicationList : null));
				info.AddValue("_vesAppUpdateRelease", (!this.MarkedForDeletion ? _vesAppUpdateRelease : null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this type, including the ones in the base classes  </summary>
		/// <returns>A list with all relations this type has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesClientUpdateReleaseRelations().GetAllRelations();
		}

		/// <summary> Gets the relation information for the member 'ClientUpdateErrorLogs'. Used for prefetch path generation.</summary>
		/// <returns>IRelationPredicateBucket with all relation info for this entity given the member specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoClientUpdateErrorLogs()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			// The filter matches children whose VcurId equals this entity's key. A new entity
			// without a key yet matches on a null value.
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(ClientUpdateErrorLogFields.VcurId, null, ComparisonOperator.Equal, this.VcurId));
			return relationInfo;
		}

		/// <summary> Gets the relation information for the member 'ClientUpdateFileDetails'. Used for prefetch path generation.</summary>
		/// <returns>IRelationPredicateBucket with all relation info for this entity given the member specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoClientUpdateFileDetails()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(ClientUpdateFileDetailFields.VcurId, null, ComparisonOperator.Equal, this.VcurId));
			return relationInfo;
		}

		/// <summary> Gets the relation information for the member 'ApplicationList'. Used for prefetch path generation.</summary>
		/// <returns>IRelationPredicateBucket with all relation info for this entity given the member specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApplicationList()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			// The filter matches the parent on this entity's AppId value at call time.
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(ApplicationListFields.AppId, null, ComparisonOperator.Equal, this.AppId));
			return relationInfo;
		}

		/// <summary> Gets the relation information for the member 'VesAppUpdateRelease'. Used for prefetch path generation.</summary>
		/// <returns>IRelationPredicateBucket with all relation info for this entity given the member specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesAppUpdateRelease()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(VesAppUpdateReleaseFields.VaurId, null, ComparisonOperator.Equal, this.VaurId));
			return relationInfo;
		}

		/// <summary> Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesClientUpdateReleaseEntityFactory));
		}

		/// <summary> Adds the member collections that are filled by this class to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The queue order is base members first, then error logs, then file details. Add, Get
			// and Create must all use this same order, or Dequeue casts a collection to the wrong
			// type.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_clientUpdateErrorLogs);
			collectionsQueue.Enqueue(_clientUpdateFileDetails);
		}

		/// <summary> Gets the member entity collections from collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// These dequeue in the order AddToMemberEntityCollectionsQueue enqueued. Swapping the
			// two lines breaks the casts.
			_clientUpdateErrorLogs = (EntityCollection<ClientUpdateErrorLogEntity>)collectionsQueue.Dequeue();
			_clientUpdateFileDetails = (EntityCollection<ClientUpdateFileDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has member entity collections with populated data </summary>
		/// <returns>True if any of its member entity collections have populated data</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This counts a collection as populated as soon as the object exists, even with zero
			// items. An accessed but empty collection therefore returns true.
			toReturn |= _clientUpdateErrorLogs != null;
			toReturn |= _clientUpdateFileDetails != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates and enqueues new member entity collections to the given collectionsQueue, if they are required according to requiredQueue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each collection consumes exactly one flag from requiredQueue, in the same order as
			// the other queue methods. A false flag enqueues null instead of an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ClientUpdateErrorLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ClientUpdateErrorLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ClientUpdateFileDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ClientUpdateFileDetailEntityFactory))) : null);
		}

		/// <summary> Gets the related data of this entity</summary>
		/// <returns>A dictionary with keys (string) representing the member name and as value the related entity(ies) or entity collection(s)</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApplicationList", _applicationList);
			toReturn.Add("VesAppUpdateRelease", _vesAppUpdateRelease);
			toReturn.Add("ClientUpdateErrorLogs", _clientUpdateErrorLogs);
			toReturn.Add("ClientUpdateFileDetails", _clientUpdateFileDetails);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Fills the lookup hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// This runs once per type from the static constructor. Every field gets its own empty
			// property dictionary, and the key must equal the field name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurrentVersionNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FolderPath", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsUpdateReadyToInstall", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Param1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TargetedOs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdateDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpgradeToVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VaurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcurId", fieldHashtable);
		}
		#endregion

		
		#region Custom Attributes
		/// <summary> Returns the custom properties for this entity type. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Returns the custom properties hashtable per field for this entity type. 
		/// Key1: fieldname, key2: propertyname with its value</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
	        get { return _fieldsCustomProperties;}
        }

		/// <summary> Returns the custom properties hashtable per field for this entity type.
		/// Key1: fieldname, key2: propertyname with its value</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		#endregion

		#region Field Properties

		/// <summary> Gets / sets the value of the entity field AppId.</summary>
		public virtual System.String AppId
		{
			get { return (System.String)GetValue((int)VesClientUpdateReleaseFieldIndex.AppId, true); }
			set { SetValue((int)VesClientUpdateReleaseFieldIndex.AppId, value); }
		}

		/// <summary> Gets / sets the value of the entity field CreatedBy.</summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)VesClientUpdateReleaseFieldIndex.CreatedBy, true); }
			set { SetValue((int)VesClientUpdateReleaseFieldIndex.CreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the entity field CreatedOn.</summary>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesClientUpdateReleaseFieldIndex.CreatedOn, true); }
			set { SetValue((int)VesClientUpdateReleaseFieldIndex.CreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the entity field CurrentVersionNumber.</summary>
		public virtual System.String CurrentVersionNumber
		{
			get { return (System.String)GetValue((int)VesClientUpdateReleaseFieldIndex.CurrentVersionNumber, true); }
			set { SetValue((int)VesClientUpdateReleaseFieldIndex.CurrentVersionNumber, value); }
		}

		/// <summary> Gets / sets the value of the entity field FolderPath.</summary>
		public virtual System.String FolderPath
		{
			get { return (System.String)GetValue((int)VesClientUpdateReleaseFieldIndex.FolderPath, true); }
			set { SetValue((int)VesClientUpdateReleaseFieldIndex.FolderPath, value); }
		}

		/// <summary> Gets / sets the value of the entity field IsUpdateReadyToInstall.</summary>
		public virtual System.Nullable<System.Boolean> IsUpdateReadyToInstall
		{
			// Unlike the other fields, this passes false, so a database null is returned as null
			// rather than replaced by a default value.
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesClientUpdateReleaseFieldIndex.IsUpdateReadyToInstall, false); }
			set { SetValue((int)VesClientUpdateReleaseFieldIndex.IsUpdateReadyToInstall, value); }
		}

		/// <summary> Gets / sets the value of the entity field Param1.</summary>
		public virtual System.String Param1
		{
			get { return (System.String)GetValue((int)VesClientUpdateReleaseFieldIndex.Param1, true); }
			set { SetValue((int)VesClientUpdateReleaseFieldIndex.Param1, value); }
		}

		/// <summary> Gets / sets the value of the entity field Rowguid.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesClientUpdateReleaseFieldIndex.Rowguid, true); }
			set { SetValue((int)VesClientUpdateReleaseFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the entity field TargetedOs.</summary>
		public virtual System.String TargetedOs
		{
			get { return (System.String)GetValue((int)VesClientUpdateReleaseFieldIndex.TargetedOs, true); }
			set { SetValue((int)VesClientUpdateReleaseFieldIndex.TargetedOs, value); }
		}

		/// <summary> Gets / sets the value of the entity field UpdatedBy.</summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)VesClientUpdateReleaseFieldIndex.UpdatedBy, true); }
			set { SetValue((int)VesClientUpdateReleaseFieldIndex.UpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the entity field UpdateDescription.</summary>
		public virtual System.String UpdateDescription
		{
			get { return (System.String)GetValue((int)VesClientUpdateReleaseFieldIndex.UpdateDescription, true); }
			set { SetValue((int)VesClientUpdateReleaseFieldIndex.UpdateDescription, value); }
		}

		/// <summary> Gets / sets the value of the entity field UpdatedOn.</summary>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesClientUpdateReleaseFieldIndex.UpdatedOn, true); }
			set { SetValue((int)VesClientUpdateReleaseFieldIndex.UpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the entity field UpgradeToVersion.</summary>
		public virtual System.String UpgradeToVersion
		{
			get { return (System.String)GetValue((int)VesClientUpdateReleaseFieldIndex.UpgradeToVersion, true); }
			set { SetValue((int)VesClientUpdateReleaseFieldIndex.UpgradeToVersion, value); }
		}

		/// <summary> Gets / sets the value of the entity field VaurId.</summary>
		public virtual System.String VaurId
		{
			get { return (System.String)GetValue((int)VesClientUpdateReleaseFieldIndex.VaurId, true); }
			set { SetValue((int)VesClientUpdateReleaseFieldIndex.VaurId, value); }
		}

		/// <summary> Gets / sets the value of the entity field VcurId (primary key).</summary>
		public virtual System.String VcurId
		{
			get { return (System.String)GetValue((int)VesClientUpdateReleaseFieldIndex.VcurId, true); }
			set { SetValue((int)VesClientUpdateReleaseFieldIndex.VcurId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ClientUpdateErrorLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		/// <seealso cref="EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesClientUpdateReleaseRelations.ClientUpdateErrorLogEntityUsingVcurIdStatic"/>
		[TypeContainedAttribute(typeof(ClientUpdateErrorLogEntity))]
		public virtual EntityCollection<ClientUpdateErrorLogEntity> ClientUpdateErrorLogs
		{
			// The string names the navigator on the child entity that points back here. It must
			// match that entity's property name for both sides to stay in sync.
			get { return GetOrCreateEntityCollection<ClientUpdateErrorLogEntity, ClientUpdateErrorLogEntityFactory>("VesClientUpdateRelease", true, false, ref _clientUpdateErrorLogs); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ClientUpdateFileDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		/// <seealso cref="EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesClientUpdateReleaseRelations.ClientUpdateFileDetailEntityUsingVcurIdStatic"/>
		[TypeContainedAttribute(typeof(ClientUpdateFileDetailEntity))]
		public virtual EntityCollection<ClientUpdateFileDetailEntity> ClientUpdateFileDetails
		{
			get { return GetOrCreateEntityCollection<ClientUpdateFileDetailEntity, ClientUpdateFileDetailEntityFactory>("VesClientUpdateRelease", true, false, ref _clientUpdateFileDetails); }
		}

		/// <summary> Gets / sets related entity of type 'ApplicationListEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		/// <seealso cref="EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesClientUpdateReleaseRelations.ApplicationListEntityUsingAppIdStatic"/>
		[Browsable(false)]
		public virtual ApplicationListEntity ApplicationList
		{
			get { return _applicationList; }
			set
			{
				// While deserializing, the navigator is bypassed and the member is wired directly.
				// The related side is already consistent in the stream and must not be signalled
				// again.
				if(base.IsDeserializing)
				{
					SetupSyncApplicationList(value);
				}
				else
				{
					// Outside deserialization the navigator updates both ends. It removes this
					// entity from the old parent's VesClientUpdateReleases and adds it to the new
					// one's.
					SetSingleRelatedEntityNavigator(value, "VesClientUpdateReleases", "ApplicationList", _applicationList, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesAppUpdateReleaseEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		/// <seealso cref="EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesClientUpdateReleaseRelations.VesAppUpdateReleaseEntityUsingVaurIdStatic"/>
		[Browsable(false)]
		public virtual VesAppUpdateReleaseEntity VesAppUpdateRelease
		{
			get { return _vesAppUpdateRelease; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesAppUpdateRelease(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesClientUpdateReleases", "VesAppUpdateRelease", _vesAppUpdateRelease, true); 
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

		/// <summary> The entity type of this entity instance as a numeric value.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesClientUpdateReleaseEntity; }
		}

		#endregion

		
		#region Code in the Constructor
		/// <summary>
		/// Performs extra logic when the Entity is initialized using one of the constructors.
		/// </summary>
		protected override void OnInitialized()
        {
            base.OnInitialized();
		}
		#endregion

		#region UserValidation

		/// <summary>Raised when an entity's valid state has changed.</summary>
		[field: NonSerialized]
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets the validation state of the object.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only on an actual change, so repeated validation
				// with the same outcome stays silent.
				if(_isValid == value)
				{
					return;
				}

				_isValid = value;
				if(ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Checks whole entity's validity.</summary>
		/// <returns>Returns true if the entity is valid or false otherwise (the IsValidEntity property is also updated).</returns>
		public bool ValidateThis()
		{
			// Only rules returning non-empty text mark an error; null or "" means the rule passed.
			// Errors already set on fields are not cleared here, so an earlier error keeps the
			// entity invalid until it is removed elsewhere.
			foreach(KeyValuePair<string, Func<string>> validationRule in this._validationRules)
			{
				string validationResult = validationRule.Value.Invoke();
				if(!string.IsNullOrEmpty(validationResult))
				{
					this.SetEntityFieldError(validationRule.Key, validationResult, false);
					this.OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is derived from all recorded field errors, not just the rules run in this
			// call. This includes errors set through SetRelatedEntityFieldError.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion

		#region Auditing Methods

		/// <summary>
		/// Audit columns are matched by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming a column away from these suffixes
		/// stops its stamping.
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService service = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created columns are written only for new entities, so an update never overwrites
				// who created the row or when.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value untouched. On a new entity that
						// means CreatedBy stays as assigned by the caller, possibly null.
						if(service.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
						}
					}

					if(fieldName.EndsWith("CreatedOn"))
					{
						// Times use local server time, not UTC. A new row saved at 14:05 local
						// time gets 14:05 in both CreatedOn and UpdatedOn.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Updated columns are stamped on every save, inserts included.
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(service.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
					}
				}

				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		#endregion

		/// <summary> Indication whether the auditing should be done or not.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary> Sets the audit fields, validates the entity and generates a primary key before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters here. Audit values are stamped first so validation sees them. Key
			// generation runs last so an entity that fails validation never consumes a generated
			// key.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves all four audit columns exactly as the caller set
			// them. This can be used for imports that keep original values.
			if(!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			// Performing validation and sending exception which would be bubbled up.
			if(!this.ValidateThis())
			{
				// Each field error goes on its own line after the fixed message. The exception
				// aborts the save, so nothing is written.
				StringBuilder sb = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// Generating own Primary Keys by EvraTo standards.
			if(this.IsNew)
			{
				// A key is generated only for a new entity with a single string key that is still
				// null. A VcurId passed to the constructor, for example "X1", is kept as given.
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows its identifier
							// scheme. If it says no, the key stays null and the save proceeds with
							// it.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string id = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets the error of a field.</summary>
		/// <param name="fieldname">The field name.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The field is marked in error and a property change is raised, so bound views
			// refresh. The next ValidateThis then reports the entity as invalid.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Inits this entity's member variables and property wrapper variables with default values, or if specified, with the value of toInheritFrom's corresponding member variables / property wrapper variables. This initialization is done after the fields are set to their initial value. 
		/// </summary>
		/// <remarks>Used by constructors</remarks>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>
		/// Desetups the sync logic for member _applicationList
		/// </summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the relation object that the relation is removed.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApplicationList(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _applicationList, new PropertyChangedEventHandler( OnApplicationListPropertyChanged ), "ApplicationList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesClientUpdateReleaseRelations.ApplicationListEntityUsingAppIdStatic, true, signalRelatedEntity, "VesClientUpdateReleases", resetFKFields, new int[] { (int)VesClientUpdateReleaseFieldIndex.AppId } );		
			_applicationList = null;
		}

		/// <summary> Setups the sync logic for member _applicationList </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncApplicationList(IEntityCore relatedEntity)
		{
			// Assigning the instance that is already set does nothing. This prevents re-signalling
			// and FK resets on repeated assignment.
			if(_applicationList!=relatedEntity)
			{		
				// The old parent is fully detached first, with a signal and an FK reset. Then the
				// new one is attached, which copies its key into AppId through the relation.
				DesetupSyncApplicationList(true, true);
				_applicationList = (ApplicationListEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _applicationList, new PropertyChangedEventHandler( OnApplicationListPropertyChanged ), "ApplicationList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesClientUpdateReleaseRelations.ApplicationListEntityUsingAppIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity property has changed.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnApplicationListPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Desetups the sync logic for member _vesAppUpdateRelease
		/// </summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the relation object that the relation is removed.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesAppUpdateRelease(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesAppUpdateRelease, new PropertyChangedEventHandler( OnVesAppUpdateReleasePropertyChanged ), "VesAppUpdateRelease", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesClientUpdateReleaseRelations.VesAppUpdateReleaseEntityUsingVaurIdStatic, true, signalRelatedEntity, "VesClientUpdateReleases", resetFKFields, new int[] { (int)VesClientUpdateReleaseFieldIndex.VaurId } );		
			_vesAppUpdateRelease = null;
		}

		/// <summary> Setups the sync logic for member _vesAppUpdateRelease </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesAppUpdateRelease(IEntityCore relatedEntity)
		{
			// Same rules as ApplicationList: same instance is a no-op, otherwise the old parent is
			// detached with a VaurId reset before the new one is attached.
			if(_vesAppUpdateRelease!=relatedEntity)
			{		
				DesetupSyncVesAppUpdateRelease(true, true);
				_vesAppUpdateRelease = (VesAppUpdateReleaseEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesAppUpdateRelease, new PropertyChangedEventHandler( OnVesAppUpdateReleasePropertyChanged ), "VesAppUpdateRelease", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesClientUpdateReleaseRelations.VesAppUpdateReleaseEntityUsingVaurIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity property has changed.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnVesAppUpdateReleasePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



	
		/// <summary>
		/// Initializes the class empty
		/// </summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be set before InitClassMembers, because dependency injection and later
			// hooks work on the populated fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// OnInitialized runs last, after fields, validator and injected members are in place.
			OnInitialized();
		}

		/// <summary>Field names as constants.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These constants must match the strings used in the relation switches and in
			/// GetRelatedData.
			/// </summary>
			public static readonly string ApplicationList = "ApplicationList";
			public static readonly string VesAppUpdateRelease = "VesAppUpdateRelease";
			public static readonly string ClientUpdateErrorLogs = "ClientUpdateErrorLogs";
			public static readonly string ClientUpdateFileDetails = "ClientUpdateFileDetails";
		}
	}
}
