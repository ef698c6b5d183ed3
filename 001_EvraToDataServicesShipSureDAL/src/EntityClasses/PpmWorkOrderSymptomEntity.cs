using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>Entity class which represents the entity 'PpmWorkOrderSymptom'.<br/><br/></summary>
    [Serializable]
    public class PpmWorkOrderSymptomEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderSymptomEntity> _defectReportWorkOrderSymptoms;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderSymptomEntity> _hotelDefectReportWorkOrderSymptoms;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistorySymptomEntity> _ppmWorkOrderHistorySymptoms;
		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PpmWorkOrderSymptomEntity()
		{
			// The custom property tables must exist before any instance is created, because
			// CustomPropertiesOfType returns them directly.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public PpmWorkOrderSymptomEntity():base("PpmWorkOrderSymptomEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmWorkOrderSymptomEntity(IEntityFields2 fields):base("PpmWorkOrderSymptomEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PpmWorkOrderSymptomEntity</param>
		public PpmWorkOrderSymptomEntity(IValidator validator):base("PpmWorkOrderSymptomEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="pwsId">PK value for PpmWorkOrderSymptom which data should be fetched into this PpmWorkOrderSymptom object</param>
		public PpmWorkOrderSymptomEntity(System.String pwsId):base("PpmWorkOrderSymptomEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key through the property marks the field as changed; the constructor
			// itself does not fetch any data.
			this.PwsId = pwsId;
		}
		
		/// <summary>CTor</summary>
		/// <param name="pwsId">PK value for PpmWorkOrderSymptom which data should be fetched into this PpmWorkOrderSymptom object</param>
		/// <param name="validator">The custom validator object for this PpmWorkOrderSymptomEntity</param>
		public PpmWorkOrderSymptomEntity(System.String pwsId, IValidator validator):base("PpmWorkOrderSymptomEntity")
		{
			InitClassEmpty(validator, null);
			this.PwsId = pwsId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmWorkOrderSymptomEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast optimization mode the collections are not read here. They come back through
			// GetFromMemberEntityCollectionsQueue instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_defectReportWorkOrderSymptoms = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderSymptomEntity>)info.GetValue("_defectReportWorkOrderSymptoms", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderSymptomEntity>));
				_hotelDefectReportWorkOrderSymptoms = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderSymptomEntity>)info.GetValue("_hotelDefectReportWorkOrderSymptoms", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderSymptomEntity>));
				_ppmWorkOrderHistorySymptoms = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistorySymptomEntity>)info.GetValue("_ppmWorkOrderHistorySymptoms", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistorySymptomEntity>));
				
				
				// Rebuilds the field info after a non-fast deserialization. The collections must
				// be assigned before this call.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}





		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "DefectReportWorkOrderSymptoms":
					// The cast throws InvalidCastException if the entity does not match the named
					// property's type.
					this.DefectReportWorkOrderSymptoms.Add((DefectReportWorkOrderSymptomEntity)entity);
					break;
				case "HotelDefectReportWorkOrderSymptoms":
					this.HotelDefectReportWorkOrderSymptoms.Add((HotelDefectReportWorkOrderSymptomEntity)entity);
					break;
				case "PpmWorkOrderHistorySymptoms":
					this.PpmWorkOrderHistorySymptoms.Add((PpmWorkOrderHistorySymptomEntity)entity);
					break;
				default:
					// Unknown names go to the inheritance hook instead of being ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity); // support for inheritance
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for the field specified of a type EntityRelation (or of any subclass). </summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <remarks>If no relations are available for the field specified, an empty relationcollection is returned.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// For an unknown field name this returns an empty collection and never throws.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field specified. Used by GetRelationsForFieldOfType after a type check is performed. </summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>the requested RelationCollection.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built per call, so callers may modify the result.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "DefectReportWorkOrderSymptoms":
					toReturn.Add(Relations.DefectReportWorkOrderSymptomEntityUsingPwsId);
					break;
				case "HotelDefectReportWorkOrderSymptoms":
					toReturn.Add(Relations.HotelDefectReportWorkOrderSymptomEntityUsingPwsId);
					break;
				case "PpmWorkOrderHistorySymptoms":
					toReturn.Add(Relations.PpmWorkOrderHistorySymptomEntityUsingPwsId);
					break;
			}
			return toReturn;
		}






		/// <summary>Checks if the relation mapped by the property name specified is a one way / single sided relation. If the passed in name is null, it
		/// will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation at all which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity defines no one-way relations of its own, so the answer comes
					// from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets a related entity to this entity as an entity which called this entity, so using a back reference. (e.g. for 1:1 it sets a single entity as a related entity which is created by this entity as its container)</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity to set the related entity to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DefectReportWorkOrderSymptoms":
					this.DefectReportWorkOrderSymptoms.Add((DefectReportWorkOrderSymptomEntity)relatedEntity);
					break;
				case "HotelDefectReportWorkOrderSymptoms":
					this.HotelDefectReportWorkOrderSymptoms.Add((HotelDefectReportWorkOrderSymptomEntity)relatedEntity);
					break;
				case "PpmWorkOrderHistorySymptoms":
					this.PpmWorkOrderHistorySymptoms.Add((PpmWorkOrderHistorySymptomEntity)relatedEntity);
					break;
				default:
					// Unknown field names are silently ignored.
					break;	
			}
		}

		/// <summary>Unsets an entity which is set as a related entity to this entity.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field which holds the relation</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DefectReportWorkOrderSymptoms":
					base.PerformRelatedEntityRemoval(this.DefectReportWorkOrderSymptoms, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectReportWorkOrderSymptoms":
					base.PerformRelatedEntityRemoval(this.HotelDefectReportWorkOrderSymptoms, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmWorkOrderHistorySymptoms":
					base.PerformRelatedEntityRemoval(this.PpmWorkOrderHistorySymptoms, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity has a relation with, which are dependent on this entity, so which will be deleted when this entity is deleted</summary>
		/// <returns>A list with all dependent entities of this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// An empty list means deleting this entity does not cascade to any related entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity has a relation with, which are depending on this entity, so of which this entity is dependent upon.</summary>
		/// <returns>A list with all entities this entity is dependent on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>A list with all entity collections this entity has.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the properties here creates any collection that is still null, unlike the
			// field-based methods below.
			toReturn.Add(DefectReportWorkOrderSymptoms);
			toReturn.Add(HotelDefectReportWorkOrderSymptoms);
			toReturn.Add(PpmWorkOrderHistorySymptoms);
			return toReturn;
		}



		
		/// <summary>Creates the IRelationPredicateBucket object for the IPrefetchPathElement2 object for DefectReportWorkOrderSymptoms</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrderSymptoms()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// The filter matches child rows on this entity's PwsId. If PwsId is still null, such
			// as on an unsaved entity, the predicate compares against null.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectReportWorkOrderSymptomFields.PwsId, (IFieldPersistenceInfo)null, ComparisonOperator.Equal, this.PwsId));
			return bucketToReturn;
		}
		
		/// <summary>Creates the IRelationPredicateBucket object for the IPrefetchPathElement2 object for HotelDefectReportWorkOrderSymptoms</summary>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrderSymptoms()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectReportWorkOrderSymptomFields.PwsId, (IFieldPersistenceInfo)null, ComparisonOperator.Equal, this.PwsId));
			return bucketToReturn;
		}
		
		/// <summary>Creates the IRelationPredicateBucket object for the IPrefetchPathElement2 object for PpmWorkOrderHistorySymptoms</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderHistorySymptoms()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmWorkOrderHistorySymptomFields.PwsId, (IFieldPersistenceInfo)null, ComparisonOperator.Equal, this.PwsId));
			return bucketToReturn;
		}
	
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects for the entity this collection collects.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmWorkOrderSymptomEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue. Used by serialization.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Queue order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue exactly: base first, then defect, hotel defect,
			// and history. A mismatch would cast the wrong collection.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_defectReportWorkOrderSymptoms);
			collectionsQueue.Enqueue(_hotelDefectReportWorkOrderSymptoms);
			collectionsQueue.Enqueue(_ppmWorkOrderHistorySymptoms);
		}

		/// <summary>Gets the member collections from the collections queue. Used by deserialization.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts fail if the enqueue order in AddToMemberEntityCollectionsQueue changes.
			_defectReportWorkOrderSymptoms = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderSymptomEntity>)collectionsQueue.Dequeue();
			_hotelDefectReportWorkOrderSymptoms = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderSymptomEntity>)collectionsQueue.Dequeue();
			_ppmWorkOrderHistorySymptoms = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistorySymptomEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has the member collections populated, which will indicate a save is required for this entity</summary>
		/// <returns>true if the entity has populated member collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This checks only whether a collection has been created, not whether it holds items.
			// Simply reading a collection property makes it count as populated.
			toReturn |= (_defectReportWorkOrderSymptoms != null);
			toReturn |= (_hotelDefectReportWorkOrderSymptoms != null);
			toReturn |= (_ppmWorkOrderHistorySymptoms != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the members collections queue and fills with the entity collections. Used by serialize logic</summary>
		/// <param name="collectionsQueue">The collections queue to fill</param>
		/// <param name="requiredQueue">The queue to indicate if the collection is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue consumes one required flag in the same order. Collections not marked
			// required are enqueued as null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderSymptomEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectReportWorkOrderSymptomEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderSymptomEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderSymptomEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistorySymptomEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmWorkOrderHistorySymptomEntityFactory))) : null);
		}

		/// <summary>Serializes this entity into the SerializationInfo passed.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast mode the collections travel through the collections queue instead, so they
			// are not written here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Null, empty, or deleted-entity collections are written as null. Deserializing
				// then leaves the field null, and the property getter recreates it lazily.
				info.AddValue("_defectReportWorkOrderSymptoms", ((_defectReportWorkOrderSymptoms!=null) && (_defectReportWorkOrderSymptoms.Count>0) && !this.MarkedForDeletion)?_defectReportWorkOrderSymptoms:null);
				info.AddValue("_hotelDefectReportWorkOrderSymptoms", ((_hotelDefectReportWorkOrderSymptoms!=null) && (_hotelDefectReportWorkOrderSymptoms.Count>0) && !this.MarkedForDeletion)?_hotelDefectReportWorkOrderSymptoms:null);
				info.AddValue("_ppmWorkOrderHistorySymptoms", ((_ppmWorkOrderHistorySymptoms!=null) && (_ppmWorkOrderHistorySymptoms.Count>0) && !this.MarkedForDeletion)?_ppmWorkOrderHistorySymptoms:null);
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns an array list of relations for which this entity is the node entity of a graph path in the relation graph used for RelationPredicateBucket based prefetch logic</summary>
		/// <returns>Array list of IEntityRelation instances</returns>
		/// <remarks>Not for direct usage. Addionally, the # of public GetRelationInfo methods should match the list size (so nr elements in list == nr of GetRelationInfo methods)</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmWorkOrderSymptomRelations().GetAllRelations();
		}
		
		/// <summary>Gets all related data objects, stored in member variables of this entity, and returns these in a dictionary keyed by property name.</summary>
		/// <returns>Dictionary with per property name the related data collection</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("DefectReportWorkOrderSymptoms", _defectReportWorkOrderSymptoms);
			toReturn.Add("HotelDefectReportWorkOrderSymptoms", _hotelDefectReportWorkOrderSymptoms);
			toReturn.Add("PpmWorkOrderHistorySymptoms", _ppmWorkOrderHistorySymptoms);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes custom property hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// Field_CustomProperties
			var fieldHashtable0 = new Dictionary<string, string>();
			// Each field gets an empty table, so lookups by these field names find an entry
			// instead of throwing.
			_fieldsCustomProperties.Add("PwsDeleted", fieldHashtable0);
			var fieldHashtable1 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwsDescription", fieldHashtable1);
			var fieldHashtable2 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwsId", fieldHashtable2);
			var fieldHashtable3 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwsUpdatedBy", fieldHashtable3);
			var fieldHashtable4 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwsUpdatedOn", fieldHashtable4);
			var fieldHashtable5 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable5);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmWorkOrderSymptomEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields given by the caller are used as they are; otherwise a fresh set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}



		/// <summary>Gets a new RelationCollection instance with the relations the entity PpmWorkOrderSymptomEntity has to other entity types.<br/><br/></summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmWorkOrderSymptomRelations Relations
		{
			// A new relations object is created on each access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmWorkOrderSymptomRelations(); }
		}

		/// <summary>Dictionary with all custom properties of this type</summary>
		public static  Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

 		/// <summary>Returns prefetch path element which will prefetch the entities of type 'DefectReportWorkOrderSymptomEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrderSymptoms
		{
			// Index 0 is valid because GetRelationsForField always adds exactly one relation for
			// this name.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderSymptomEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectReportWorkOrderSymptomEntityFactory))), (IEntityRelation)GetRelationsForField("DefectReportWorkOrderSymptoms")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderSymptomEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderSymptomEntity, 0, null, null, null, null, "DefectReportWorkOrderSymptoms", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns prefetch path element which will prefetch the entities of type 'HotelDefectReportWorkOrderSymptomEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrderSymptoms
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderSymptomEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderSymptomEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectReportWorkOrderSymptoms")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderSymptomEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderSymptomEntity, 0, null, null, null, null, "HotelDefectReportWorkOrderSymptoms", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns prefetch path element which will prefetch the entities of type 'PpmWorkOrderHistorySymptomEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderHistorySymptoms
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistorySymptomEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmWorkOrderHistorySymptomEntityFactory))), (IEntityRelation)GetRelationsForField("PpmWorkOrderHistorySymptoms")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderSymptomEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistorySymptomEntity, 0, null, null, null, null, "PpmWorkOrderHistorySymptoms", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Used by LLBLGen Pro at runtime to initialize the active instance of this object with the value(s) defined in the table customproperty, for custom 
		/// property values defined with target 'entity instance'. If the entity uses inheritance, this property can be implemented to return the static _customProperties member.
		/// For more information: <seealso href="http://www.llblgen.com/documentation/2.6/LLBLGen%20Pro%20RTF/Using%20the%20generated%20code/gencode_customproperties.htm"/>.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PpmWorkOrderSymptomEntity.CustomProperties;}
		}

		/// <summary>Dictionary with the custom properties for the fields of this type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of this type. </summary>
		/// <remarks>Used by LLBLGen Pro at runtime to initialize the active instance of this object with the value(s) defined in the table customproperty, for custom 
		/// property values defined with target 'object field'. If the entity uses inheritance, this property can be implemented to return the 
		/// static _fieldsCustomProperties member. For more information: <seealso href="http://www.llblgen.com/documentation/2.6/LLBLGen%20Pro%20RTF/Using%20the%20generated%20code/gencode_customproperties.htm"/>.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PpmWorkOrderSymptomEntity.FieldsCustomProperties;}
		}

		/// <summary>Represents the field using the instance of the fields object, by returning the EntityField object for field 'PwsDeleted'.<br/><br/></summary>
		public virtual System.Boolean PwsDeleted
		{
			get { return (System.Boolean)GetValue((int)PpmWorkOrderSymptomFieldIndex.PwsDeleted, true); }
			set	{ SetValue((int)PpmWorkOrderSymptomFieldIndex.PwsDeleted, value);}
		}

		/// <summary>Represents the field using the instance of the fields object, by returning the EntityField object for field 'PwsDescription'.<br/><br/></summary>
		public virtual System.String PwsDescription
		{
			get { return (System.String)GetValue((int)PpmWorkOrderSymptomFieldIndex.PwsDescription, true); }
			set	{ SetValue((int)PpmWorkOrderSymptomFieldIndex.PwsDescription, value);}
		}

		/// <summary>Represents the field using the instance of the fields object, by returning the EntityField object for field 'PwsId'.<br/><br/></summary>
		public virtual System.String PwsId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderSymptomFieldIndex.PwsId, true); }
			set	{ SetValue((int)PpmWorkOrderSymptomFieldIndex.PwsId, value);}
		}

		/// <summary>Represents the field using the instance of the fields object, by returning the EntityField object for field 'PwsUpdatedBy'.<br/><br/></summary>
		public virtual System.String PwsUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmWorkOrderSymptomFieldIndex.PwsUpdatedBy, true); }
			set	{ SetValue((int)PpmWorkOrderSymptomFieldIndex.PwsUpdatedBy, value);}
		}

		/// <summary>Represents the field using the instance of the fields object, by returning the EntityField object for field 'PwsUpdatedOn'.<br/><br/></summary>
		public virtual System.DateTime PwsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmWorkOrderSymptomFieldIndex.PwsUpdatedOn, true); }
			set	{ SetValue((int)PpmWorkOrderSymptomFieldIndex.PwsUpdatedOn, value);}
		}

		/// <summary>Represents the field using the instance of the fields object, by returning the EntityField object for field 'Rowguid'.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmWorkOrderSymptomFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmWorkOrderSymptomFieldIndex.Rowguid, value);}
		}

		/// <summary>Represents the collection of related entities of type 'DefectReportWorkOrderSymptom'. This property is a collection of type 'EntityCollection&lt;DefectReportWorkOrderSymptom&gt;'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(DefectReportWorkOrderSymptomEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderSymptomEntity> DefectReportWorkOrderSymptoms
		{
			// Created on first access and kept in the backing field, so every later access returns
			// the same collection.
			get	{ return GetOrCreateEntityCollection<DefectReportWorkOrderSymptomEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectReportWorkOrderSymptomEntityFactory>("PpmWorkOrderSymptom", true, false, ref _defectReportWorkOrderSymptoms); }
		}
		/// <summary>Represents the collection of related entities of type 'HotelDefectReportWorkOrderSymptom'. This property is a collection of type 'EntityCollection&lt;HotelDefectReportWorkOrderSymptom&gt;'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(HotelDefectReportWorkOrderSymptomEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderSymptomEntity> HotelDefectReportWorkOrderSymptoms
		{
			get	{ return GetOrCreateEntityCollection<HotelDefectReportWorkOrderSymptomEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderSymptomEntityFactory>("PpmWorkOrderSymptom", true, false, ref _hotelDefectReportWorkOrderSymptoms); }
		}
		/// <summary>Represents the collection of related entities of type 'PpmWorkOrderHistorySymptom'. This property is a collection of type 'EntityCollection&lt;PpmWorkOrderHistorySymptom&gt;'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(PpmWorkOrderHistorySymptomEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistorySymptomEntity> PpmWorkOrderHistorySymptoms
		{
			get	{ return GetOrCreateEntityCollection<PpmWorkOrderHistorySymptomEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmWorkOrderHistorySymptomEntityFactory>("PpmWorkOrderSymptom", true, false, ref _ppmWorkOrderHistorySymptoms); }
		}


		/// <summary>Gets the inheritance hierarchy type this entity belongs to. </summary>
		/// <remarks> If IsSubType is true, SuperTypeName will return the name of the subtype, otherwise null.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Returns true if this entity is a subtype, i.e. it represents an entity which is in a hierarchy and is not the root type. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity, as a number. This implementation returns a predefined value per entity type in this back-end framework.</summary>
		/// <remarks> Using this enum value you can cast the IEntity2 reference to the specific entity instance by casting to the entity class for the enum value.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderSymptomEntity; }
		}


		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		#region Included code

		#region Validation

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The ValidationChanged event fires only on an actual change of value, so repeated
				// validations with the same outcome raise nothing.
				if (_isValid == value)
				{
					return;
				}

				_isValid = value;

				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		private bool _isValid;

		/// <summary>
		/// Rules are keyed by field name, and each one returns an error text or null/empty when it
		/// passes. With no rules registered, validity rests on existing field errors alone.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Validates this entity.
		/// </summary>
		/// <returns>if the entity is valid or not</returns>
		public bool ValidateThis()
		{
			// Rules only add errors. A rule returning null or empty does not clear an error set
			// earlier, so validity depends on every error already held in
			// DataErrorInfoErrorsPerField, not only on this run.
			foreach (var validationRule in this._validationRules)
			{
				string result = validationRule.Value();
				if (string.IsNullOrEmpty(result))
				{
					continue;
				}

				SetEntityFieldError(validationRule.Key, result, false);
				this.OnPropertyChanged(validationRule.Key);
			}

			// The entity counts as valid when the error dictionary is null or empty. Errors set
			// through SetRelatedEntityFieldError also make it invalid here.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>
		/// Sets the auto audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save. GetCurrentUser is called again for each
			// matching field, so the user could differ between fields if the service changes
			// mid-loop.
			var curUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix. Any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is overwritten, so a new field with one of those endings is
			// stamped too. For this entity that means PwsUpdatedBy and PwsUpdatedOn.
			foreach (var field in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new. Updated fields are
				// stamped on every save, so an insert gets both sets and an update only refreshes
				// the Updated ones.
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the field keeps whatever value it
						// already held instead of being cleared.
						if (curUser.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = curUser.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Each matching field reads
						// the clock separately, so CreatedOn and UpdatedOn can differ by a few
						// ticks on the same save.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (curUser.GetCurrentUser().UserId != null)
					{
		 				this.Fields[field].CurrentValue = curUser.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass auto auditing].
		/// </summary>
		/// <value>
		/// <c>true</c> if [by pass auto auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called before an entity is saved to the DB, use it to intercept standard save behavior that has to occur before an entity is saved to the DB great place to set audit fields too.
		/// </summary>
		/// <remarks>
		///	Default behaviour:
		///		1. Primary Keys
		///			a. if primary key is string
		///			b. if the primary key is null 
		///			c. if there is only one primary key
		///			d. if the entity uses the standard identifier
		///			e. use the service locator to get the new primary key and set that result too
		///		2. Always validate this entity before saving and throw exception to the calling method where the
		///			save is being called from. 
		/// </remarks>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it sets is in place before auditing and
			// validation.
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the audit fields keep the values the caller gave them,
			// and validation and key generation still run.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields(); 
			}

			// Validation runs after the audit fields are stamped, so rules see the final UpdatedBy
			// and UpdatedOn values. Any failing rule aborts the save by throwing, and the
			// exception carries every per-field error, one per line.
			if (!ValidateThis())
			{
				var allErrors = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						allErrors.Append(Environment.NewLine);
						allErrors.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + allErrors.ToString(), this);
			}

			

			// A key is generated only for a new entity with exactly one string key field that is
			// still null. An empty string is not null, so it is kept as given, and composite or
			// non-string keys are never touched.
			if (this.IsNew && this.PrimaryKeyFields.Count == 1)
			{
				if (this.PrimaryKeyFields[0].DataType == typeof (String))
				{
					if (this.PrimaryKeyFields[0].CurrentValue == null) 
					{
						var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier.
						// When it does not, the key stays null and the save goes on without a
						// generated key.
						if (pkGenerator.IsEvraToStandardIdentifier(this))
						{
							var generatedKey = pkGenerator.GeneratePrimaryKey(this);
	                        this.PrimaryKeyFields[0].CurrentValue = generatedKey;
						}
					}
				}
			}
		}
        
		
		/// <summary> Sets the entity field error. </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			 // Sets an error without running the rules. The entity stays invalid until the error
			 // dictionary is cleared and ValidateThis runs again.
			 SetEntityFieldError(fieldname, result, false);
			 this.OnPropertyChanged(fieldname);
		}

		#endregion

		#endregion

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name DefectReportWorkOrderSymptoms</summary>
			public static readonly string DefectReportWorkOrderSymptoms = "DefectReportWorkOrderSymptoms";
			/// <summary>Member name HotelDefectReportWorkOrderSymptoms</summary>
			public static readonly string HotelDefectReportWorkOrderSymptoms = "HotelDefectReportWorkOrderSymptoms";
			/// <summary>Member name PpmWorkOrderHistorySymptoms</summary>
			public static readonly string PpmWorkOrderHistorySymptoms = "PpmWorkOrderHistorySymptoms";
		}

	}
}
