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
	/// Entity class which represents the entity 'RenteviaChangeOverHour'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class RenteviaChangeOverHourEntity : CommonEntityBase
	{
		#region Class Member Declarations
        private RenteviaDetailEntity _renteviaDetail;
        private RenteviaEquipmentDetailEntity _renteviaEquipmentDetail;

		private static	Dictionary<string, string> _customProperties;
		private static	Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion
		
		#region Statics
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static RenteviaChangeOverHourEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		#region Validation
		/// <summary>
		/// Keys are field names and are used as the error key. A delegate returns an error message,
		/// or null or empty when the rule passes. No rules are added in this class, so the
		/// dictionary starts empty.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		/// <summary> CTor</summary>
		public RenteviaChangeOverHourEntity():base("RenteviaChangeOverHourEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RenteviaChangeOverHourEntity(IEntityFields2 fields):base("RenteviaChangeOverHourEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RenteviaChangeOverHourEntity</param>
		public RenteviaChangeOverHourEntity(IValidator validator):base("RenteviaChangeOverHourEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="ecoId">PK value for RenteviaChangeOverHour which data should be fetched into this RenteviaChangeOverHour object</param>
		public RenteviaChangeOverHourEntity(System.String ecoId):base("RenteviaChangeOverHourEntity")
		{
			InitClassEmpty(null, null);
			// EcoId is set after InitClassEmpty, so it lands in the freshly created fields. The
			// entity is still new until it is fetched.
			EcoId = ecoId;
		}

		/// <summary> CTor</summary>
		/// <param name="ecoId">PK value for RenteviaChangeOverHour which data should be fetched into this RenteviaChangeOverHour object</param>
		/// <param name="validator">The custom validator object for this RenteviaChangeOverHourEntity</param>
		public RenteviaChangeOverHourEntity(System.String ecoId, IValidator validator):base("RenteviaChangeOverHourEntity")
		{
			InitClassEmpty(validator, null);
			EcoId = ecoId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RenteviaChangeOverHourEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The readonly initializer does not run for this deserialization path, so the rule
            // dictionary is recreated here. Without it ValidateThis would throw on a deserialized
            // instance.
            _validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities were never written by GetObjectData, so nothing is
			// read back. The early return also skips FixupDeserialization below.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			_renteviaDetail = (RenteviaDetailEntity)info.GetValue("_renteviaDetail", typeof(RenteviaDetailEntity));
			if(_renteviaDetail!=null)
			{
				// Event handlers are not serialized, so the AfterSave subscription to each related
				// entity has to be restored by hand after reading it back.
				_renteviaDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_renteviaEquipmentDetail = (RenteviaEquipmentDetailEntity)info.GetValue("_renteviaEquipmentDetail", typeof(RenteviaEquipmentDetailEntity));
			if(_renteviaEquipmentDetail!=null)
			{
				_renteviaEquipmentDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
				
		/// <summary>Performs the desync setup when a FK field of this entity is changed which EntityReference is mapped with a relation.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{			
			// Changing EdlId or EedId detaches the matching navigator, so it cannot keep pointing
			// at an entity whose key no longer matches the foreign key. The true, false pair
			// signals the related side and leaves the FK field just set untouched.
			switch((RenteviaChangeOverHourFieldIndex)fieldIndex)
			{
				case RenteviaChangeOverHourFieldIndex.EdlId:
					DesetupSyncRenteviaDetail(true, false);
					break;
				case RenteviaChangeOverHourFieldIndex.EedId:
					DesetupSyncRenteviaEquipmentDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>will set the 'RelatedEntity' property for property propertyName to the specified value for property propertyName</summary>
		/// <param name="propertyName">Name of property for which to set the related entity. Mandatory</param>
		/// <param name="entity">entity to set as the related entity of property propertyName</param>
		/// <remarks>Don't use this method directly. Added to be able to call this method using a string constant for the propertyname. </remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "RenteviaDetail":
					RenteviaDetail = (RenteviaDetailEntity)entity;
					break;
				case "RenteviaEquipmentDetail":
					RenteviaEquipmentDetail = (RenteviaEquipmentDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity); //May be overridden in a derived class
					break;
            }
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the RelationCollection for the relations of this entity with a certain entitytype. If the passed in type is not related
		/// to this entity, an empty RelationCollection is returned.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relation objects of this entity of the type passed</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "RenteviaDetail":
					toReturn.Add(Relations.RenteviaDetailEntityUsingEdlId);
					break;
				case "RenteviaEquipmentDetail":
					toReturn.Add(Relations.RenteviaEquipmentDetailEntityUsingEedId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation mapped by the passed navigator property name and related entity is a one way relation, which means the
		/// PK side is not mapped to an EntityRelation, but to an IFieldPersistenceInfo object.</summary>
		/// <param name="propertyName">Name of property for which the check's requested. Mandatory</param>
		/// <returns>true if relation is oneway, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// No one-way relations exist here, so a null name defers entirely to the base
				// result.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Determines whether the related entity navigator property which corresponds with the fieldName parameter, has to be updated with the entity object specified
		/// with the relatedEntity parameter, which represents an updated FK field value.</summary>
		/// <param name="relatedEntity">Entity which has been updated in a sync call for one of these entities, or null, which will standard set
		/// the related entity to null.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "RenteviaDetail":
					SetupSyncRenteviaDetail(relatedEntity);
					break;
				case "RenteviaEquipmentDetail":
					SetupSyncRenteviaEquipmentDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines whether the related entity navigator property which corresponds to the passed fieldName has to be updated with the entity object specified
		/// with the relatedEntity parameter, which represents an updated FK field value.</summary>
		/// <param name="relatedEntity">Entity which has been updated in a sync call for one of these entities, or null, in which case the 
		/// related entity field has to be updated to NULL.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true, the related entity specified with relatedEntity will be signaled that this entity is added to its IEntityCollection, false otherwise.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "RenteviaDetail":
					// Here the FK field is reset (resetFKFields true) and the related side is not
					// signalled, because the related side itself started the unset.
					DesetupSyncRenteviaDetail(false, true);
					break;
				case "RenteviaEquipmentDetail":
					DesetupSyncRenteviaEquipmentDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by this entity which depend on this entity, and which have to be persisted before the save
		/// of this entity, because the FK field(s) on this entity will point to those entities</summary>
		/// <returns>List with entities which have to be stored before the save of this entity is performed.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities referenced by this entity which are depending on this entity, and which have to be persisted after the save
		/// of this entity, because the FK fields on those entities will point to this entity</summary>
		/// <returns>List with entities which have to be stored after the save of this entity is performed</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both referenced entities are returned here, even though this entity holds the
			// foreign keys to them. That decides the order in which the adapter saves them
			// relative to this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_renteviaDetail!=null)
			{
				toReturn.Add(_renteviaDetail);
			}
			if(_renteviaEquipmentDetail!=null)
			{
				toReturn.Add(_renteviaEquipmentDetail);
			}
			return toReturn;
		}
		
		/// <summary> Gets the collection of other EntityCollection object (therefor not related entities) which are external collections but have to be checked during Save of this entity.</summary>
		/// <returns>List with IEntityCollection2 objects to store after calling the save routine in SaveDependentItems</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is dropped when this entity is marked for deletion, so a
				// deleted record does not carry its references through serialization.
				info.AddValue("_renteviaDetail", (!this.MarkedForDeletion?_renteviaDetail:null));
				info.AddValue("_renteviaEquipmentDetail", (!this.MarkedForDeletion?_renteviaEquipmentDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, as long as they are filled. Used by DataAccessAdapter.RefetchEntity overloads which accept a bool property, indicating recursive fetch. Only relations with entities are returned.</summary>
		/// <returns>All related data objects through their relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RenteviaChangeOverHourRelations().GetAllRelations();
		}

		#region Custom Entity code


		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The null value is compared with Equal. If EdlId is unset, whether the filter matches
			// anything depends on how the library renders a null comparison.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RenteviaDetailFields.EdlId, null, ComparisonOperator.Equal, this.EdlId));
			return toReturn;
		}		


		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaEquipmentDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RenteviaEquipmentDetailFields.EedId, null, ComparisonOperator.Equal, this.EedId));
			return toReturn;
		}		

		/// <summary>Creates the EntityFactory instance used to create new EntityFields Objects (entity.Fields). This method is only used by the entity itself using
		/// its custom constructors, deserialization and other internal methods. This method will be merged with CreateEntityFactory when in a later release the 
		/// former CreateEntityFactory() method will be removed.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RenteviaChangeOverHourEntityFactory));
		}
		
		
	
		/// <summary>Adds the member entity collections associated with this entity to the collectionsQueue, so they can be saved in the same Unit of Work.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections associated with this entity from the collectionsQueue and assigns it to the corresponding member entity collections member. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has Populated member entity collections</summary>
		/// <returns>true if member entity collection is populated; otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Collects all relevant data of related entities. Used for prefetch path fetches.</summary>
		/// <returns>Dictionary with per type the data over which the formulas have to iterate</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are added even when the reference is null, so consumers must tolerate null
			// values.
			toReturn.Add("RenteviaDetail", _renteviaDetail);
			toReturn.Add("RenteviaEquipmentDetail", _renteviaEquipmentDetail);
			return toReturn;
		}
		#endregion
		#region Class Property Declarations

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

        /// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
        private static void SetupCustomPropertyHashtables()
        { 
			// Every mapped field gets an empty entry, so lookups by field name succeed. No custom
			// properties are actually defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcoChangeOverApplicable", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcoCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcoCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcoHours", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcoId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcoRemark", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcoUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcoUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdlId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EedId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }

		/// <summary>Removes the sync logic for member _renteviaDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the UnsetRelatedEntity Method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRenteviaDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _renteviaDetail, new PropertyChangedEventHandler( OnRenteviaDetailPropertyChanged ), "RenteviaDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaChangeOverHourRelations.RenteviaDetailEntityUsingEdlIdStatic, true, signalRelatedEntity, "RenteviaChangeOverHours", resetFKFields, new int[] { (int)RenteviaChangeOverHourFieldIndex.EdlId } );		
			_renteviaDetail = null;
		}

		/// <summary>setups the sync logic for member _renteviaDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRenteviaDetail(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. Otherwise the old link is removed, and
			// its FK reset, before the new one is attached and synced.
			if(_renteviaDetail!=relatedEntity)
			{		
				// Passing true, true signals the old related entity and clears EdlId. If the new
				// value is null, the FK therefore stays cleared.
				DesetupSyncRenteviaDetail(true, true);
				_renteviaDetail = (RenteviaDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _renteviaDetail, new PropertyChangedEventHandler( OnRenteviaDetailPropertyChanged ), "RenteviaDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaChangeOverHourRelations.RenteviaDetailEntityUsingEdlIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for signalling RenteviaChangeOverHourEntity that a related EntityReference has changed.</summary>
		private void OnRenteviaDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _renteviaEquipmentDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the UnsetRelatedEntity Method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRenteviaEquipmentDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _renteviaEquipmentDetail, new PropertyChangedEventHandler( OnRenteviaEquipmentDetailPropertyChanged ), "RenteviaEquipmentDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaChangeOverHourRelations.RenteviaEquipmentDetailEntityUsingEedIdStatic, true, signalRelatedEntity, "RenteviaChangeOverHours", resetFKFields, new int[] { (int)RenteviaChangeOverHourFieldIndex.EedId } );		
			_renteviaEquipmentDetail = null;
		}

		/// <summary>setups the sync logic for member _renteviaEquipmentDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRenteviaEquipmentDetail(IEntityCore relatedEntity)
		{
			if(_renteviaEquipmentDetail!=relatedEntity)
			{		
				// Passing true, true signals the old related entity and clears EedId, as with
				// RenteviaDetail.
				DesetupSyncRenteviaEquipmentDetail(true, true);
				_renteviaEquipmentDetail = (RenteviaEquipmentDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _renteviaEquipmentDetail, new PropertyChangedEventHandler( OnRenteviaEquipmentDetailPropertyChanged ), "RenteviaEquipmentDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaChangeOverHourRelations.RenteviaEquipmentDetailEntityUsingEedIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for signalling RenteviaChangeOverHourEntity that a related EntityReference has changed.</summary>
		private void OnRenteviaEquipmentDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RenteviaChangeOverHourEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Supplied fields are used as given. Otherwise a fresh field set is created before the
			// validator and class members are initialised.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
		

		/// <summary>Gets the relations factory which creates the RelationCollections for the graph of related entities for this entity</summary>
		public static RenteviaChangeOverHourRelations Relations
		{
			// A new relations object is built on every access. Cache it locally if it is used in a
			// loop.
			get	{ return new RenteviaChangeOverHourRelations(); }
		}
		
		/// <summary>Gets the custom properties hashatable per field for this entity type. This dictionary is keyed with the fieldname and value is the Hashtable containing 'key-value'
		/// pairs of the custom properties for that field</summary>
		public static new Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RenteviaDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRenteviaDetail
		{
			get
			{
				// Element [0] assumes GetRelationsForField returns the RenteviaDetail relation.
				// Renaming the case label there breaks this with an index error.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RenteviaDetailEntityFactory))), (IEntityRelation)GetRelationsForField("RenteviaDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaChangeOverHourEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity, 0, null, null, null, null, "RenteviaDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RenteviaEquipmentDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRenteviaEquipmentDetail
		{
			get
			{
				// This also depends on the "RenteviaEquipmentDetail" case in GetRelationsForField, as
				// above.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RenteviaEquipmentDetailEntityFactory))), (IEntityRelation)GetRelationsForField("RenteviaEquipmentDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaChangeOverHourEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaEquipmentDetailEntity, 0, null, null, null, null, "RenteviaEquipmentDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets the custom properties hashatable of this entity instance. This dictionary is keyed with the fieldname and value is the Hashtable containing 'key-value'
		/// pairs of the custom properties for that field</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary>Gets the custom properties hashtable containing the field custom properties per field of this instance of field name / custom property hashtable pairs.</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties hashtable containing the field custom properties per field of this instance of field name / custom property hashtable pairs.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType  { get { return FieldsCustomProperties; } }

		/// <summary>Gets / sets the value of the field EcoChangeOverApplicable. </summary>
		/// <remarks>Mapped on  table field: "RenteviaChangeOverHour"."EcoChangeOverApplicable".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is virtual, is read only): true, false, false.</remarks>
        public virtual System.Nullable<System.Boolean> EcoChangeOverApplicable
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)RenteviaChangeOverHourFieldIndex.EcoChangeOverApplicable, false); }	
			set	{ SetValue((int)RenteviaChangeOverHourFieldIndex.EcoChangeOverApplicable, value);	}
		}

		/// <summary>Gets / sets the value of the field EcoCreatedBy. </summary>
		/// <remarks>Mapped on  table field: "RenteviaChangeOverHour"."EcoCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is virtual, is read only): true, false, false.</remarks>
        public virtual System.String EcoCreatedBy
		{
			get { return (System.String)GetValue((int)RenteviaChangeOverHourFieldIndex.EcoCreatedBy, true); }	
			set	{ SetValue((int)RenteviaChangeOverHourFieldIndex.EcoCreatedBy, value);	}
		}

		/// <summary>Gets / sets the value of the field EcoCreatedOn. </summary>
		/// <remarks>Mapped on  table field: "RenteviaChangeOverHour"."EcoCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is virtual, is read only): true, false, false.</remarks>
        public virtual System.Nullable<System.DateTime> EcoCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)RenteviaChangeOverHourFieldIndex.EcoCreatedOn, false); }	
			set	{ SetValue((int)RenteviaChangeOverHourFieldIndex.EcoCreatedOn, value);	}
		}

		/// <summary>Gets / sets the value of the field EcoHours. </summary>
		/// <remarks>Mapped on  table field: "RenteviaChangeOverHour"."EcoHours".<br/>Table field type characteristics (type, precision, scale, length): Numeric, 6, 2, 0.<br/>Table field behavior characteristics (is nullable, is virtual, is read only): true, false, false.</remarks>
        public virtual System.Nullable<System.Decimal> EcoHours
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)RenteviaChangeOverHourFieldIndex.EcoHours, false); }	
			set	{ SetValue((int)RenteviaChangeOverHourFieldIndex.EcoHours, value);	}
		}

		/// <summary>Gets / sets the value of the field EcoId. </summary>
		/// <remarks>Mapped on  table field: "RenteviaChangeOverHour"."EcoId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is virtual, is read only): false, false, false.</remarks>
        public virtual System.String EcoId
		{
			get { return (System.String)GetValue((int)RenteviaChangeOverHourFieldIndex.EcoId, true); }	
			set	{ SetValue((int)RenteviaChangeOverHourFieldIndex.EcoId, value);	}
		}

		/// <summary>Gets / sets the value of the field EcoRemark. </summary>
		/// <remarks>Mapped on  table field: "RenteviaChangeOverHour"."EcoRemark".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is virtual, is read only): true, false, false.</remarks>
        public virtual System.String EcoRemark
		{
			get { return (System.String)GetValue((int)RenteviaChangeOverHourFieldIndex.EcoRemark, true); }	
			set	{ SetValue((int)RenteviaChangeOverHourFieldIndex.EcoRemark, value);	}
		}

		/// <summary>Gets / sets the value of the field EcoUpdatedBy. </summary>
		/// <remarks>Mapped on  table field: "RenteviaChangeOverHour"."EcoUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is virtual, is read only): true, false, false.</remarks>
        public virtual System.String EcoUpdatedBy
		{
			get { return (System.String)GetValue((int)RenteviaChangeOverHourFieldIndex.EcoUpdatedBy, true); }	
			set	{ SetValue((int)RenteviaChangeOverHourFieldIndex.EcoUpdatedBy, value);	}
		}

		/// <summary>Gets / sets the value of the field EcoUpdatedOn. </summary>
		/// <remarks>Mapped on  table field: "RenteviaChangeOverHour"."EcoUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is virtual, is read only): true, false, false.</remarks>
        public virtual System.Nullable<System.DateTime> EcoUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)RenteviaChangeOverHourFieldIndex.EcoUpdatedOn, false); }	
			set	{ SetValue((int)RenteviaChangeOverHourFieldIndex.EcoUpdatedOn, value);	}
		}

		/// <summary>Gets / sets the value of the field EdlId. </summary>
		/// <remarks>Mapped on  table field: "RenteviaChangeOverHour"."EdlId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is virtual, is read only): true, false, false.</remarks>
        public virtual System.String EdlId
		{
			get { return (System.String)GetValue((int)RenteviaChangeOverHourFieldIndex.EdlId, true); }	
			set	{ SetValue((int)RenteviaChangeOverHourFieldIndex.EdlId, value);	}
		}

		/// <summary>Gets / sets the value of the field EedId. </summary>
		/// <remarks>Mapped on  table field: "RenteviaChangeOverHour"."EedId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is virtual, is read only): true, false, false.</remarks>
        public virtual System.String EedId
		{
			get { return (System.String)GetValue((int)RenteviaChangeOverHourFieldIndex.EedId, true); }	
			set	{ SetValue((int)RenteviaChangeOverHourFieldIndex.EedId, value);	}
		}

		/// <summary>Gets / sets the value of the field Rowguid. </summary>
		/// <remarks>Mapped on  table field: "RenteviaChangeOverHour"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is virtual, is read only): false, false, false.</remarks>
        public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RenteviaChangeOverHourFieldIndex.Rowguid, true); }	
			set	{ SetValue((int)RenteviaChangeOverHourFieldIndex.Rowguid, value);	}
		}

		/// <summary> Gets the RenteviaDetailEntity object this RenteviaChangeOverHourEntity references using relation RenteviaChangeOverHourEntity.RenteviaDetailEntityUsingEdlId</summary>
		/// <remarks>When set, will set the related object with 'this' instance through Relationships.FieldsMappedIntoRelations.<br/>'this' entity: <see cref="RenteviaChangeOverHourEntity" />.</remarks>
		[Browsable(false)]
		public virtual RenteviaDetailEntity RenteviaDetail
		{
			get { return _renteviaDetail; }
			set
			{
				// During deserialization the sync is set up directly. This avoids the navigator
				// logic that would signal the related entity and mark fields changed on a graph
				// still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncRenteviaDetail(value);
				}
				else
				{
					// "RenteviaChangeOverHours" is the name of the collection on the related side. This
					// entity is added to or removed from that collection as well.
					SetSingleRelatedEntityNavigator(value, "RenteviaChangeOverHours", "RenteviaDetail", _renteviaDetail, true);
				}
			}
		}

		/// <summary> Gets the RenteviaEquipmentDetailEntity object this RenteviaChangeOverHourEntity references using relation RenteviaChangeOverHourEntity.RenteviaEquipmentDetailEntityUsingEedId</summary>
		/// <remarks>When set, will set the related object with 'this' instance through Relationships.FieldsMappedIntoRelations.<br/>'this' entity: <see cref="RenteviaChangeOverHourEntity" />.</remarks>
		[Browsable(false)]
		public virtual RenteviaEquipmentDetailEntity RenteviaEquipmentDetail
		{
			get { return _renteviaEquipmentDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRenteviaEquipmentDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RenteviaChangeOverHours", "RenteviaEquipmentDetail", _renteviaEquipmentDetail, true);
				}
			}
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets a value indicating whether this entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary> Gets the type of the entity, using the generated enum EvraTo.DataServices.ShipSure.DAL.EntityType. This property is only used for exception handling, debugging or logging.</summary>
		/// <remarks>This property is used by exceptions and the base class, not by generated code.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaChangeOverHourEntity; } 
		}
		#endregion

		#region Custom Entity code

		/// <summary>Called when initialization of the entity has been finished. Which means all construction has been already done.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// ValidationChanged fires only when the flag actually flips. Repeated validations with the
		/// same outcome raise nothing.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Every rule is run, even after one fails, so all field errors are recorded in a single
		/// pass. A rule passes when it returns null or an empty string.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					// The false argument is passed unchanged to SetEntityFieldError.
					// OnPropertyChanged then lets bound views re-read the error for that field.
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from all recorded field errors, not only from this pass's rules.
			// An error set earlier, for example through SetRelatedEntityFieldError, still fails
			// the check even when _validationRules is empty.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix rather than by index, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Created fields are written only
		/// while IsNew. Updated fields are written on every save, including the first, so a new
		/// record gets matching Created and Updated values.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save. The save throws
			// if no locator is configured or the interface is not registered.
			var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves any existing value in place instead of overwriting
						// it with null. EcoCreatedBy is NVarChar(50), so a longer id is not
						// trimmed here.
						var currentUser = currentUserService.GetCurrentUser().UserId;
						if (currentUser != null) Fields[field].CurrentValue = currentUser;
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC.
						Fields[field].CurrentValue = System.DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					var currentUser = currentUserService.GetCurrentUser().UserId;
					if (currentUser != null) Fields[field].CurrentValue = currentUser;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = System.DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips all four audit stamps, so the caller's values for
			// the Created and Updated fields are saved as they stand.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so rules see the final
			// CreatedBy/UpdatedBy values. It runs before key generation, so a rule that requires
			// EcoId fails on a new entity even though a key would have been assigned.
			if (!ValidateThis())
			{
				var message = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine + error.Value);
					}
				}
				// Throwing here aborts the save. Each recorded field error is appended on its own
				// line after the fixed prefix. With no errors recorded, only the prefix is sent.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message, this);
			}

			// A key is generated only for a new entity with a single string primary key that is
			// still null. A composite key, a non-string key, or a caller-supplied EcoId is left
			// untouched. The generator may also decline through IsEvraToStandardIdentifier, and
			// then the key stays null.
			if (this.IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof (string) && this.PrimaryKeyFields[0].CurrentValue == null)
			{
				var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
				if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
				{
					var value = primaryKeyGenerator.GeneratePrimaryKey(this);
					PrimaryKeyFields[0].CurrentValue = value;
				}
			}
		}

		/// <summary>
		/// This records an error under any field name, for example one found while validating a
		/// related entity. Because the error stays in DataErrorInfoErrorsPerField, the next
		/// ValidateThis and save fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		#endregion

		#region MemberNames
		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string RenteviaDetail = "RenteviaDetail";
			public static readonly string RenteviaEquipmentDetail = "RenteviaEquipmentDetail";
		}
		#endregion
	}
}
