using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <inheritdoc cref="CommonEntityBase"/>
	[Serializable]
	public class ThumbnailEntity : CommonEntityBase
	{
		private CloudDataSourceEntity _cloudDataSource;
		private CloudDocumentEntity _cloudDocument;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;

		/// <summary> Initializes the <see cref="ThumbnailEntity"/> class.</summary>
		static ThumbnailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules =
			new Dictionary<string, Func<string>>();




		/// <summary> Initializes a new instance of the <see cref="ThumbnailEntity"/> class.</summary>
		public ThumbnailEntity():base("ThumbnailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ThumbnailEntity"/> class.</summary>
		/// <param name="fields">Fields of this entity</param>
		public ThumbnailEntity(IEntityFields2 fields):base("ThumbnailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ThumbnailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ThumbnailEntity</param>
		public ThumbnailEntity(IValidator validator):base("ThumbnailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="ThumbnailEntity"/> class.</summary>
		/// <param name="thbId">PK value for Thumbnail which data should be fetched into this Thumbnail object</param>
		public ThumbnailEntity(System.String thbId):base("ThumbnailEntity")
		{
			InitClassEmpty(null, null);
			this.ThbId = thbId;
		}

		/// <summary> Initializes a new instance of the <see cref="ThumbnailEntity"/> class.</summary>
		/// <param name="thbId">PK value for Thumbnail which data should be fetched into this Thumbnail object</param>
		/// <param name="validator">The custom validator object for this ThumbnailEntity</param>
		public ThumbnailEntity(System.String thbId, IValidator validator):base("ThumbnailEntity")
		{
			InitClassEmpty(validator, null);
			this.ThbId = thbId;
		}

		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ThumbnailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();

			if(SerializationHelper.Optimization == SerializationOptimization.Fast) return;
			_cloudDataSource = (CloudDataSourceEntity)info.GetValue("_cloudDataSource", typeof(CloudDataSourceEntity));
			if(_cloudDataSource!=null)
			{
				_cloudDataSource.AfterSave += OnEntityAfterSave;
			}
			_cloudDocument = (CloudDocumentEntity)info.GetValue("_cloudDocument", typeof(CloudDocumentEntity));
			if(_cloudDocument!=null)
			{
				_cloudDocument.AfterSave += OnEntityAfterSave;
			}
			
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ThumbnailFieldIndex)fieldIndex)
			{
				case ThumbnailFieldIndex.EttId:
					DesetupSyncCloudDocument(true, false);
					break;
				case ThumbnailFieldIndex.EtxId:
					DesetupSyncCloudDataSource(true, false);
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
				case "CloudDataSource":
					this.CloudDataSource = (CloudDataSourceEntity)entity;
					break;
				case "CloudDocument":
					this.CloudDocument = (CloudDocumentEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for relations which have a specific type of field at their referenced side.</summary>
		/// <param name="fieldName">Type of the field.</param>
		/// <returns>RelationCollection or empty collection, if not found</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity which map onto the related field specified.</summary>
		/// <param name="fieldName">Type of related field</param>
		/// <returns>RelationCollection with the relations found, or an empty collection.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			
			switch(fieldName)
			{
				case "CloudDataSource":
					toReturn.Add(ThumbnailEntity.Relations.CloudDataSourceEntityUsingEtxId);
					break;
				case "CloudDocument":
					toReturn.Add(ThumbnailEntity.Relations.CloudDocumentEntityUsingEttId);
					break;
	
			}
			return toReturn;
		}



		/// <summary>Gets the one way relations between this entity and its related entities.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if there are any one way relations, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapping onto the property to set the relation with the entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CloudDataSource":
					SetupSyncCloudDataSource(relatedEntity);
					break;
				case "CloudDocument":
					SetupSyncCloudDocument(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapping onto the property to unset the relation with the entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CloudDataSource":
					DesetupSyncCloudDataSource(false, true);
					break;
				case "CloudDocument":
					DesetupSyncCloudDocument(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity instances which are depending on instances of the current type of entity, which have to be saved
		/// prior to the save of the current instance. This is only the case for PK/FK drive PrefetchPath elements.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity instances which have a dependency on instances of the current type of entity, which have to be saved
		/// after the save of the current instance. This is only the case for PK/FK drive PrefetchPath elements.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, which are referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			if(_cloudDataSource!=null)
			{
				toReturn.Add(_cloudDataSource);
			}
			if(_cloudDocument!=null)
			{
				toReturn.Add(_cloudDocument);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This handles all 1:n and m:n related entities for this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			
			return toReturn;
		}

#region Custom Serializer methods

		/// <summary>Adds entity specific info into the passed SerializationInfo object.</summary>
		/// <param name="info">object to write serialized data into</param>
		/// <param name="context">context for serialization</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_cloudDataSource", (!this.MarkedForDeletion?_cloudDataSource:null));
				info.AddValue("_cloudDocument", (!this.MarkedForDeletion?_cloudDocument:null));
			}
			
			base.GetObjectData(info, context);
		}		

#endregion

		/// <summary> Gets all the relations of this type.</summary>
		/// <returns>List with all the relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ThumbnailRelations().GetAllRelations();
		}

		#region Custom Entity methods

		/// <summary> Gets a predicate expression which filters on this entity</summary>
		///	<returns> IRelationPredicateBucket to use to filter.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCloudDataSource()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CloudDataSourceFields.EtxId, null, ComparisonOperator.Equal, this.EtxId));

			return bucket;
		}


		/// <summary> Gets a predicate expression which filters on this entity</summary>
		///	<returns> IRelationPredicateBucket to use to filter.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCloudDocument()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CloudDocumentFields.EttId, null, ComparisonOperator.Equal, this.EttId));

			return bucket;
		}
		#endregion
		
		#region Included Code

		#endregion

		/// <summary> Creates the entity factory for the entity represented by this instance</summary>
		/// <returns> A new instance of the entity factory for this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ThumbnailEntityFactory));
		}
		/// <summary>Adds the member entity collections to queue for transacted save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the element from member entity collections queue. Used in transacted saves, inheriting classes will return the queued item.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Determines whether this entity has populated member entity collections which are new, meaning they will be saved during a .Save() action.</summary>
		/// <returns>true if populated new member collections were found, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return (toReturn || base.HasPopulatedMemberEntityCollections());
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue. In this queue is indicated if the containing collection has to be populated for transacted saves or not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary> Gets the requested data related to this entity, and returns it in a dictionary </summary>
		/// <returns>Requested data, in a Dictionary</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> fieldsToReturn = new Dictionary<string, object>();
			fieldsToReturn.Add("CloudDataSource", _cloudDataSource);
			fieldsToReturn.Add("CloudDocument", _cloudDocument);
			return fieldsToReturn;
		}

		/// <summary> Initializes the class members</summary>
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
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloudFolder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloudStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtxId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FkMatchedId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ThbCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ThbDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ThbFile", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ThbFilename", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ThbFilesize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ThbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ThbUpdatedOn", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _cloudDataSource</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCloudDataSource(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_cloudDataSource, new PropertyChangedEventHandler(OnCloudDataSourcePropertyChanged), "CloudDataSource", StaticThumbnailRelations.CloudDataSourceEntityUsingEtxIdStatic, true, signalRelatedEntity, "Thumbnails", resetFKFields, new int[] { (int)ThumbnailFieldIndex.EtxId });
			_cloudDataSource = null;
		}

		/// <summary> setups the sync logic for member _cloudDataSource</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCloudDataSource(IEntityCore relatedEntity)
		{
			if((object)_cloudDataSource!=(object)relatedEntity)
			{
				DesetupSyncCloudDataSource(true, true);
				_cloudDataSource = (CloudDataSourceEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_cloudDataSource, new PropertyChangedEventHandler(OnCloudDataSourcePropertyChanged), "CloudDataSource", StaticThumbnailRelations.CloudDataSourceEntityUsingEtxIdStatic, true, new string[] { });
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

		/// <summary> Removes the sync logic for member _cloudDocument</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCloudDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_cloudDocument, new PropertyChangedEventHandler(OnCloudDocumentPropertyChanged), "CloudDocument", StaticThumbnailRelations.CloudDocumentEntityUsingEttIdStatic, true, signalRelatedEntity, "Thumbnails", resetFKFields, new int[] { (int)ThumbnailFieldIndex.EttId });
			_cloudDocument = null;
		}

		/// <summary> setups the sync logic for member _cloudDocument</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCloudDocument(IEntityCore relatedEntity)
		{
			if((object)_cloudDocument!=(object)relatedEntity)
			{
				DesetupSyncCloudDocument(true, true);
				_cloudDocument = (CloudDocumentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_cloudDocument, new PropertyChangedEventHandler(OnCloudDocumentPropertyChanged), "CloudDocument", StaticThumbnailRelations.CloudDocumentEntityUsingEttIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCloudDocumentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ThumbnailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> Gets the <see cref="ThumbnailRelations"/> instance for this class.</summary>
		public static ThumbnailRelations Relations => new ThumbnailRelations();


		/// <summary> Gets a dictionary of properties which map onto Custom properties for this class.</summary>
		public static Dictionary<string, string> CustomProperties => _customProperties;

		/// <summary>Returns prefetch path elements used for eager loading of related entities for the passed type.</summary>
		/// <returns>IPrefetchPathElement2 instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathCloudDataSource =>
			new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CloudDataSourceEntityFactory))), (IEntityRelation)GetRelationsForField("CloudDataSource")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ThumbnailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDataSourceEntity, 0, null, null, null, null, "CloudDataSource", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
		/// <summary>Returns prefetch path elements used for eager loading of related entities for the passed type.</summary>
		/// <returns>IPrefetchPathElement2 instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathCloudDocument =>
			new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CloudDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("CloudDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ThumbnailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity, 0, null, null, null, null, "CloudDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);


		/// <summary> Gets a dictionary of properties which map onto Custom properties for this class.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType => CustomProperties;

		/// <summary> Gets a dictionary of field names, which maps onto a dictionary of property-value pairs which map onto Custom properties for that field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties => _fieldsCustomProperties;

		/// <summary> Gets a dictionary of field names, which maps onto a dictionary of property-value pairs which map onto Custom properties for that field.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType => FieldsCustomProperties;



		/// <summary> The CloudFolder property of the Entity Thumbnail<br/><br/></summary>
		///<remarks>Mapped on  table field: "Thumbnail"."CloudFolder"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 300<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String CloudFolder
		{
			get { return (System.String)GetValue((int)ThumbnailFieldIndex.CloudFolder, true); }
			set { SetValue((int)ThumbnailFieldIndex.CloudFolder, value); }		}

		/// <summary> The CloudStatus property of the Entity Thumbnail<br/><br/></summary>
		///<remarks>Mapped on  table field: "Thumbnail"."CloudStatus"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.Nullable<System.Int32> CloudStatus
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ThumbnailFieldIndex.CloudStatus, false); }
			set { SetValue((int)ThumbnailFieldIndex.CloudStatus, value); }		}

		/// <summary> The EttId property of the Entity Thumbnail<br/><br/></summary>
		///<remarks>Mapped on  table field: "Thumbnail"."EttId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String EttId
		{
			get { return (System.String)GetValue((int)ThumbnailFieldIndex.EttId, true); }
			set { SetValue((int)ThumbnailFieldIndex.EttId, value); }		}

		/// <summary> The EtxId property of the Entity Thumbnail<br/><br/></summary>
		///<remarks>Mapped on  table field: "Thumbnail"."EtxId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String EtxId
		{
			get { return (System.String)GetValue((int)ThumbnailFieldIndex.EtxId, true); }
			set { SetValue((int)ThumbnailFieldIndex.EtxId, value); }		}

		/// <summary> The FkMatchedId property of the Entity Thumbnail<br/><br/></summary>
		///<remarks>Mapped on  table field: "Thumbnail"."FK_MatchedId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String FkMatchedId
		{
			get { return (System.String)GetValue((int)ThumbnailFieldIndex.FkMatchedId, true); }
			set { SetValue((int)ThumbnailFieldIndex.FkMatchedId, value); }		}

		/// <summary> The Rowguid property of the Entity Thumbnail<br/><br/></summary>
		///<remarks>Mapped on  table field: "Thumbnail"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)ThumbnailFieldIndex.Rowguid, false); }
			set { SetValue((int)ThumbnailFieldIndex.Rowguid, value); }		}

		/// <summary> The ThbCreatedOn property of the Entity Thumbnail<br/><br/></summary>
		///<remarks>Mapped on  table field: "Thumbnail"."thbCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.DateTime ThbCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ThumbnailFieldIndex.ThbCreatedOn, true); }
			set { SetValue((int)ThumbnailFieldIndex.ThbCreatedOn, value); }		}

		/// <summary> The ThbDescription property of the Entity Thumbnail<br/><br/></summary>
		///<remarks>Mapped on  table field: "Thumbnail"."ThbDescription"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 300<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String ThbDescription
		{
			get { return (System.String)GetValue((int)ThumbnailFieldIndex.ThbDescription, true); }
			set { SetValue((int)ThumbnailFieldIndex.ThbDescription, value); }		}

		/// <summary> The ThbFile property of the Entity Thumbnail<br/><br/></summary>
		///<remarks>Mapped on  table field: "Thumbnail"."ThbFile"<br/>Table field type characteristics (type, precision, scale, length): Image, 0, 0, 2147483647<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.Byte[] ThbFile
		{
			get { return (System.Byte[])GetValue((int)ThumbnailFieldIndex.ThbFile, true); }
			set { SetValue((int)ThumbnailFieldIndex.ThbFile, value); }		}

		/// <summary> The ThbFilename property of the Entity Thumbnail<br/><br/></summary>
		///<remarks>Mapped on  table field: "Thumbnail"."ThbFilename"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String ThbFilename
		{
			get { return (System.String)GetValue((int)ThumbnailFieldIndex.ThbFilename, true); }
			set { SetValue((int)ThumbnailFieldIndex.ThbFilename, value); }		}

		/// <summary> The ThbFilesize property of the Entity Thumbnail<br/><br/></summary>
		///<remarks>Mapped on  table field: "Thumbnail"."ThbFilesize"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.Int32 ThbFilesize
		{
			get { return (System.Int32)GetValue((int)ThumbnailFieldIndex.ThbFilesize, true); }
			set { SetValue((int)ThumbnailFieldIndex.ThbFilesize, value); }		}

		/// <summary> The ThbId property of the Entity Thumbnail<br/><br/></summary>
		///<remarks>Mapped on  table field: "Thumbnail"."ThbId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40<br/>Table field behavior characteristics (is nullable, is readonly): false, true</remarks>
		public virtual System.String ThbId
		{
			get { return (System.String)GetValue((int)ThumbnailFieldIndex.ThbId, true); }
			set { SetValue((int)ThumbnailFieldIndex.ThbId, value); }		}

		/// <summary> The ThbUpdatedOn property of the Entity Thumbnail<br/><br/></summary>
		///<remarks>Mapped on  table field: "Thumbnail"."thbUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.Nullable<System.DateTime> ThbUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ThumbnailFieldIndex.ThbUpdatedOn, false); }
			set { SetValue((int)ThumbnailFieldIndex.ThbUpdatedOn, value); }		}



		/// <summary> Gets / sets related entity of type 'CloudDataSourceEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CloudDataSourceEntity CloudDataSource
		{
			get { return _cloudDataSource; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCloudDataSource(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Thumbnails", "CloudDataSource", _cloudDataSource, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CloudDocumentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CloudDocumentEntity CloudDocument
		{
			get { return _cloudDocument; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCloudDocument(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Thumbnails", "CloudDocument", _cloudDocument, true);
				}
			}
		}

		/// <summary> Gets a value indicating whether this instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType => false;

		/// <summary> Gets the type of the hierarchy this entity is a part of.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => InheritanceHierarchyType.None;

		/// <summary> int indicating which type of entity this entity is. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue => (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ThumbnailEntity;


		#endregion

		#region Custom Designer Entity Code

		/// <inheritdoc/>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region AdvancedOptions

		/// <summary>
		/// Raised when the validation state of this entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		#region Validation Logic

		/// <inheritdoc/>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if(_isValid == value) return;
				_isValid = value;
				if(ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}


		/// <inheritdoc/>
		public bool ValidateThis()
		{
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;

		}

		#region Public constants used to define entity's property name
		/// <summary>
		/// Public constants for all the navigation properties of the Thumbnail entity.
		/// </summary>
		public static class MemberNames
		{
			
			/// <summary>Member name CloudDataSource</summary>
			public static readonly string CloudDataSource = "CloudDataSource";
			/// <summary>Member name CloudDocument</summary>
			public static readonly string CloudDocument = "CloudDocument";
		}
		#endregion

		#endregion
		
		/// <summary>
		/// Sets Entity level Auditing fields.
		/// </summary>
		private void SetAuditFields()
		{
			var mySvc = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var property in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (property.EndsWith("CreatedBy"))
					{
						if (mySvc.GetCurrentUser().UserId != null)
						{
							this.Fields[property].CurrentValue = mySvc.GetCurrentUser().UserId;
						}
					}

					if (property.EndsWith("CreatedOn"))
					{
						this.Fields[property].CurrentValue = DateTime.Now;
					}

				}

				if (property.EndsWith("UpdatedBy"))
				{
					if (mySvc.GetCurrentUser().UserId != null)
					{
						this.Fields[property].CurrentValue = mySvc.GetCurrentUser().UserId;
					}
				}

				if (property.EndsWith("UpdatedOn"))
				{
					this.Fields[property].CurrentValue = DateTime.Now;
				}
			}
		}

		#region Auditing

		#region Custom Change Auditing
		/// <summary>
		/// Determines if automated Entity Level Auditing is performed (it is on by default.) Set this to false if you wish to do manual auditing.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		#endregion

		#endregion

		#endregion
		/// <summary>
		/// Entity Save Event Handler.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Always call base.
			base.OnBeforeEntitySave();

			//Set Audit Fields.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			//Run Validation Logic.
			if (!ValidateThis())
			{
				StringBuilder errorMsg = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (System.Collections.Generic.KeyValuePair<string, string> pair in this.DataErrorInfoErrorsPerField)
					{
						errorMsg.Append(Environment.NewLine);
						errorMsg.Append(pair.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMsg.ToString(), this);
			}

			//Set Primary Key.
			if (this.IsNew)
			{
				if(PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGeneratorService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							if (primaryKeyGeneratorService.IsEvraToStandardIdentifier(this))
							{
								string pkValue = primaryKeyGeneratorService.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds validation errors to the display.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
