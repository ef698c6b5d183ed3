using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsReportDataSource'.<br/><br/></summary>
	[Serializable]
	public class ApsReportDataSourceEntity : CommonEntityBase
	{
		private ApsReportEntity _apsReport;
		private ApsListItemEntity _apsListItem;
		private ApsListItemEntity _apsListItem1;

		// Static members
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>CustomProperties of this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Collection of the name of all fields which have custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		#region Class Constructor

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static ApsReportDataSourceEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion
			
		/// <summary>Initializes a new instance of the <see cref="ApsReportDataSourceEntity"/> class.</summary>
		public ApsReportDataSourceEntity():base("ApsReportDataSourceEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>The framework will not perform a deep copy of the object, the reference to the object is set onto the new entity. </remarks>
		public ApsReportDataSourceEntity(IEntityFields2 fields):base("ApsReportDataSourceEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApsReportDataSourceEntity</param>
		public ApsReportDataSourceEntity(IValidator validator):base("ApsReportDataSourceEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ardId">PK value for ApsReportDataSource which data should be fetched into this ApsReportDataSource object</param>
		public ApsReportDataSourceEntity(System.String ardId):base("ApsReportDataSourceEntity")
		{
			InitClassEmpty(null, null);
			// Setting ArdId here only assigns the key value. The entity is still initialized as
			// empty, as if it were new.
			this.ArdId = ardId;
		}

		/// <summary> CTor</summary>
		/// <param name="ardId">PK value for ApsReportDataSource which data should be fetched into this ApsReportDataSource object</param>
		/// <param name="validator">The custom validator object for this ApsReportDataSourceEntity</param>
		public ApsReportDataSourceEntity(System.String ardId, IValidator validator):base("ApsReportDataSourceEntity")
		{
			InitClassEmpty(validator, null);
			this.ArdId = ardId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsReportDataSourceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization, the related entities are not restored here.
			// This mirrors GetObjectData, which writes them only when the optimization is not
			// Fast.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{

				_apsReport = (ApsReportEntity)info.GetValue("_apsReport", typeof(ApsReportEntity));
				if(_apsReport!=null)
				{
					// AfterSave handlers are not serialized, so they are hooked up again on each
					// restored related entity.
					_apsReport.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsListItem = (ApsListItemEntity)info.GetValue("_apsListItem", typeof(ApsListItemEntity));
				if(_apsListItem!=null)
				{
					_apsListItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsListItem1 = (ApsListItemEntity)info.GetValue("_apsListItem1", typeof(ApsListItemEntity));
				if(_apsListItem1!=null)
				{
					_apsListItem1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fix-up runs only after all three related entities are restored and hooked, so it
				// sees the complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}
			
		/// <summary>Performs the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key field detaches only the matching related entity. The field
			// value is left alone because it was just set, and the related side is not signalled.
			switch((ApsReportDataSourceFieldIndex)fieldIndex)
			{
				case ApsReportDataSourceFieldIndex.AliIdReportDataSource:
					// The field AliIdReportDataSource pairs with ApsListItem, and
					// AliIdReportDataSourceType pairs with ApsListItem1. These pairings must match
					// the relation used in each Desetup method.
					DesetupSyncApsListItem(true, false);
					break;
				case ApsReportDataSourceFieldIndex.AliIdReportDataSourceType:
					DesetupSyncApsListItem1(true, false);
					break;
				case ApsReportDataSourceFieldIndex.ArpIdReport:
					DesetupSyncApsReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

        /// <summary>Sets the related entity property to the entity specified. If the propertyname is "NewRelatedEntity", it will set this property.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">The entity.</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "ApsReport":
                    this.ApsReport = (ApsReportEntity)entity;
                    break;
                case "ApsListItem":
                    this.ApsListItem = (ApsListItemEntity)entity;
                    break;
                case "ApsListItem1":
                    this.ApsListItem1 = (ApsListItemEntity)entity;
                    break;
                default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }
		
		/// <summary>Gets the relations for the field with the fieldname specified</summary>
		/// <param name="fieldName">Fieldname for which the related entity should be gathered</param>
		/// <returns>the relations for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the fieldname specified (as string). This function is public for deserialization purposes, use the GetRelationsForFKXXXXFieldName functions instead.</summary>
		/// <param name="fieldName">Name of the field for which a collection of relations should be gathered for</param>
		/// <returns>the collection of relations for the field name specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ApsReport":
					toReturn.Add(ApsReportDataSourceEntity.Relations.ApsReportEntityUsingArpIdReport);
					break;
				case "ApsListItem":
					toReturn.Add(ApsReportDataSourceEntity.Relations.ApsListItemEntityUsingAliIdReportDataSource);
					break;
				case "ApsListItem1":
					toReturn.Add(ApsReportDataSourceEntity.Relations.ApsListItemEntityUsingAliIdReportDataSourceType);
					break;
				default:
					break;
			}	
			// An unknown field name yields an empty collection. The prefetch paths index [0] into
			// it, so they depend on these exact names.
			return toReturn;
		}

		/// <summary>Check if the relation status of this entity is OK.</summary>
        /// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the related data is available, for the type of relation it is.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the count stays zero and the
					// result depends only on the base check.
					return (numberOfOneWayRelations> 0) || base.CheckOneWayRelations(null); 
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsReport":
					SetupSyncApsReport(relatedEntity);
					break;
				case "ApsListItem":
					SetupSyncApsListItem(relatedEntity);
					break;
				case "ApsListItem1":
					SetupSyncApsListItem1(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property based on the relation specified</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsReport":
					// Unlinking on request of the related side resets the foreign key field but
					// does not signal back to that side, which avoids a callback loop.
					DesetupSyncApsReport(false, true);
					break;
				case "ApsListItem":
					DesetupSyncApsListItem(false, true);
					break;
				case "ApsListItem1":
					DesetupSyncApsListItem1(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so this list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the entities on the primary key side that this entity's foreign keys point
			// to. Null links are left out, so the list holds zero to three items.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_apsReport!=null)
			{
				toReturn.Add(_apsReport);
			}
			if(_apsListItem!=null)
			{
				toReturn.Add(_apsListItem);
			}
			if(_apsListItem1!=null)
			{
				toReturn.Add(_apsListItem1);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// a deserialized copy carries no reference to it. The keys must match the names
				// read in the deserialization constructor.
				info.AddValue("_apsReport", (!this.MarkedForDeletion?_apsReport:null));
				info.AddValue("_apsListItem", (!this.MarkedForDeletion?_apsListItem:null));
				info.AddValue("_apsListItem1", (!this.MarkedForDeletion?_apsListItem1:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets a list of all entities this entity has a relation with, and which entities have a relation to this entity. </summary>
		/// <returns>List of 2 sets of EntityRelation instances, the first set contains all relations this entity has with other entities and the second set contains all relations other entities have with this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsReportDataSourceRelations().GetAllRelations();
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsReportFields.ArpId, null, ComparisonOperator.Equal, this.ArpIdReport));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdReportDataSource));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdReportDataSourceType));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is the related entity factory for this entity.</summary>
		/// <remarks>Runtime type is DAOEntityFactoryBase</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsReportDataSourceEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue (Queue<IEntityCollection2> collectionsQueue) {
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets from the queue the member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue (Queue<IEntityCollection2> collectionsQueue) {
			base.GetFromMemberEntityCollectionsQueue (collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections () {
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) {
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity.</summary>
		/// <returns>Dictionary with per member variable (name is key) the related data object, or null if not set</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// All three keys are always present, and the value is null when a link is not set.
			toReturn.Add("ApsReport", _apsReport);
			toReturn.Add("ApsListItem", _apsListItem);
			toReturn.Add("ApsListItem1", _apsListItem1);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so a lookup by any field name listed here
			// succeeds, but it contains no entries.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdReportDataSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdReportDataSourceType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArdActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArdCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArpIdReport", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _apsReport</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsReport(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _apsReport, new PropertyChangedEventHandler( OnApsReportPropertyChanged ), "ApsReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsReportDataSourceRelations.ApsReportEntityUsingArpIdReportStatic, true, signalRelatedEntity, "ApsReportDataSources", resetFKFields, new int[] { (int)ApsReportDataSourceFieldIndex.ArpIdReport } );
			// The field is cleared only after the base call has used the old instance to unhook
			// the handler.
			_apsReport = null;
		}
		
		/// <summary>setups the sync logic for member _apsReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsReport(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance does nothing. A different instance first detaches the
			// old one, including resetting the key and signalling it, and then attaches the new
			// one.
			if(_apsReport!=relatedEntity)
			{		
				DesetupSyncApsReport(true, true);
				_apsReport = (ApsReportEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsReport, new PropertyChangedEventHandler( OnApsReportPropertyChanged ), "ApsReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsReportDataSourceRelations.ApsReportEntityUsingArpIdReportStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are propagated up from related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnApsReportPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _apsListItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsListItem(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsReportDataSourceRelations.ApsListItemEntityUsingAliIdReportDataSourceStatic, true, signalRelatedEntity, "ApsReportDataSources", resetFKFields, new int[] { (int)ApsReportDataSourceFieldIndex.AliIdReportDataSource } );
			_apsListItem = null;
		}
		
		/// <summary>setups the sync logic for member _apsListItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem(IEntityCore relatedEntity)
		{
			if(_apsListItem!=relatedEntity)
			{		
				DesetupSyncApsListItem(true, true);
				_apsListItem = (ApsListItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsReportDataSourceRelations.ApsListItemEntityUsingAliIdReportDataSourceStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are propagated up from related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnApsListItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _apsListItem1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsListItem1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name here is ApsReportDataSources1. That differs from the
			// ApsListItem relation, so the two links to the same entity type stay separate on the
			// list item side.
			base.PerformDesetupSyncRelatedEntity( _apsListItem1, new PropertyChangedEventHandler( OnApsListItem1PropertyChanged ), "ApsListItem1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsReportDataSourceRelations.ApsListItemEntityUsingAliIdReportDataSourceTypeStatic, true, signalRelatedEntity, "ApsReportDataSources1", resetFKFields, new int[] { (int)ApsReportDataSourceFieldIndex.AliIdReportDataSourceType } );
			_apsListItem1 = null;
		}
		
		/// <summary>setups the sync logic for member _apsListItem1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem1(IEntityCore relatedEntity)
		{
			if(_apsListItem1!=relatedEntity)
			{		
				DesetupSyncApsListItem1(true, true);
				_apsListItem1 = (ApsListItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsListItem1, new PropertyChangedEventHandler( OnApsListItem1PropertyChanged ), "ApsListItem1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsReportDataSourceRelations.ApsListItemEntityUsingAliIdReportDataSourceTypeStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are propagated up from related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnApsListItem1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsReportDataSourceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are supplied, that instance is used as it is, and it is not copied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ApsReportDataSourceRelations Relations
		{
			// Each access returns a new relations object, not a shared instance.
			get	{ return new ApsReportDataSourceRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsReport' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsReport
		{
			// Each call builds a new prefetch element with a many-to-one relation from this entity
			// to ApsReport.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsReportEntityFactory))),	(IEntityRelation)GetRelationsForField("ApsReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsReportDataSourceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsReportEntity, 0, null, null, null, null, "ApsReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsListItem' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsListItem
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))),	(IEntityRelation)GetRelationsForField("ApsListItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsReportDataSourceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsListItem' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsListItem1
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))),	(IEntityRelation)GetRelationsForField("ApsListItem1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsReportDataSourceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The AliIdReportDataSource property of the Entity ApsReportDataSource</summary>
		public virtual System.String AliIdReportDataSource
		{
			get { return (System.String)GetValue((int)ApsReportDataSourceFieldIndex.AliIdReportDataSource, true); }
			set	{ SetValue((int)ApsReportDataSourceFieldIndex.AliIdReportDataSource, value); }
		}

		/// <summary> The AliIdReportDataSourceType property of the Entity ApsReportDataSource</summary>
		public virtual System.String AliIdReportDataSourceType
		{
			get { return (System.String)GetValue((int)ApsReportDataSourceFieldIndex.AliIdReportDataSourceType, true); }
			set	{ SetValue((int)ApsReportDataSourceFieldIndex.AliIdReportDataSourceType, value); }
		}

		/// <summary> The ArdActive property of the Entity ApsReportDataSource</summary>
		public virtual System.Boolean ArdActive
		{
			get { return (System.Boolean)GetValue((int)ApsReportDataSourceFieldIndex.ArdActive, true); }
			set	{ SetValue((int)ApsReportDataSourceFieldIndex.ArdActive, value); }
		}

		/// <summary> The ArdCancelled property of the Entity ApsReportDataSource</summary>
		public virtual System.Boolean ArdCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsReportDataSourceFieldIndex.ArdCancelled, true); }
			set	{ SetValue((int)ApsReportDataSourceFieldIndex.ArdCancelled, value); }
		}

		/// <summary> The ArdCreatedBy property of the Entity ApsReportDataSource</summary>
		public virtual System.String ArdCreatedBy
		{
			get { return (System.String)GetValue((int)ApsReportDataSourceFieldIndex.ArdCreatedBy, true); }
			set	{ SetValue((int)ApsReportDataSourceFieldIndex.ArdCreatedBy, value); }
		}

		/// <summary> The ArdCreatedOn property of the Entity ApsReportDataSource</summary>
		public virtual System.DateTime ArdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsReportDataSourceFieldIndex.ArdCreatedOn, true); }
			set	{ SetValue((int)ApsReportDataSourceFieldIndex.ArdCreatedOn, value); }
		}

		/// <summary> The ArdId property of the Entity ApsReportDataSource</summary>
		public virtual System.String ArdId
		{
			get { return (System.String)GetValue((int)ApsReportDataSourceFieldIndex.ArdId, true); }
			set	{ SetValue((int)ApsReportDataSourceFieldIndex.ArdId, value); }
		}

		/// <summary> The ArdUpdatedBy property of the Entity ApsReportDataSource</summary>
		public virtual System.String ArdUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsReportDataSourceFieldIndex.ArdUpdatedBy, true); }
			set	{ SetValue((int)ApsReportDataSourceFieldIndex.ArdUpdatedBy, value); }
		}

		/// <summary> The ArdUpdatedOn property of the Entity ApsReportDataSource</summary>
		public virtual System.DateTime ArdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsReportDataSourceFieldIndex.ArdUpdatedOn, true); }
			set	{ SetValue((int)ApsReportDataSourceFieldIndex.ArdUpdatedOn, value); }
		}

		/// <summary> The ArpIdReport property of the Entity ApsReportDataSource</summary>
		public virtual System.String ArpIdReport
		{
			get { return (System.String)GetValue((int)ApsReportDataSourceFieldIndex.ArpIdReport, true); }
			set	{ SetValue((int)ApsReportDataSourceFieldIndex.ArpIdReport, value); }
		}

		/// <summary> The Rowguid property of the Entity ApsReportDataSource</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsReportDataSourceFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsReportDataSourceFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'ApsReportEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ApsReportEntity ApsReport
		{
			get	{ return _apsReport; }
			set
			{
				// During deserialization the link is made directly, with no navigator bookkeeping
				// and no change to the foreign key field. Otherwise the framework also updates the
				// other side's collection.
				if(this.IsDeserializing)
				{
					SetupSyncApsReport(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsReportDataSources", "ApsReport", _apsReport, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ApsListItemEntity ApsListItem
		{
			get	{ return _apsListItem; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncApsListItem(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsReportDataSources", "ApsListItem", _apsListItem, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ApsListItemEntity ApsListItem1
		{
			get	{ return _apsListItem1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncApsListItem1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsReportDataSources1", "ApsListItem1", _apsListItem1, true); 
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
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsReportDataSourceEntity; }
		}

		#endregion

		/// <summary>Method which will be called after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>Validates the entity. Returns false if the entity doesn't validate.</summary>
		public bool ValidateThis()
		{
			// execute rules
			foreach (var rule in _validationRules)
			{
				// A rule reports failure by returning a non-empty message. Returning null or an
				// empty string means the rule passed.
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Only failing rules touch the field. A rule that passes does not clear an
					// error that an earlier run left on that field.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// The entity counts as valid only when no field errors remain. Errors set earlier
			// through SetRelatedEntityFieldError also make it invalid even when every rule here
			// passes.
			IsValidEntity = ((DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0));
			return IsValidEntity;
		}

	#region Included Code

	#endregion
	


		#region Custom Methods


		/// <summary>
		/// Triggered when the validation for the entity changes
		/// </summary>
		public event EventHandler ValidationChanged;

		#region property IsValidEntity
		/// <summary>
		/// Tracks if the entity is valid
		/// </summary>
		bool _isValid;

		/// <summary>
		/// Represents the entity validity
		/// </summary>
		public bool IsValidEntity 
		{
			get
			{
				return _isValid;
			}

			set
			{
				// ValidationChanged is raised only when the validity actually flips, so repeated
				// validations that give the same result raise no event.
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
		#endregion


		/// <summary>
		/// This dictionary is keyed by field name, so each field can hold at most one rule. No
		/// rules are added in this class, so ValidateThis depends only on errors set from outside.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Gets SetAuditFields mtehod automatically called before the object is saved.
		/// </summary>
		///
		private void SetAuditFields()
		{
            // The user service is resolved through the service locator on every save, so a
            // container must be configured before any save or this call throws.
            var _ctxUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit columns are matched by name suffix, not by fixed field index. Any field whose
			// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, for example
			// ArdCreatedBy and ArdUpdatedOn.
			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new. Update fields are
				// written on every save, so a new row gets matching created and updated values.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
                        // When the current user has no UserId, the existing field value is kept
                        // instead of being overwritten with null.
                        if (_ctxUser.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = _ctxUser.GetCurrentUser().UserId;
                        }
					}

					if (field.EndsWith("CreatedOn"))
					{
						// This is local server time from DateTime.Now, not UTC. Each field gets
						// its own DateTime.Now call, so the created and updated stamps of a single
						// save can differ by a few ticks.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
                    if (_ctxUser.GetCurrentUser().UserId != null)
                    {
                         Fields[field].CurrentValue = _ctxUser.GetCurrentUser().UserId;
                    }
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}


                /// <summary>
                /// if this entity is dirty and will be saved, this property controls if the normal audit fields setup will happen or not.
                /// setting this property to true will cause the audit process to be bypassed. the property will be reset to false by the system
                /// to ready the entity for the next opration.  see also stored procedure assets called xxx_Auditing and the 
                /// description for the IDataEntityCreatedBy and IDataEntityUpdatedBy interfaces
                /// </summary>
                public bool ByPassAutoAuditing { get; set; }


                /// <summary>
                /// raises when the system is about to save this entity to persistent store. 
                /// Perform pre - save operations like value assignation, auditing information assignation, etc in this method.
                /// </summary>
                protected override void OnBeforeEntitySave()
                {
                    // The base handler runs first, so anything it does happens before the audit
                    // values are stamped.
                    base.OnBeforeEntitySave();
                    // Setting ByPassAutoAuditing skips only the audit stamping. Validation and
                    // primary key generation below still run.
                    if(ByPassAutoAuditing == false)
                    {
                        SetAuditFields();
                    }

					// Validation runs after the audit fields are stamped, so rules that inspect
					// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn see the values about to be
					// written. Moving it above SetAuditFields would make those rules check stale
					// values.
					if (ValidateThis() == false)
					{
						var errorList = new StringBuilder();
						if (DataErrorInfoErrorsPerField != null)
						{
							foreach (var error in DataErrorInfoErrorsPerField)
							{
								errorList.Append(Environment.NewLine);
								errorList.Append(error.Value);
							}
						}
						// Throwing here aborts the save. The message lists every per-field error,
						// each on its own line, so a failure with two field errors yields the
						// header line followed by two error lines.
						throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, errorList.ToString()), this);
					}

					// A primary key is generated only for a new entity whose key is a single
					// string field that is still null and which the generator accepts as a
					// standard identifier. Composite keys, non-string keys and keys the caller
					// already set are left untouched.
					if (IsNew)
					{
						// Due to obsoleting of the old GUID dispenser, for some entities, the programmer should generate the GUID
						// within the calling client. the code below generates the 
						// GUID automatically if the model in uses is the database sequences
						if (PrimaryKeyFields.Count == 1)
						{
							if (PrimaryKeyFields[0].DataType == typeof(string))
							{
								// An empty string is not null, so a key set to "" is kept and no
								// value is generated for it.
								if (PrimaryKeyFields[0].CurrentValue == null)
								{
									EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator _pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

									// When the generator rejects the entity, the key stays null
									// and the save goes on without a generated value.
									if (_pkGenerator.IsEvraToStandardIdentifier(this))
									{
										string uid = _pkGenerator.GeneratePrimaryKey(this);
										PrimaryKeyFields[0].CurrentValue = uid;
									}
								}
							}
						}
					}
                }

  
                #endregion

                #region Code for validation framework
                /// <summary>
                /// call this method from up stream classes to force set an entity field in error format
                /// </summary>
                public void SetRelatedEntityFieldError(string fieldname, string result)
                {
                    // The error is shown immediately. It stays in place until it is cleared, so it
                    // keeps ValidateThis returning false.
                    SetEntityFieldError(fieldname, result, false);
                    OnPropertyChanged(fieldname);
                }
                #endregion



        /// <summary>
        /// These are the navigator names as string constants. They must match the cases in
        /// SetRelatedEntityProperty and GetRelationsForField.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string ApsReport = "ApsReport";
            public static readonly string ApsListItem = "ApsListItem";
            public static readonly string ApsListItem1 = "ApsListItem1";
        }
    }
}
