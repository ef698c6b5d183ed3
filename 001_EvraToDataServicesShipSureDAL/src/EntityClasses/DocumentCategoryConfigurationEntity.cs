using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Linq;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using System.Runtime.CompilerServices;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'DocumentCategoryConfiguration'.<br/><br/>
	/// 	
	/// </summary>
	[Serializable]
	public class DocumentCategoryConfigurationEntity : CommonEntityBase
	{
		private CloudDataSourceEntity _cloudDataSource;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;


		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static DocumentCategoryConfigurationEntity()
		{
			// Runs once per type. Each listed field gets an empty custom property dictionary, and
			// the type-level dictionary stays empty.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Public Constructor for DocumentCategoryConfigurationEntity. </summary>
		public DocumentCategoryConfigurationEntity() : base("DocumentCategoryConfigurationEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> Public Constructor for DocumentCategoryConfigurationEntity. <param name="fields">Fields object which will be used to initialize this entity object.</param> </summary>
		public DocumentCategoryConfigurationEntity(IEntityFields2 fields) : base("DocumentCategoryConfigurationEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> Public Constructor for DocumentCategoryConfigurationEntity. <param name="validator">The custom validator object for this DocumentCategoryConfigurationEntity</param> </summary>
		public DocumentCategoryConfigurationEntity(IValidator validator) : base("DocumentCategoryConfigurationEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> Public Constructor for DocumentCategoryConfigurationEntity.</summary>
		/// <param name="ctcId">PK value for DocumentCategoryConfiguration which data should be fetched into this DocumentCategoryConfiguration object</param>
		public DocumentCategoryConfigurationEntity(System.String ctcId) : base("DocumentCategoryConfigurationEntity")
		{
			InitClassEmpty(null, null);
			// Only the key value is assigned here. No data is fetched by the constructor itself.
			this.CtcId = ctcId;
		}
		/// <summary> Public Constructor for DocumentCategoryConfigurationEntity.</summary>
		/// <param name="ctcId">PK value for DocumentCategoryConfiguration which data should be fetched into this DocumentCategoryConfiguration object</param>
		/// <param name="validator">The custom validator object for this DocumentCategoryConfigurationEntity</param>
		public DocumentCategoryConfigurationEntity(System.String ctcId, IValidator validator) : base("DocumentCategoryConfigurationEntity")
		{
			InitClassEmpty(validator, null);
			this.CtcId = ctcId;
		}

		/// <summary> Protected constructor for deserialization. </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DocumentCategoryConfigurationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule delegates are not serialized, so a deserialized instance starts with an
			// empty rule set.
			_validationRules = new Dictionary<string, Func<string>>();//We don't serialize the func rules; we have to reinit here.
			// Under Fast serialization optimization the related source is neither written nor read
			// here. This check has to match the one in GetObjectData, or reading would expect a
			// value that was never written.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_cloudDataSource = (CloudDataSourceEntity)info.GetValue("_cloudDataSource", typeof(CloudDataSourceEntity));
				if (_cloudDataSource!=null)
				{
					// The save handler is reattached to the restored source, since event
					// subscriptions are not carried across serialization.
					_cloudDataSource.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Field metadata is restored after the navigator, so the entity and its related
				// source are consistent before use.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}


		/// <summary>Performs the desync setup when a FK field has been changed. The related entity for which an FK field has changed, is updated.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((DocumentCategoryConfigurationFieldIndex)fieldIndex)
			{
				case DocumentCategoryConfigurationFieldIndex.EtxId:
					// When EtxId changes, the loaded source is detached and the related entity is
					// signalled, but the FK field is not reset. This keeps the new EtxId value
					// while dropping the navigator that still pointed at the old source.
					DesetupSyncCloudDataSource(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CloudDataSource":
					CloudDataSource = (CloudDataSourceEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection for the specified fieldName. Used by built-in databinding.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with the relations which belong to the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return DocumentCategoryConfigurationEntity.GetRelationsForField(fieldName);
		}

		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

			switch(fieldName)
			{
				case "CloudDataSource":
					relations.Add(DocumentCategoryConfigurationEntity.Relations.CloudDataSourceEntityUsingEtxId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary> Determines whether the passed navigator is of type TargetPerEntity, and if so, if there are no other navigators
		/// pointing to the target entity. This is used in One to One relations to set the related entity to null when we've been
		/// called from the other side. </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// No navigator here is one-way, so the answer always comes from the base
					// class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. This method checks for bi-directional changes</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CloudDataSource":
					SetupSyncCloudDataSource(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the members for all the one-to-one relations and sets the fk fields that point to these entities.</summary>
		/// <param name="relatedEntity">Entity to unset the relation for.</param>
		/// <param name="fieldName">Name of field mapping onto the relation to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true this Entity will signal the related Entity instance to remove the relation there (2-way), otherwise not.
		/// This parameter is used to prevent endless recursion in recursive relations.</param>
		/// <remarks>Only using for unsetting single-sided related entities.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CloudDataSource":
					// Unsetting from the other side also resets the EtxId FK field, but it does
					// not signal back, which prevents endless mutual calls.
					DesetupSyncCloudDataSource(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities where this entity instance is the PKSide of a relation. The entities in this list have to be saved before this entity can be saved.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities where this entity instance is the FKSide of a relation. The entities in this list have to be saved after this entity is saved.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The summary says dependent entities are saved after this one, and the loaded
			// CloudDataSource is the only entity ever returned here.
			if(_cloudDataSource!=null)
			{
				toReturn.Add(_cloudDataSource);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entities where this entity is directly related to, union the dependent and depending related entities.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the object data to send to the serializer to store/retrieve</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null source, so the link to its
				// CloudDataSource does not survive the round trip.
				info.AddValue("_cloudDataSource", (!this.MarkedForDeletion?_cloudDataSource:null));
			}
		
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all relations of this entity. </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DocumentCategoryConfigurationRelations().GetAllRelations();
		}


		/// <summary>Retrieves the related entity of type 'CloudDataSourceEntity', using a prefetch relations path</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCloudDataSource()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares CloudDataSource.EtxId with this entity's current EtxId. A null
			// EtxId is passed into the predicate as it is.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CloudDataSourceFields.EtxId, null, ComparisonOperator.Equal, this.EtxId));

			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entities of the type this entity collection is for.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DocumentCategoryConfigurationEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collections queue. Used by deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has as one of its dependents an Entity which has itself dependents with a PopulatedState</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates a queue and enqueues collections in order of dependency. i.e. it creates the queue
		/// to save collections in a specific order </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">priority queue for free floating collections.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in Dictionary objects which are stored in a List, for all member entity collections and all depending / dependent entities.</summary>
		/// <remarks> Used by data binding related code for related data binding operations</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The source is added even when it is null, so consumers always find the
			// "CloudDataSource" key.
			toReturn.Add("CloudDataSource", _cloudDataSource);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Method which sets up the custom properties hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtcAdditionalFolder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtcEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtcImplementation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtcImplementationDownload", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtcImplementationUpload", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtcStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtcThumbImplementationDownload", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtcThumbImplementationUpload", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtxId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _cloudDataSource</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCloudDataSource(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _cloudDataSource, new PropertyChangedEventHandler( OnCloudDataSourcePropertyChanged ), "CloudDataSource", StaticDocumentCategoryConfigurationRelations.CloudDataSourceEntityUsingEtxIdStatic, true, signalRelatedEntity, "DocumentCategoryConfiguration", resetFKFields, new int[] { (int)DocumentCategoryConfigurationFieldIndex.EtxId } );
			_cloudDataSource = null;
		}



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		private void SetupSyncCloudDataSource(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Otherwise the old source is detached
			// and signalled first, so it stops referencing this entity before the new one is
			// attached.
			if(_cloudDataSource!=relatedEntity)
			{		
				DesetupSyncCloudDataSource(true, true);
				_cloudDataSource = (CloudDataSourceEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _cloudDataSource, new PropertyChangedEventHandler( OnCloudDataSourcePropertyChanged ), "CloudDataSource", StaticDocumentCategoryConfigurationRelations.CloudDataSourceEntityUsingEtxIdStatic, true, new string[] {  } );
			}
		}



		/// <summary> Handles property change notifications of related entities</summary>
		private void OnCloudDataSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Initializes this Entity instance with empty values.</summary>
		/// <param name="validator">The validator object for this DocumentCategoryConfigurationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument creates a fresh, empty field set. A supplied set is used as
			// given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static DocumentCategoryConfigurationRelations Relations
		{
			// Every access builds a new relations object. Cache it locally when it is used
			// repeatedly.
			get	{ return new DocumentCategoryConfigurationRelations(); }
		}
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>Gets the related prefetch path element, related to this entity but which will be navigated FROM this entity. i.e. returns related information on the other side of the relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathCloudDataSource
		{
			// Index zero relies on GetRelationsForField returning exactly one relation for
			// "CloudDataSource", which is the only name with a case there.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CloudDataSourceEntityFactory))),
			 (IEntityRelation)GetRelationsForField("CloudDataSource")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocumentCategoryConfigurationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDataSourceEntity, 0, null, null, null, null, "CloudDataSource", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return DocumentCategoryConfigurationEntity.CustomProperties;}
		}


		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains custom properties per fieldname. Each hashtable entry
		/// contains the name of the custom property as the key and the custom property's value as the value of that entry.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains custom properties per fieldname. Each hashtable entry
		/// contains the name of the custom property as the key and the custom property's value as the value of that entry.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return DocumentCategoryConfigurationEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the Active field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentCategoryConfiguration"."Active".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.</remarks>
		public virtual System.Boolean Active
		{
			get { return (System.Boolean)GetValue((int)DocumentCategoryConfigurationFieldIndex.Active, true); }
			set	{ SetValue((int)DocumentCategoryConfigurationFieldIndex.Active, value); }
		}

		/// <summary>Gets or sets the CtcAdditionalFolder field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentCategoryConfiguration"."CtcAdditionalFolder".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.</remarks>
		public virtual System.String CtcAdditionalFolder
		{
			get { return (System.String)GetValue((int)DocumentCategoryConfigurationFieldIndex.CtcAdditionalFolder, true); }
			set	{ SetValue((int)DocumentCategoryConfigurationFieldIndex.CtcAdditionalFolder, value); }
		}

		/// <summary>Gets or sets the CtcEndDate field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentCategoryConfiguration"."CtcEndDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.</remarks>
		public virtual Nullable<System.DateTime> CtcEndDate
		{
			// This is the only nullable field in the entity. It is read with false, unlike the
			// other getters, so an unset value comes back as null.
			get { return (Nullable<System.DateTime>)GetValue((int)DocumentCategoryConfigurationFieldIndex.CtcEndDate, false); }
			set	{ SetValue((int)DocumentCategoryConfigurationFieldIndex.CtcEndDate, value); }
		}

		/// <summary>Gets or sets the CtcId field. This field is the Primary Key of this entity class.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentCategoryConfiguration"."CtcId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String CtcId
		{
			get { return (System.String)GetValue((int)DocumentCategoryConfigurationFieldIndex.CtcId, true); }
			set	{ SetValue((int)DocumentCategoryConfigurationFieldIndex.CtcId, value); }
		}

		/// <summary>Gets or sets the CtcImplementation field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentCategoryConfiguration"."CtcImplementation".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.</remarks>
		public virtual System.String CtcImplementation
		{
			get { return (System.String)GetValue((int)DocumentCategoryConfigurationFieldIndex.CtcImplementation, true); }
			set	{ SetValue((int)DocumentCategoryConfigurationFieldIndex.CtcImplementation, value); }
		}

		/// <summary>Gets or sets the CtcImplementationDownload field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentCategoryConfiguration"."CtcImplementationDownload".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.</remarks>
		public virtual System.String CtcImplementationDownload
		{
			get { return (System.String)GetValue((int)DocumentCategoryConfigurationFieldIndex.CtcImplementationDownload, true); }
			set	{ SetValue((int)DocumentCategoryConfigurationFieldIndex.CtcImplementationDownload, value); }
		}

		/// <summary>Gets or sets the CtcImplementationUpload field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentCategoryConfiguration"."CtcImplementationUpload".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.</remarks>
		public virtual System.String CtcImplementationUpload
		{
			get { return (System.String)GetValue((int)DocumentCategoryConfigurationFieldIndex.CtcImplementationUpload, true); }
			set	{ SetValue((int)DocumentCategoryConfigurationFieldIndex.CtcImplementationUpload, value); }
		}

		/// <summary>Gets or sets the CtcStartDate field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentCategoryConfiguration"."CtcStartDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime CtcStartDate
		{
			// The start date is not nullable, so an unset value reads as the default the ORM
			// returns for a DateTime field.
			get { return (System.DateTime)GetValue((int)DocumentCategoryConfigurationFieldIndex.CtcStartDate, true); }
			set	{ SetValue((int)DocumentCategoryConfigurationFieldIndex.CtcStartDate, value); }
		}

		/// <summary>Gets or sets the CtcThumbImplementationDownload field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentCategoryConfiguration"."CtcThumbImplementationDownload".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.</remarks>
		public virtual System.String CtcThumbImplementationDownload
		{
			get { return (System.String)GetValue((int)DocumentCategoryConfigurationFieldIndex.CtcThumbImplementationDownload, true); }
			set	{ SetValue((int)DocumentCategoryConfigurationFieldIndex.CtcThumbImplementationDownload, value); }
		}

		/// <summary>Gets or sets the CtcThumbImplementationUpload field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentCategoryConfiguration"."CtcThumbImplementationUpload".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.</remarks>
		public virtual System.String CtcThumbImplementationUpload
		{
			get { return (System.String)GetValue((int)DocumentCategoryConfigurationFieldIndex.CtcThumbImplementationUpload, true); }
			set	{ SetValue((int)DocumentCategoryConfigurationFieldIndex.CtcThumbImplementationUpload, value); }
		}

		/// <summary>Gets or sets the EtxId field. This field is mandatory (must have a value before a save can occur).<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentCategoryConfiguration"."EtxId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.</remarks>
		public virtual System.String EtxId
		{
			get { return (System.String)GetValue((int)DocumentCategoryConfigurationFieldIndex.EtxId, true); }
			set	{ SetValue((int)DocumentCategoryConfigurationFieldIndex.EtxId, value); }
		}

		/// <summary>Gets or sets the Rowguid field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentCategoryConfiguration"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DocumentCategoryConfigurationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DocumentCategoryConfigurationFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the related CloudDataSourceEntity instance. The relation between the DocumentCategoryConfigurationEntity and the CloudDataSourceEntity is a m:1 relation.</summary>
		[Browsable(false)]
		public virtual CloudDataSourceEntity CloudDataSource
		{
			get { return _cloudDataSource; }
			set
			{
				// During deserialization the navigator is wired directly, without the two-way
				// navigator logic, because the other side is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCloudDataSource(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DocumentCategoryConfiguration", "CloudDataSource", _cloudDataSource, true);
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Determines whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the EntityType of this entity object. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocumentCategoryConfigurationEntity; }
		}

		/// <summary>Executes tasks after InitClassMembers() has run within the class constructor and after any additional construction
		/// tasks. Currently, it calls the base class method.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Methods

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// ValidationChanged fires only when the flag actually flips, so repeated
				// validation with the same outcome raises no event.
				if (_isValid == value) return;

				_isValid = value;
				// Handlers run synchronously on the thread that changed the flag.
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public bool ValidateThis()
		{
			// A rule that returns null or an empty string counts as passed. A rule only adds an
			// error and never removes one.
			foreach (var validationRule in _validationRules)
			{
				var errorMessage = validationRule.Value();
				if (!string.IsNullOrEmpty(errorMessage))
				{
					SetEntityFieldError(validationRule.Key, errorMessage, false);
					// Raising the change notification for the field lets bound error displays pick
					// up the new message.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is taken from all errors currently stored on the entity, not only those set
			// by the rules in this pass. An error recorded earlier, for example through
			// SetRelatedEntityFieldError, still makes the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save. A missing
			// registration makes the save fail before any field is stamped.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in ((IEntityFieldsCore)this.Fields).GetFieldNames())
			{
				// Created fields are set only for a new entity, while Updated fields are set on
				// every save, including the first insert. Each DateTime.Now call is taken
				// separately, so CreatedOn and UpdatedOn on a new row can differ by the time
				// between the two calls.
				if (this.IsNew)
				{
					// Fields are matched by name suffix, so any field whose name ends in CreatedBy
					// is stamped, whatever its prefix. None of the field names registered in the
					// custom property setup end with these suffixes.
					if (fieldName.EndsWith("CreatedBy"))
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;

					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;

				// This uses local time, not UTC.
				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		#endregion

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation, so any rule that looks at audit fields sees
			// the values about to be saved. Setting ByPassAutoAuditing keeps whatever audit values
			// the caller placed on the fields.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Throwing here aborts the save. The message lists every stored field error, each on
			// its own line after a line break.
			if(!ValidateThis())
			{
				var sb = new StringBuilder();
				// The per-field error dictionary can be null when no error was ever recorded, so
				// the list is only built when it exists.
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException(
					$"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb}", this);
			}

			// Key generation runs after validation, so a record that fails validation throws
			// before any key is requested from the generator.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					// Keys are generated only for a single-column string primary key that is still
					// null. Composite keys, non-string keys and any key the caller has already set
					// are left unchanged, so a CtcId assigned by the caller always wins.
					if (PrimaryKeyFields[0].DataType != typeof (string) || PrimaryKeyFields[0].CurrentValue != null)
					{
						return;
					}

					var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

					// The generator decides whether this entity follows the standard identifier
					// scheme. When it does not, the key stays null and the save goes ahead without
					// a generated value.
					if(!primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						return;
					
					var key = primaryKeyGenerator.GeneratePrimaryKey(this);

					PrimaryKeyFields[0].CurrentValue = key;
				}
			}
		}

		/// <summary>
		/// This records an error against any field name, typically one found while checking a
		/// related entity, and notifies bindings the same way a failed rule does.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Included code

		#endregion
		/// <summary>Models the navigators collection, 1 to 1 and m:1, available in the entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CloudDataSource</summary>
			public static readonly string CloudDataSource = "CloudDataSource";
		}

	}
}
