using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CloudEntityExtension'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class CloudEntityExtensionEntity : CommonEntityBase
	{
		/// <summary>
		/// Reference to the loaded CloudDataSource row, kept in step with EtxId by the sync methods
		/// below; null until fetched or assigned.
		/// </summary>
		private CloudDataSourceEntity _cloudDataSource;
		/// <summary>
		/// Reference to the loaded CloudDocumentExtension row, kept in step with DetId; null until
		/// fetched or assigned.
		/// </summary>
		private CloudDocumentExtensionEntity _cloudDocumentExtension;

		/// <summary>
		/// Shared by every instance and filled once by the static constructor, so callers should
		/// treat it as read-only.
		/// </summary>
		private static Dictionary<string,string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Property Hashtable Setup

		/// <summary>
		/// Initializes the custom property hashtables for the typed entity and typed entity's fields. 
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so a lookup by any of the eight field
			// names finds an entry rather than failing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CeeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CteAllowCompression", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CteCaptureDownloadLog", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CteMaxUploadSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtxId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Class Constructors

		/// <summary>
		/// Runs once per type before first use, so the static custom property dictionaries are
		/// never null when read.
		/// </summary>
		static CloudEntityExtensionEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>
		/// Rules are keyed by field name and checked by ValidateThis; no constructor here adds any,
		/// so by default validation reports only errors set elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CloudEntityExtensionEntity() : base("CloudEntityExtensionEntity")
		{
			// Passing null fields makes InitClassEmpty build a fresh field set, so the entity
			// starts as new.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CloudEntityExtensionEntity(IEntityFields2 fields) : base("CloudEntityExtensionEntity")
		{
			// A supplied fields object is used as is instead of building an empty one.
			InitClassEmpty(null, fields);

		}
		/// <summary> CTor which creates a new entity, using the passed in Validator instance.</summary>
		/// <param name="validator">A user defined Validator instance, instantiated by the calling code and capable of validating this entity.</param>
		public CloudEntityExtensionEntity(IValidator validator) : base("CloudEntityExtensionEntity")
		{
			InitClassEmpty(validator, null);
		}
						
		/// <summary> CTor</summary>
		/// <param name="ceeId">PK value for CloudEntityExtension which data should be fetched into this CloudEntityExtension object</param>
		public CloudEntityExtensionEntity(System.String ceeId) : base("CloudEntityExtensionEntity")
		{
			// Fields must exist before CeeId is assigned, since the setter writes into them.
			InitClassEmpty(null, null);
			this.CeeId = ceeId;
		}

		/// <summary> CTor</summary>
		/// <param name="ceeId">PK value for CloudEntityExtension which data should be fetched into this CloudEntityExtension object</param>
		/// <param name="validator">The custom validator object for this CloudEntityExtensionEntity</param>
		public CloudEntityExtensionEntity(System.String ceeId, IValidator validator) : base("CloudEntityExtensionEntity")
		{
			InitClassEmpty(validator, null);
			this.CeeId = ceeId;
		}

		/// <summary>Initializes a new instance of the <see cref="CloudEntityExtensionEntity"/> class.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CloudEntityExtensionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initialisers do not run during deserialization, so the rule dictionary is
			// recreated here to keep it non-null.
			this._validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimisation the related entities are not written by GetObjectData, so
			// reading them here would fail; both sides must use the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._cloudDataSource = (CloudDataSourceEntity)info.GetValue("_cloudDataSource", typeof(CloudDataSourceEntity));
				if(this._cloudDataSource!=null)
				{
					// Rewires the save notification that a restored reference would otherwise
					// lose, since event handlers are not carried across serialization.
					this._cloudDataSource.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._cloudDocumentExtension = (CloudDocumentExtensionEntity)info.GetValue("_cloudDocumentExtension", typeof(CloudDocumentExtensionEntity));
				if(this._cloudDocumentExtension!=null)
				{
					this._cloudDocumentExtension.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Called only after both related references are restored, so the base fixup sees
				// the full graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		#region Private Methods
		/// <summary> Performs the desync setup when a FK field changed. The entity referenced based on the FK field will be dereferenced so synchronization will work again using the new value in the field. Used for example in deserialization scenario's</summary>
		/// <param name="fieldIndex">index of the FK field which is changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value drops the matching loaded reference, so the stale
			// object is not saved or read against the new key.
			switch((CloudEntityExtensionFieldIndex)fieldIndex)
			{
				case CloudEntityExtensionFieldIndex.DetId:
					// DetId is the key for CloudDocumentExtension; the related entity is not
					// signalled and the FK value just set is kept.
					this.DesetupSyncCloudDocumentExtension(true, false);
					break;
				case CloudEntityExtensionFieldIndex.EtxId:
					// EtxId is the key for CloudDataSource.
					this.DesetupSyncCloudDataSource(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CloudDataSource":
					this.CloudDataSource = (CloudDataSourceEntity)entity;
					break;
				case "CloudDocumentExtension":
					this.CloudDocumentExtension = (CloudDocumentExtensionEntity)entity;
					break;
				default:
					// Names not handled here go to the partial hook rather than being ignored.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets all relations of the CloudEntityExtensionEntity, as an array of IRelation objects.</summary>
		/// <param name="fieldName">Name of the field which has to be mapped onto the related field.</param>
		/// <returns>
		/// An array of IEntityRelation objects
		/// </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CloudEntityExtensionEntity.GetRelationsForField(fieldName);
		}
		/// <summary>Gets all relations of the CloudEntityExtensionEntity, as an array of IRelation objects.</summary>
		/// <param name="fieldName">Name of the field which has to be mapped onto the related field.</param>
		/// <returns>An array of IEntityRelation objects</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns an empty collection for an unknown name, never null.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CloudDataSource":
					relations.Add(CloudEntityExtensionEntity.Relations.CloudDataSourceEntityUsingEtxId);
					break;
				case "CloudDocumentExtension":
					relations.Add(CloudEntityExtensionEntity.Relations.CloudDocumentExtensionEntityUsingDetId);
					break;
				default:
					break;
			}
			return relations;
		}
		/// <summary>Checks the relations of this entity which are setup as property relations, identified by the name passed in. If not found, it will call the base.</summary>
		/// <param name="propertyName">the name of the property for which its relation has to be found</param>
		/// <returns>True if there are one-way relations which point to the name passed in, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the base always
			// decides.
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations>0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field of this Entity to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CloudDataSource":
					this.SetupSyncCloudDataSource(relatedEntity);
					break;
				case "CloudDocumentExtension":
					this.SetupSyncCloudDocumentExtension(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the property name passed in and nulls the field(s) in this entity which represents that property.
		/// Furthermore it will remove the current reference to the entity passed in</summary>
		/// <param name="relatedEntity">Entity which is currently related and will be unset as a related entity</param>
		/// <param name="fieldName">Name of the field of this Entity to unset the related entity for.</param>
		/// <param name="signalRelatedEntityManyToOne">when true it will signal the related entity to remove the reference to this Entity. This parameter
		/// is mainly used for deserialized handling, where the m-1 collection is already correct but the 1-m collection must correct itself. In that case no
		/// recursive call to clean up the m-1 collection is needed. Therefor it's false in that scenario. </param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CloudDataSource":
					// Here the FK field is reset and the related entity is not signalled back,
					// which avoids a loop when it started the unset.
					this.DesetupSyncCloudDataSource(false, true);
					break;
				case "CloudDocumentExtension":
					this.DesetupSyncCloudDocumentExtension(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references to other entities and/or this entity. Required for recursive Save.</summary>
		/// <returns>List containing all referenced entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because no related entity must be saved after this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced BY this entity. Required for recursive Delete</summary>
		/// <returns>List containing all dependent referenced entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both many-to-one parents are listed when loaded; null references are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._cloudDataSource!=null)
			{
				toReturn.Add(this._cloudDataSource);
			}
			if(this._cloudDocumentExtension!=null)
			{
				toReturn.Add(this._cloudDocumentExtension);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all collections (containing entities) directly referenced by this entity. Required for recursive Delete</summary>
		/// <returns>List containing all collections (containing entities)</returns>
		protected override  List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		#region Custom Serialization code
		/// <summary>Gets the object data for serialization.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so a
				// deleted row does not carry its graph along.
				info.AddValue("_cloudDataSource", (!this.MarkedForDeletion?_cloudDataSource:null));
				info.AddValue("_cloudDocumentExtension", (!this.MarkedForDeletion?_cloudDocumentExtension:null));
			}

			base.GetObjectData(info, context);
		}
		#endregion

		
		/// <summary> Gets all the relationships that this Entity has. This implementation deals with the fact that optional relationships can result in multiple relations to the same entity. </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.AddRange(new RelationClasses.CloudEntityExtensionRelations().GetAllRelations());
			return toReturn;
		}

		/// <summary>Retrieves the related entity of type 'CloudDataSourceEntity' using a relation of type 'n:1'</summary>
		/// <returns>A fresh IRelationPredicateBucket instance which is ready for use. The values which were already present in the bucket are preserved.</returns>
		/// <remarks>This function is mainly used by the LINQ provider.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCloudDataSource()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds a filter matching the parent's EtxId to this entity's current EtxId; a null
			// EtxId gives a predicate on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CloudDataSourceFields.EtxId, null, ComparisonOperator.Equal, this.EtxId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'CloudDocumentExtensionEntity' using a relation of type 'n:1'</summary>
		/// <returns>A fresh IRelationPredicateBucket instance which is ready for use. The values which were already present in the bucket are preserved.</returns>
		/// <remarks>This function is mainly used by the LINQ provider.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCloudDocumentExtension()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CloudDocumentExtensionFields.DetId, null, ComparisonOperator.Equal, this.DetId));
			return bucket;
		}
	
		/// <summary>Creates the EntityFactory instance which is used to produce new empty entity objects. Is also used
		/// by the runtime framework to spawn new entity objects of the correct type, for example in data-binding at runtime.</summary>
		/// <returns>Fresh new CloudEntityExtensionEntityFactory instance which will produce CloudEntityExtensionEntity objects.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CloudEntityExtensionEntityFactory));
		}

		/// <summary>Initializes the queue of member entity collections of this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Processes the newly fetched entity collections in the passed in queue which are member of this entity. The entity information is also set.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue of member entity collections which should be fetched and stored in this entity. If an entity collection which should be
		/// fetched is already fetched, it is skipped.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue of booleans which are true if the entity collection has to be refetched.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data. Used for resultset fetch construction. Do not use directly.</summary>
		/// <returns>key value paired Dictionary to use for the construction of datarows for related entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CloudDataSource", this._cloudDataSource);
			toReturn.Add("CloudDocumentExtension", this._cloudDocumentExtension);
			return toReturn;
		}

		/// <summary> Removes the sync logic for member _cloudDataSource</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCloudDataSource(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the change handler, optionally resets EtxId, and clears the field
			// afterwards so no stale reference remains.
			this.PerformDesetupSyncRelatedEntity(_cloudDataSource, new PropertyChangedEventHandler(OnCloudDataSourcePropertyChanged), "CloudDataSource", StaticCloudEntityExtensionRelations.CloudDataSourceEntityUsingEtxIdStatic, true, signalRelatedEntity, "CloudEntityExtensions", resetFKFields, new int[] { (int)CloudEntityExtensionFieldIndex.EtxId });
			_cloudDataSource = null;
		}

		/// <summary> Setup the sync logic for member _cloudDataSource</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCloudDataSource(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, so handlers are not detached and re-added.
			if(_cloudDataSource!=relatedEntity)
			{
				// The old parent is unhooked and EtxId reset before the new one is stored, so the
				// FK then syncs from the new entity.
				DesetupSyncCloudDataSource(true, true);
				_cloudDataSource = (CloudDataSourceEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_cloudDataSource, new PropertyChangedEventHandler(OnCloudDataSourcePropertyChanged), "CloudDataSource", StaticCloudEntityExtensionRelations.CloudDataSourceEntityUsingEtxIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCloudDataSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _cloudDocumentExtension</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCloudDocumentExtension(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same as for the data source, but resets DetId.
			this.PerformDesetupSyncRelatedEntity(_cloudDocumentExtension, new PropertyChangedEventHandler(OnCloudDocumentExtensionPropertyChanged), "CloudDocumentExtension", StaticCloudEntityExtensionRelations.CloudDocumentExtensionEntityUsingDetIdStatic, true, signalRelatedEntity, "CloudEntityExtensions", resetFKFields, new int[] { (int)CloudEntityExtensionFieldIndex.DetId });
			_cloudDocumentExtension = null;
		}

		/// <summary> Setup the sync logic for member _cloudDocumentExtension</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCloudDocumentExtension(IEntityCore relatedEntity)
		{
			// Same instance reassignment is skipped to avoid rewiring handlers.
			if(_cloudDocumentExtension!=relatedEntity)
			{
				DesetupSyncCloudDocumentExtension(true, true);
				_cloudDocumentExtension = (CloudDocumentExtensionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_cloudDocumentExtension, new PropertyChangedEventHandler(OnCloudDocumentExtensionPropertyChanged), "CloudDocumentExtension", StaticCloudEntityExtensionRelations.CloudDocumentExtensionEntityUsingDetIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCloudDocumentExtensionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		
		#region Custom Entity code

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CloudEntityExtensionEntity.CustomProperties;}}
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CloudEntityExtensionEntity.FieldsCustomProperties;}}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CloudEntityExtensionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means a brand-new entity with freshly created fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields and Validator are set, so injected members can rely on both.
			InitClassMembers();
			OnInitialized();
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region Included code

		#endregion
	}
}
