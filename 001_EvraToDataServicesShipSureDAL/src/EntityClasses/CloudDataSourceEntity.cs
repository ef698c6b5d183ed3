using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CloudDataSource'.<br/><br/></summary>
	[Serializable]
	public class CloudDataSourceEntity : CommonEntityBase
	{
		private EntityCollection<CloudDocumentEntity> _cloudDocuments;
		private EntityCollection<CloudEntityExtensionEntity> _cloudEntityExtensions;
		private EntityCollection<DocumentCategoryConfigurationEntity> _documentCategoryConfiguration;
		private EntityCollection<ThumbnailEntity> _thumbnails;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		bool _isValid = false;
		
		#region Class Constructors

		static CloudDataSourceEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> Initializes a new instance of the CloudDataSourceEntity class.</summary>
		public CloudDataSourceEntity()
			: base("CloudDataSourceEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the CloudDataSourceEntity class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CloudDataSourceEntity(IEntityFields2 fields)
			: base("CloudDataSourceEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the CloudDataSourceEntity class</summary>
		/// <param name="validator">The custom validator object for this CloudDataSourceEntity</param>
		public CloudDataSourceEntity(IValidator validator)
			: base("CloudDataSourceEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CloudDataSourceEntity"/> class.</summary>
		/// <param name="etxId">PK value for CloudDataSource which data should be fetched into this CloudDataSource object</param>
		public CloudDataSourceEntity(System.String etxId) : base("CloudDataSourceEntity")
		{
			InitClassEmpty(null, null);
			this.EtxId = etxId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="CloudDataSourceEntity"/> class.</summary>
		/// <param name="etxId">PK value for CloudDataSource which data should be fetched into this CloudDataSource object</param>
		/// <param name="validator">The custom validator object for this CloudDataSourceEntity</param>
		public CloudDataSourceEntity(System.String etxId, IValidator validator) : base("CloudDataSourceEntity")
		{
			InitClassEmpty(validator, null);
			this.EtxId = etxId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="CloudDataSourceEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Used for deserialization purposes</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CloudDataSourceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._cloudDocuments = (EntityCollection<CloudDocumentEntity>)info.GetValue("_cloudDocuments", typeof(EntityCollection<CloudDocumentEntity>));
				this._cloudEntityExtensions = (EntityCollection<CloudEntityExtensionEntity>)info.GetValue("_cloudEntityExtensions", typeof(EntityCollection<CloudEntityExtensionEntity>));
				this._documentCategoryConfiguration = (EntityCollection<DocumentCategoryConfigurationEntity>)info.GetValue("_documentCategoryConfiguration", typeof(EntityCollection<DocumentCategoryConfigurationEntity>));
				this._thumbnails = (EntityCollection<ThumbnailEntity>)info.GetValue("_thumbnails", typeof(EntityCollection<ThumbnailEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CloudDocuments":
					this.CloudDocuments.Add((CloudDocumentEntity)entity);
					break;
				case "CloudEntityExtensions":
					this.CloudEntityExtensions.Add((CloudEntityExtensionEntity)entity);
					break;
				case "DocumentCategoryConfiguration":
					this.DocumentCategoryConfiguration.Add((DocumentCategoryConfigurationEntity)entity);
					break;
				case "Thumbnails":
					this.Thumbnails.Add((ThumbnailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of the field identified by the parameter.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation collection with the relations of the field which is of type entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CloudDataSourceEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of the field identified by the parameter.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation collection with the relations of the field which is of type entity.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CloudDocuments":
					toReturn.Add(Relations.CloudDocumentEntityUsingEtxId);
					break;
				case "CloudEntityExtensions":
					toReturn.Add(Relations.CloudEntityExtensionEntityUsingEtxId);
					break;
				case "DocumentCategoryConfiguration":
					toReturn.Add(Relations.DocumentCategoryConfigurationEntityUsingEtxId);
					break;
				case "Thumbnails":
					toReturn.Add(Relations.ThumbnailEntityUsingEtxId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapping to the related entity name which is passed in is one way, which will cause the related entity to be persisted first before the owner entity is persisted.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a one way relation which will cause the related entity to be saved before the owner entity is saved.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CloudDocuments":
					this.CloudDocuments.Add((CloudDocumentEntity)relatedEntity);
					break;
				case "CloudEntityExtensions":
					this.CloudEntityExtensions.Add((CloudEntityExtensionEntity)relatedEntity);
					break;
				case "DocumentCategoryConfiguration":
					this.DocumentCategoryConfiguration.Add((DocumentCategoryConfigurationEntity)relatedEntity);
					break;
				case "Thumbnails":
					this.Thumbnails.Add((ThumbnailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> [signal related entity many to one].</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CloudDocuments":
					base.PerformRelatedEntityRemoval(this.CloudDocuments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CloudEntityExtensions":
					base.PerformRelatedEntityRemoval(this.CloudEntityExtensions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocumentCategoryConfiguration":
					base.PerformRelatedEntityRemoval(this.DocumentCategoryConfiguration, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Thumbnails":
					base.PerformRelatedEntityRemoval(this.Thumbnails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity (so entities referenced by one of this entity's foreign keys). This collection is not usable for adding entities, and for saving this entity and all its dependencies, please use the DAO related methods</summary>
		/// <returns>Collection with all entities referenced by this entity (so entities referenced by one of this entity's foreign keys)</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity (so entities which have a foreign key field pointing to this entity). This collection is not usable for adding entities, and for saving this entity and all its dependencies, please use the DAO related methods</summary>
		/// <returns>Collection with all entities referencing this entity (so entities which have a foreign key field pointing to this entity)</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with all entity collections stored as member variables in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CloudDocuments);
			toReturn.Add(this.CloudEntityExtensions);
			toReturn.Add(this.DocumentCategoryConfiguration);
			toReturn.Add(this.Thumbnails);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_cloudDocuments", ((_cloudDocuments != null) && (_cloudDocuments.Count > 0) && !this.MarkedForDeletion) ? _cloudDocuments : null);
				info.AddValue("_cloudEntityExtensions", ((_cloudEntityExtensions != null) && (_cloudEntityExtensions.Count > 0) && !this.MarkedForDeletion) ? _cloudEntityExtensions : null);
				info.AddValue("_documentCategoryConfiguration", ((_documentCategoryConfiguration != null) && (_documentCategoryConfiguration.Count > 0) && !this.MarkedForDeletion) ? _documentCategoryConfiguration : null);
				info.AddValue("_thumbnails", ((_thumbnails != null) && (_thumbnails.Count > 0) && !this.MarkedForDeletion) ? _thumbnails : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Initializes the Custom Properties hashtables, which are used to supply data to the IEntity.CustomProperties and IEntity.GetFieldsCustomProperties() methods without reflection</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BusinessDomain", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CategoryDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CategoryFriendlyName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtxAllowMultiple", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtxAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtxCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtxCloudFolder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtxConsiderVesselReplicationProfileSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtxGenerateThumbnail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtxId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtxIsSyncOnLowProfile", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtxMaxUploadSizeInKb", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtxPrefix", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtxStorageConfiguration", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtxTable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtxType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtxVesselQuery", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ThumbCloudFolder", fieldHashtable);
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CloudDataSourceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		#region Custom Property Hashtables Setup
		/// <summary>Gets the Relations collection for easily traversing all related entities referenced by this entity</summary>
		public static CloudDataSourceRelations Relations
		{
			get	{ return new CloudDataSourceRelations(); }
		}

		/// <summary>Gets the custom properties hashtable of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable per field. The returned value is of type Dictionary of string, Dictionary of string, string</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		#endregion

		
		#region Custom Attributes

		/// <summary>Prefetch Path element for eager loading the related entities of a related <see cref="CloudDocumentEntity" /> which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCloudDocuments
		{
			get	{ return new PrefetchPathElement2(
				new EntityCollection<CloudDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CloudDocumentEntityFactory))), 
				(IEntityRelation)GetRelationsForField("CloudDocuments")[0], (int)ShipSure.DAL.EntityType.CloudDataSourceEntity, (int)ShipSure.DAL.EntityType.CloudDocumentEntity, 0, null, null, null, null, "CloudDocuments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Prefetch Path element for eager loading the related entities of a related <see cref="CloudEntityExtensionEntity" /> which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCloudEntityExtensions
		{
			get	{ return new PrefetchPathElement2(
				new EntityCollection<CloudEntityExtensionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CloudEntityExtensionEntityFactory))), 
				(IEntityRelation)GetRelationsForField("CloudEntityExtensions")[0], (int)ShipSure.DAL.EntityType.CloudDataSourceEntity, (int)ShipSure.DAL.EntityType.CloudEntityExtensionEntity, 0, null, null, null, null, "CloudEntityExtensions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Prefetch Path element for eager loading the related entities of a related <see cref="DocumentCategoryConfigurationEntity" /> which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocumentCategoryConfiguration
		{
			get	{ return new PrefetchPathElement2(
				new EntityCollection<DocumentCategoryConfigurationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocumentCategoryConfigurationEntityFactory))), 
				(IEntityRelation)GetRelationsForField("DocumentCategoryConfiguration")[0], (int)ShipSure.DAL.EntityType.CloudDataSourceEntity, (int)ShipSure.DAL.EntityType.DocumentCategoryConfigurationEntity, 0, null, null, null, null, "DocumentCategoryConfiguration", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Prefetch Path element for eager loading the related entities of a related <see cref="ThumbnailEntity" /> which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathThumbnails
		{
			get	{ return new PrefetchPathElement2(
				new EntityCollection<ThumbnailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ThumbnailEntityFactory))), 
				(IEntityRelation)GetRelationsForField("Thumbnails")[0], (int)ShipSure.DAL.EntityType.CloudDataSourceEntity, (int)ShipSure.DAL.EntityType.ThumbnailEntity, 0, null, null, null, null, "Thumbnails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		#endregion

		#region Custom Entity code

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCloudDocuments()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();

			filter.PredicateExpression.Add(new FieldCompareValuePredicate(CloudDocumentFields.EtxId, null, ComparisonOperator.Equal, this.EtxId));
			return filter;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCloudEntityExtensions()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();

			filter.PredicateExpression.Add(new FieldCompareValuePredicate(CloudEntityExtensionFields.EtxId, null, ComparisonOperator.Equal, this.EtxId));
			return filter;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocumentCategoryConfiguration()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();

			filter.PredicateExpression.Add(new FieldCompareValuePredicate(DocumentCategoryConfigurationFields.EtxId, null, ComparisonOperator.Equal, this.EtxId));
			return filter;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoThumbnails()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();

			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ThumbnailFields.EtxId, null, ComparisonOperator.Equal, this.EtxId));
			return filter;
		}			

		/// <summary>Checks whether the entity is a subType of another entity</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary>Returns the type of the entity according to the EntityType enum.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)ShipSure.DAL.EntityType.CloudDataSourceEntity; }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary>Gets the set of all relations defined for this type of entity. Might return the relations this type of entity has in common with subtypes entities.</summary>
		/// <returns>IEnumerable with set of all relations defined for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			var relations = new CloudDataSourceRelations().GetAllRelations();
			return relations;
		}
		#endregion


        #region Included code
		/// <summary>Factory to create new, empty CloudDataSourceEntity objects.</summary>
		/// <returns>A new, empty CloudDataSourceEntity object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
            return EntityFactoryCache2.GetEntityFactory(typeof(CloudDataSourceEntityFactory));
		}

		/// <summary>Adds the member collections queue. This method is used by the inheritance up/down system</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_cloudDocuments);
			collectionsQueue.Enqueue(_cloudEntityExtensions);
			collectionsQueue.Enqueue(_documentCategoryConfiguration);
			collectionsQueue.Enqueue(_thumbnails);
		}

		/// <summary>Gets the from member collections queue. This method is used by the inheritance up/down system</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_cloudDocuments = (EntityCollection<CloudDocumentEntity>)collectionsQueue.Dequeue();
			_cloudEntityExtensions = (EntityCollection<CloudEntityExtensionEntity>)collectionsQueue.Dequeue();
			_documentCategoryConfiguration = (EntityCollection<DocumentCategoryConfigurationEntity>)collectionsQueue.Dequeue();
			_thumbnails = (EntityCollection<ThumbnailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Gets the inheritance hierarchy type of this entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if one of the populated member collection is not empty</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_cloudDocuments != null);
			toReturn |= (_cloudEntityExtensions != null);
			toReturn |= (_documentCategoryConfiguration != null);
			toReturn |= (_thumbnails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member collections queue. This method is used by the inheritance up/down system</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The initialization queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue (collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CloudDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CloudDocumentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CloudEntityExtensionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CloudEntityExtensionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DocumentCategoryConfigurationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocumentCategoryConfigurationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ThumbnailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ThumbnailEntityFactory))) : null);
		}
		
		/// <summary>Gets a Dictionary of EntityCollections that are marked as LLBLGen Pro runtime constructed.</summary>
		/// <returns>Dictionary with one or more EntityCollection objects.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CloudDocuments", _cloudDocuments);
			toReturn.Add("CloudEntityExtensions", _cloudEntityExtensions);
			toReturn.Add("DocumentCategoryConfiguration", _documentCategoryConfiguration);
			toReturn.Add("Thumbnails", _thumbnails);
			return toReturn;
		}

        #endregion

		#region Included Code

        /// <summary>The BusinessDomain property of the Entity CloudDataSource<br/><br/></summary>
		public virtual System.String BusinessDomain
		{
			get { return (System.String)GetValue((int)CloudDataSourceFieldIndex.BusinessDomain, true); }
			set	{ SetValue((int)CloudDataSourceFieldIndex.BusinessDomain, value); }
		}

		/// <summary>The CategoryDescription property of the Entity CloudDataSource<br/><br/></summary>
		public virtual System.String CategoryDescription
		{
			get { return (System.String)GetValue((int)CloudDataSourceFieldIndex.CategoryDescription, true); }
			set	{ SetValue((int)CloudDataSourceFieldIndex.CategoryDescription, value); }
		}

		/// <summary>The CategoryFriendlyName property of the Entity CloudDataSource<br/><br/></summary>
		public virtual System.String CategoryFriendlyName
		{
			get { return (System.String)GetValue((int)CloudDataSourceFieldIndex.CategoryFriendlyName, true); }
			set	{ SetValue((int)CloudDataSourceFieldIndex.CategoryFriendlyName, value); }
		}

		/// <summary>The EtxAllowMultiple property of the Entity CloudDataSource<br/><br/></summary>
		public virtual System.Boolean EtxAllowMultiple
		{
			get { return (System.Boolean)GetValue((int)CloudDataSourceFieldIndex.EtxAllowMultiple, true); }
			set	{ SetValue((int)CloudDataSourceFieldIndex.EtxAllowMultiple, value); }
		}

		/// <summary>The EtxAttribute property of the Entity CloudDataSource<br/><br/></summary>
		public virtual System.String EtxAttribute
		{
			get { return (System.String)GetValue((int)CloudDataSourceFieldIndex.EtxAttribute, true); }
			set	{ SetValue((int)CloudDataSourceFieldIndex.EtxAttribute, value); }
		}

		/// <summary>The EtxCancelled property of the Entity CloudDataSource<br/><br/></summary>
		public virtual System.Boolean EtxCancelled
		{
			get { return (System.Boolean)GetValue((int)CloudDataSourceFieldIndex.EtxCancelled, true); }
			set	{ SetValue((int)CloudDataSourceFieldIndex.EtxCancelled, value); }
		}

		/// <summary>The EtxCloudFolder property of the Entity CloudDataSource<br/><br/></summary>
		public virtual System.String EtxCloudFolder
		{
			get { return (System.String)GetValue((int)CloudDataSourceFieldIndex.EtxCloudFolder, true); }
			set	{ SetValue((int)CloudDataSourceFieldIndex.EtxCloudFolder, value); }
		}

		/// <summary>The EtxConsiderVesselReplicationProfileSize property of the Entity CloudDataSource<br/><br/></summary>
		public virtual Nullable<System.Boolean> EtxConsiderVesselReplicationProfileSize
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CloudDataSourceFieldIndex.EtxConsiderVesselReplicationProfileSize, false); }
			set	{ SetValue((int)CloudDataSourceFieldIndex.EtxConsiderVesselReplicationProfileSize, value); }
		}

		/// <summary>The EtxGenerateThumbnail property of the Entity CloudDataSource<br/><br/></summary>
		public virtual Nullable<System.Boolean> EtxGenerateThumbnail
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CloudDataSourceFieldIndex.EtxGenerateThumbnail, false); }
			set	{ SetValue((int)CloudDataSourceFieldIndex.EtxGenerateThumbnail, value); }
		}

		/// <summary>The EtxId property of the Entity CloudDataSource<br/><br/></summary>
		public virtual System.String EtxId
		{
			get { return (System.String)GetValue((int)CloudDataSourceFieldIndex.EtxId, true); }
			set	{ SetValue((int)CloudDataSourceFieldIndex.EtxId, value); }
		}

		/// <summary>The EtxIsSyncOnLowProfile property of the Entity CloudDataSource<br/><br/></summary>
		public virtual Nullable<System.Boolean> EtxIsSyncOnLowProfile
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CloudDataSourceFieldIndex.EtxIsSyncOnLowProfile, false); }
			set	{ SetValue((int)CloudDataSourceFieldIndex.EtxIsSyncOnLowProfile, value); }
		}

		/// <summary>The EtxMaxUploadSizeInKb property of the Entity CloudDataSource<br/><br/></summary>
		public virtual Nullable<System.Int32> EtxMaxUploadSizeInKb
		{
			get { return (Nullable<System.Int32>)GetValue((int)CloudDataSourceFieldIndex.EtxMaxUploadSizeInKb, false); }
			set	{ SetValue((int)CloudDataSourceFieldIndex.EtxMaxUploadSizeInKb, value); }
		}

		/// <summary>The EtxPrefix property of the Entity CloudDataSource<br/><br/></summary>
		public virtual System.String EtxPrefix
		{
			get { return (System.String)GetValue((int)CloudDataSourceFieldIndex.EtxPrefix, true); }
			set	{ SetValue((int)CloudDataSourceFieldIndex.EtxPrefix, value); }
		}

		/// <summary>The EtxStorageConfiguration property of the Entity CloudDataSource<br/><br/></summary>
		public virtual System.String EtxStorageConfiguration
		{
			get { return (System.String)GetValue((int)CloudDataSourceFieldIndex.EtxStorageConfiguration, true); }
			set	{ SetValue((int)CloudDataSourceFieldIndex.EtxStorageConfiguration, value); }
		}

		/// <summary>The EtxTable property of the Entity CloudDataSource<br/><br/></summary>
		public virtual System.String EtxTable
		{
			get { return (System.String)GetValue((int)CloudDataSourceFieldIndex.EtxTable, true); }
			set	{ SetValue((int)CloudDataSourceFieldIndex.EtxTable, value); }
		}

		/// <summary>The EtxType property of the Entity CloudDataSource<br/><br/></summary>
		public virtual Nullable<System.Int32> EtxType
		{
			get { return (Nullable<System.Int32>)GetValue((int)CloudDataSourceFieldIndex.EtxType, false); }
			set	{ SetValue((int)CloudDataSourceFieldIndex.EtxType, value); }
		}

		/// <summary>The EtxVesselQuery property of the Entity CloudDataSource<br/><br/></summary>
		public virtual System.String EtxVesselQuery
		{
			get { return (System.String)GetValue((int)CloudDataSourceFieldIndex.EtxVesselQuery, true); }
			set	{ SetValue((int)CloudDataSourceFieldIndex.EtxVesselQuery, value); }
		}

		/// <summary>The Rowguid property of the Entity CloudDataSource<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CloudDataSourceFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CloudDataSourceFieldIndex.Rowguid, value); }
		}

		/// <summary>The ThumbCloudFolder property of the Entity CloudDataSource<br/><br/></summary>
		public virtual System.String ThumbCloudFolder
		{
			get { return (System.String)GetValue((int)CloudDataSourceFieldIndex.ThumbCloudFolder, true); }
			set	{ SetValue((int)CloudDataSourceFieldIndex.ThumbCloudFolder, value); }
		}
		
		/// <summary>Gets the EntityCollection with the related entities of type 'CloudDocumentEntity' which are related to this entity.<br/><br/></summary>
		[TypeContained(typeof(CloudDocumentEntity))]
		public virtual EntityCollection<CloudDocumentEntity> CloudDocuments
		{
			get { return GetOrCreateEntityCollection<CloudDocumentEntity, CloudDocumentEntityFactory>("CloudDataSource", true, false, ref _cloudDocuments); }
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'CloudEntityExtensionEntity' which are related to this entity.<br/><br/></summary>
		[TypeContained(typeof(CloudEntityExtensionEntity))]
		public virtual EntityCollection<CloudEntityExtensionEntity> CloudEntityExtensions
		{
			get { return GetOrCreateEntityCollection<CloudEntityExtensionEntity, CloudEntityExtensionEntityFactory>("CloudDataSource", true, false, ref _cloudEntityExtensions); }
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'DocumentCategoryConfigurationEntity' which are related to this entity.<br/><br/></summary>
		[TypeContained(typeof(DocumentCategoryConfigurationEntity))]
		public virtual EntityCollection<DocumentCategoryConfigurationEntity> DocumentCategoryConfiguration
		{
			get { return GetOrCreateEntityCollection<DocumentCategoryConfigurationEntity, DocumentCategoryConfigurationEntityFactory>("CloudDataSource", true, false, ref _documentCategoryConfiguration); }
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'ThumbnailEntity' which are related to this entity.<br/><br/></summary>
		[TypeContained(typeof(ThumbnailEntity))]
		public virtual EntityCollection<ThumbnailEntity> Thumbnails
		{
			get { return GetOrCreateEntityCollection<ThumbnailEntity, ThumbnailEntityFactory>("CloudDataSource", true, false, ref _thumbnails); }
		}
		#endregion

		#region Included Code

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        #endregion

		#region Entity Validation
		#region Event
        
        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set {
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

        public bool ValidateThis()
	    {
	        foreach (var fieldName in _validationRules.Keys)
	        {
	            var result = _validationRules[fieldName]();
                if (!string.IsNullOrEmpty(result))
                {                                                 
                    SetEntityFieldError(fieldName, result, false);
                    OnPropertyChanged(fieldName);
                }
	        }

	        IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
	    }
	    #endregion
		#region Audit Fields
        void SetAuditFields()
        {

            IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                            
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    { 
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                                                   
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }
		#endregion
        
        #region AutoAuditing

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            

            if (!ByPassAutoAuditing)
            {
                SetAuditFields(); 
            }

            #region Validation....

            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kp in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(kp.Value);
                    }
                }

                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + sb.ToString(), this);
            }

            #endregion

            if (IsNew)
            {
                #region Autogenerate IdentityField
	
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {           
                            var pkGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (pkGen.IsEvraToStandardIdentifier(this))
                            {
                                var id = pkGen.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = id;
                            }
                        }
                    }
                }

                #endregion
            }
        }

        public void SetRelatedEntityFieldError(string fieldname ,string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		#endregion
        #endregion

		#region Custom Entity methods

        public static class MemberNames
        {
            public static readonly string CloudDocuments = "CloudDocuments";
            public static readonly string CloudEntityExtensions = "CloudEntityExtensions";
            public static readonly string DocumentCategoryConfiguration = "DocumentCategoryConfiguration";
            public static readonly string Thumbnails = "Thumbnails";
        }
		#endregion
	}
}
