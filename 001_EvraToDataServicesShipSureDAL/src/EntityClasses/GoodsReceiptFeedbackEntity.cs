///////////////////////////////////////////////////////////////
// This is generated code. This code is generated on a tier
// which has nullable support. This means NULL values in the
// database are mapped onto Nullable types where possible.
///////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared;
using System.Linq;
using Microsoft.Practices.ServiceLocation; 
using EvraTo.DataServices.Shared.Interfaces;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GoodsReceiptFeedback'.<br/><br/></summary>
	[Serializable]
	public class GoodsReceiptFeedbackEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderReceiptFeedbackRatingEntity> _orderReceiptFeedbackRatings;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		#region Statics
		/// <summary>
		/// Builds the shared property tables once per type. Every instance reads the same static
		/// dictionaries, so changes made through them affect all instances.
		/// </summary>
		static GoodsReceiptFeedbackEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> Initializes a new instance of the <see cref="GoodsReceiptFeedbackEntity"/> class.</summary>
		public GoodsReceiptFeedbackEntity():base("GoodsReceiptFeedbackEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="GoodsReceiptFeedbackEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GoodsReceiptFeedbackEntity(IEntityFields2 fields):base("GoodsReceiptFeedbackEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="GoodsReceiptFeedbackEntity"/> class using a validator</summary>
		/// <param name="validator">Validator instance to use</param>
		public GoodsReceiptFeedbackEntity(IValidator validator):base("GoodsReceiptFeedbackEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="GoodsReceiptFeedbackEntity"/> class.</summary>
		/// <param name="grtId">PK value for GoodsReceiptFeedback which data should be fetched into this GoodsReceiptFeedback object</param>
		public GoodsReceiptFeedbackEntity(System.String grtId) : base("GoodsReceiptFeedbackEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. No data is fetched here, and a key set this way skips
			// generation on save because it is no longer null.
			this.GrtId = grtId;
		}
		/// <summary> Initializes a new instance of the <see cref="GoodsReceiptFeedbackEntity"/> using a validator instance</summary>
		/// <param name="grtId">grtId</param>
		/// <param name="validator">Validator.</param>
		public GoodsReceiptFeedbackEntity(System.String grtId, IValidator validator) : base("GoodsReceiptFeedbackEntity")
		{
			InitClassEmpty(validator, null);
			this.GrtId = grtId;
		}
		

		/// <summary>Private constructor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected GoodsReceiptFeedbackEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the base class handles the state. This branch then restores nothing, so
			// the reading here must mirror the writing in GetObjectData under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_orderReceiptFeedbackRatings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderReceiptFeedbackRatingEntity>)info.GetValue("_orderReceiptFeedbackRatings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderReceiptFeedbackRatingEntity>));
				// Re-links field metadata that is not carried in the serialized stream. Without it
				// the deserialized fields lack their provider information.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Prefetch fills the rating collection one entity at a time. Names other than the
			// rating relation go to the partial hook.
			switch(propertyName)
			{
				case "OrderReceiptFeedbackRatings":
					this.OrderReceiptFeedbackRatings.Add((OrderReceiptFeedbackRatingEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		

		/// <summary>Gets a collection of RelationCollection instances which represent the total of relations this entity has to other entity types. </summary>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GoodsReceiptFeedbackEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets a collection of RelationCollection instances which represent the total of relations this entity has to other entity types. </summary>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not null. The prefetch path below
			// indexes element 0, so it relies on the rating relation being present.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "OrderReceiptFeedbackRatings":
					toReturn.Add(Relations.OrderReceiptFeedbackRatingEntityUsingGrtId);
					break;
			}

			return toReturn;
		}

		/// <summary>This method will check the one-way relations to see if there are any and will Save them (if one-way)</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>False if a relation is set but can not be saved due to an error, true otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the count stays zero and the
			// answer always comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// A null property name means all relations are being checked, not one named
					// property.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "OrderReceiptFeedbackRatings":
					this.OrderReceiptFeedbackRatings.Add((OrderReceiptFeedbackRatingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property.</summary>
		/// <param name="relatedEntity">The Entity object to unset from the property specified.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "OrderReceiptFeedbackRatings":
					// Removal goes through the base class so that, when requested, the rating
					// entity's back-reference to this record is cleared as well.
					base.PerformRelatedEntityRemoval(this.OrderReceiptFeedbackRatings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references stored as FK fields in this instance. Only 1:1 relations are supported.</summary>
		/// <returns>List with all entities this entity has a relationships with, which have to be persisted.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No foreign-key references are held here, so nothing has to be saved before this
			// entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity references stored as PK fields into other entities.</summary>
		/// <returns>List with all entities this entity has a relationship with, which have to be persisted.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Rating rows are saved through the member collections list, not this list, so this
			// stays empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the collections this object has</summary>
		/// <returns>ArrayList with references to the entity collections (one for each property), this entity has</returns>
		/// <remarks>Container classes, which are used as 1:n or m:n sub-node in an tree data-structure, like ArrayLists, are considered to be leaves</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.OrderReceiptFeedbackRatings);
			return toReturn;
		}

		/// <summary>Method which implements the serialization of an object (writing data to the serialization info object)</summary>
		/// <param name="info">Serialization info object to write the data to</param>
		/// <param name="context">Desired streaming context</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After deserialization such an entity has no collection until
				// the property getter creates one.
				info.AddValue("_orderReceiptFeedbackRatings", ((_orderReceiptFeedbackRatings!=null) && (_orderReceiptFeedbackRatings.Count>0) && !this.MarkedForDeletion)?_orderReceiptFeedbackRatings:null);
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Returns a complete list with all relation objectsional to Entities of type 'GoodsReceiptFeedbackEntity'</summary>
		/// <returns>List with <see cref="IEntityRelation">IEntityRelation</see> objects, with all RelationData which apply to this Entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GoodsReceiptFeedbackRelations().GetAllRelations();
		}

		/// <summary>Gets all relations of the type 'OrderReceiptFeedbackRatingEntity'</summary>
		/// <returns>A set of filter criteria which fetches all related Entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderReceiptFeedbackRatings()
		{
			var bucket = new RelationPredicateBucket();
			// Filters rating rows on this record's GrtId. If GrtId is still null, as on an unsaved
			// new record before key generation, the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderReceiptFeedbackRatingFields.GrtId, null, ComparisonOperator.Equal, this.GrtId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GoodsReceiptFeedbackEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Bucket-code for efficient prefetch deletion:
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue and dequeue order has to match the base class call and
			// CreateMemberEntityCollectionsQueue. One collection is consumed per related property,
			// after the base class's own entries.
			collectionsQueue.Enqueue(_orderReceiptFeedbackRatings);
		}

		/// <summary>Gets from queue the member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Bucket-code for efficient prefetch deletion:
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_orderReceiptFeedbackRatings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderReceiptFeedbackRatingEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>
		/// Checks whether this entity has any populated member entity collections, otherwise false
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn=false;
			// Counts any created collection, even an empty one, as populated. Reading
			// OrderReceiptFeedbackRatings once is enough to make this true.
			toReturn |= _orderReceiptFeedbackRatings != null;
			// return
			return toReturn ||  base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue with bools which indicate if the collectionobject has to be created for fetching.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes exactly one flag from requiredQueue. A false flag enqueues null so the
			// queue positions still line up with GetFromMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderReceiptFeedbackRatingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderReceiptFeedbackRatingEntityFactory))) : null);
		}

		/// <summary>Gets related entities data from active related entities (same as GetDependentRelatedEntities, but only for directly related entities, not via 1:1 relations). This method is necessary for refetch logic on related entities, because the netfx dataset doesn't expose the implementations of the typed dataset entities so code to call into the DD is not possible.</summary>
		/// <returns>A dictionary that is filled with five entries per relation of this entity: key 1: name of the field in this entity which represents the relation, value 1: the related entity or collection, key 2: related entity's type implemented by DataSetName, value 2: relatedEntity.DatasetName, key 3: name of the field in it's typed dataset counter part which represents this relation, value 3: relatedEntity.LLBLGenProEntityName, key4: type of the field: e.g. ManyToOne/OneToMany, value 4: ManyToOne/OneToMany, key5: related entity is null in a many-to-one: true/false</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("OrderReceiptFeedbackRatings", _orderReceiptFeedbackRatings);
			return toReturn;
		}

		/// <summary>Performs the injection of known dependencies into this instance.</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitClassMembers
			// Use this region to write initialization code which has to run prior to the call to OnInitClassMembersComplete()
			this.PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Sets up the custom properties hashtable.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();


			// One empty entry per mapped field name. The names must match the property names for
			// lookups to succeed.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrtAcceptUserInput", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrtActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrtFeedbackType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrtIsRating", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrtOrderType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GoodsReceiptFeedbackEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// Supplied fields are used as given. Otherwise a fresh empty set is created, which
			// makes the instance behave as a new record.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed. Validation on save then rests only on ValidateThis.
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}


		/// <summary>Creates a new RelationCollection instance with all relations this entity type has to these entities.</summary>
		public static GoodsReceiptFeedbackRelations Relations
		{
			// Returns a new relations object on every access, so repeated calls build separate
			// instances.
			get	{ return new GoodsReceiptFeedbackRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available in .NET 2.0 or higher</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Prefetch path element creator for the 'OrderReceiptFeedbackRatings' property of the 'GoodsReceiptFeedback' entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderReceiptFeedbackRatings
		{
			get
			{
				// Builds a one-to-many path from this entity to its rating rows, joined on GrtId.
				// The zero argument and the null arguments are passed through unchanged to
				// PrefetchPathElement2.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderReceiptFeedbackRatingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderReceiptFeedbackRatingEntityFactory))),
					(IEntityRelation)GetRelationsForField("OrderReceiptFeedbackRatings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GoodsReceiptFeedbackEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderReceiptFeedbackRatingEntity, 0, null, null, null, null, "OrderReceiptFeedbackRatings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available in .NET 2.0 or higher</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return GoodsReceiptFeedbackEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available in .NET 2.0 or higher</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available in .NET 2.0 or higher</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return GoodsReceiptFeedbackEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the 'GrtAcceptUserInput'.<br/>Flag indicating user i/p accepted.<br/><br/></summary>
		/// <remarks>Mapped on table field: "GoodsReceiptFeedback"."GRT_ACCEPT_USER_INPUT".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.Boolean> GrtAcceptUserInput
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GoodsReceiptFeedbackFieldIndex.GrtAcceptUserInput, false); }
			set	{ SetValue((int)GoodsReceiptFeedbackFieldIndex.GrtAcceptUserInput, value); }
		}

		/// <summary>Gets / sets the value of the 'GrtActive'.<br/>Record active status.<br/><br/></summary>
		/// <remarks>Mapped on table field: "GoodsReceiptFeedback"."GRT_ACTIVE".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Boolean GrtActive
		{
			// GrtActive, GrtFeedbackType, GrtId and Rowguid map to non-nullable columns. The
			// remaining fields may be stored as NULL.
			get { return (System.Boolean)GetValue((int)GoodsReceiptFeedbackFieldIndex.GrtActive, true); }
			set	{ SetValue((int)GoodsReceiptFeedbackFieldIndex.GrtActive, value); }
		}

		/// <summary>Gets / sets the value of the 'GrtCreatedBy'.<br/>Record created user.<br/><br/></summary>
		/// <remarks>Mapped on table field: "GoodsReceiptFeedback"."GRT_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String GrtCreatedBy
		{
			get { return (System.String)GetValue((int)GoodsReceiptFeedbackFieldIndex.GrtCreatedBy, true); }
			set	{ SetValue((int)GoodsReceiptFeedbackFieldIndex.GrtCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the 'GrtCreatedOn'.<br/>Record created date.<br/><br/></summary>
		/// <remarks>Mapped on table field: "GoodsReceiptFeedback"."GRT_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.DateTime> GrtCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GoodsReceiptFeedbackFieldIndex.GrtCreatedOn, false); }
			set	{ SetValue((int)GoodsReceiptFeedbackFieldIndex.GrtCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the 'GrtFeedbackType'.<br/>Feedback type.<br/><br/></summary>
		/// <remarks>Mapped on table field: "GoodsReceiptFeedback"."GRT_FEEDBACK_TYPE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String GrtFeedbackType
		{
			get { return (System.String)GetValue((int)GoodsReceiptFeedbackFieldIndex.GrtFeedbackType, true); }
			set	{ SetValue((int)GoodsReceiptFeedbackFieldIndex.GrtFeedbackType, value); }
		}

		/// <summary>Gets / sets the value of the 'GrtId'.<br/>PK- GRT unique auto assin.<br/><br/></summary>
		/// <remarks>Mapped on table field: "GoodsReceiptFeedback"."GRT_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True, False</remarks>
		public virtual System.String GrtId
		{
			// GrtId is limited to 20 characters in the column, so a generated or supplied key must
			// fit within that length.
			get { return (System.String)GetValue((int)GoodsReceiptFeedbackFieldIndex.GrtId, true); }
			set	{ SetValue((int)GoodsReceiptFeedbackFieldIndex.GrtId, value); }
		}

		/// <summary>Gets / sets the value of the 'GrtIsRating'.<br/>Is rating entry.<br/><br/></summary>
		/// <remarks>Mapped on table field: "GoodsReceiptFeedback"."GRT_IS_RATING".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.Boolean> GrtIsRating
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GoodsReceiptFeedbackFieldIndex.GrtIsRating, false); }
			set	{ SetValue((int)GoodsReceiptFeedbackFieldIndex.GrtIsRating, value); }
		}

		/// <summary>Gets / sets the value of the 'GrtOrderType'.<br/>Plan/Direct/Local order type.<br/><br/></summary>
		/// <remarks>Mapped on table field: "GoodsReceiptFeedback"."GRT_ORDER_TYPE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String GrtOrderType
		{
			get { return (System.String)GetValue((int)GoodsReceiptFeedbackFieldIndex.GrtOrderType, true); }
			set	{ SetValue((int)GoodsReceiptFeedbackFieldIndex.GrtOrderType, value); }
		}

		/// <summary>Gets / sets the value of the 'GrtUpdatedBy'.<br/>Record updated user.<br/><br/></summary>
		/// <remarks>Mapped on table field: "GoodsReceiptFeedback"."GRT_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String GrtUpdatedBy
		{
			get { return (System.String)GetValue((int)GoodsReceiptFeedbackFieldIndex.GrtUpdatedBy, true); }
			set	{ SetValue((int)GoodsReceiptFeedbackFieldIndex.GrtUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the 'GrtUpdatedOn'.<br/>Record updated date.<br/><br/></summary>
		/// <remarks>Mapped on table field: "GoodsReceiptFeedback"."GRT_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.DateTime> GrtUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GoodsReceiptFeedbackFieldIndex.GrtUpdatedOn, false); }
			set	{ SetValue((int)GoodsReceiptFeedbackFieldIndex.GrtUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the 'Rowguid'.<br/>ROWGUID.<br/><br/></summary>
		/// <remarks>Mapped on table field: "GoodsReceiptFeedback"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)GoodsReceiptFeedbackFieldIndex.Rowguid, true); }
			set	{ SetValue((int)GoodsReceiptFeedbackFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the collection with the related entities of type 'OrderReceiptFeedbackRatingEntity' which are related to this entity via the relation 'GoodsReceiptFeedback_.GRT_ID - OrderReceiptFeedbackRating.GRT_ID'declared in the passed in syncedWithEntity
		/// (most often this is a SelfServicing entity). This collection will be synchronized with this entity (GoodsReceiptFeedbackEntity) based on its current property value(s). When it's synchronized based on
		/// the last PK in create new mode the related entities are automatically injected into the collection after a save has taken place.</summary>
		/// <remarks>The property returns the target of the Member Variable directly, so you can happily work with the returned collection (for filtering, sorting etc.)</remarks>
		[TypeContainedAttribute(typeof(OrderReceiptFeedbackRatingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderReceiptFeedbackRatingEntity> OrderReceiptFeedbackRatings
		{
			// Lazily creates the collection on first access and stores it in
			// _orderReceiptFeedbackRatings. So after a read the field is never null.
			get { return GetOrCreateEntityCollection<OrderReceiptFeedbackRatingEntity, OrderReceiptFeedbackRatingEntityFactory>("GoodsReceiptFeedback", true, false, ref _orderReceiptFeedbackRatings);	}
		}

		/// <summary>Returns the value of the LLBLGenProIsInHierarchyOfType property</summary>
		/// <remarks>Only available in .NET 2.0 or higher</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>CheckForIsInHierarchyOfType(), do not instantiate or use directly.</summary>
		/// <remarks>Only available in .NET 2.0 or higher</remarks>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary>Returns the value of the LLBLGenProEntityTypeValue property</summary>
		/// <remarks>Only available in .NET 2.0 or higher</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GoodsReceiptFeedbackEntity; } }
		
		/// <summary> 
		/// Actions which will be performed after ending the initializition phase of this entity instance
		/// (at the end of the constructor)
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Event to signal change of validity of entity
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Signals whether the entity is valid
		/// </summary>
		/// <remarks>This property is exposed for framework purposes, Avoid using it in user implementation.</remarks>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				// ValidationChanged fires only when validity actually flips, not on every
				// assignment. Setting the same value twice raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (null != ValidationChanged)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Stores validation rule results...
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		bool _isValid;

		/// <summary>
		/// Validates this GoodsReceiptFeedbackEntity instance against each validation rule that is defined in the entity.
		/// </summary>
		/// <returns>
		/// true/false to indicate whether or not the entity is valid.
		/// </returns>
		public bool ValidateThis()
		{
			// Only rules that return text record an error. A rule that returns null or an empty
			// string does not clear an error recorded earlier for that field. With no rules
			// registered, validity depends only on errors already stored on the entity.
			foreach (var validationRule in _validationRules)
			{
				var ruleResult = validationRule.Value();
				if (!String.IsNullOrEmpty(ruleResult))
				{
					// The false argument is passed straight to SetEntityFieldError.
					// OnPropertyChanged then lets bound UI refresh that field's error display.
					SetEntityFieldError(validationRule.Key, ruleResult, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// The entity counts as valid only when no per-field error is recorded. A null error
			// dictionary also counts as valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Fields are picked by name suffix, not by index, so any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that means GrtCreatedBy,
		/// GrtCreatedOn, GrtUpdatedBy and GrtUpdatedOn. Renaming one of them so it loses its suffix
		/// stops it being stamped.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the global service locator on every save. A container must have
			// registered IContextUserService before any save, or this call throws.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var field in this.Fields.GetFieldNames())
			{
				// The Created fields are written only while the entity is new. The Updated fields
				// are written on every save, so a new record gets both pairs.
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value in place instead of
						// overwriting it with null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn on
						// an insert come from separate calls, so they can differ by a tick.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}
					

				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Stays false unless set, so auditing runs by default.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs on every save, in this order: audit stamping, then validation, then key generation.
		/// Stamping comes first so the audit values exist when the rules run. The key is generated
		/// last, so no key is generated for a save that fails validation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true leaves all four audit fields exactly as the
			// caller set them, on both inserts and updates.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			//It seems that when you have an orm entity validator for the entity then "IsDirty" flag will not be reset.
			//It will check against orm entity validator to check if the entity should be stored each time.
			//Therefore we need our own validations here
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no error was ever recorded. In that
				// case the message carries only the fixed prefix.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}

				

				// The exception message lists each recorded field error on its own line, after the
				// fixed prefix and a line break.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +  errors, this);
			}

			// Keys are only assigned on insert, and only when the key is a single string field
			// with no value set yet. A key supplied by the caller is kept as is. Composite or
			// non-string keys are never generated here.
			if (this.IsNew)
			{
				//PKs
				if (this.PrimaryKeyFields.Count == 1) //If is single PK
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(String)) // If PK field type is string
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null) //If PK is not populated
						{
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it does not, the key stays null and the save
							// goes ahead without one.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPk = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPk;
							}
						}
					}
				}
			}
			
		}


		/// <summary>
		/// Lets code outside the entity record an error under any name, such as a related
		/// collection's member name. ValidateThis then sees that error and will block the save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result) 
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		public static class MemberNames
		{
			/// <summary>
			/// Matches the relation name used in the switch statements above, so code can refer to
			/// the member without a literal string.
			/// </summary>
			public static readonly string OrderReceiptFeedbackRatings = "OrderReceiptFeedbackRatings";
		}
	}
}
