using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'HotelDefectMappedRank'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class HotelDefectMappedRankEntity : CommonEntityBase
	{
		private CrewRankEntity _crewRank;
		private HotelDefectWorkOrderEntity _hotelDefectWorkOrder;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<String, Func<String>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		#region Statics
		static HotelDefectMappedRankEntity()
		{
			SetupCustomPropertyHashtables();			
		}
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="HotelDefectMappedRankEntity"/> class.
		/// </summary>
		public HotelDefectMappedRankEntity():base("HotelDefectMappedRankEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="HotelDefectMappedRankEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public HotelDefectMappedRankEntity(IEntityFields2 fields):base("HotelDefectMappedRankEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="HotelDefectMappedRankEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this HotelDefectMappedRankEntity</param>
		public HotelDefectMappedRankEntity(IValidator validator):base("HotelDefectMappedRankEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="HotelDefectMappedRankEntity"/> class.</summary>
		/// <param name="hmrId">PK value for HotelDefectMappedRank which data should be fetched into this HotelDefectMappedRank object</param>
		public HotelDefectMappedRankEntity(System.String hmrId):base("HotelDefectMappedRankEntity")
		{
			InitClassEmpty(null, null);
			this.HmrId = hmrId;
		}

		/// <summary> Initializes a new instance of the <see cref="HotelDefectMappedRankEntity"/> class.</summary>
		/// <param name="hmrId">PK value for HotelDefectMappedRank which data should be fetched into this HotelDefectMappedRank object</param>
		/// <param name="validator">The custom validator object for this HotelDefectMappedRankEntity</param>
		public HotelDefectMappedRankEntity(System.String hmrId, IValidator validator):base("HotelDefectMappedRankEntity")
		{
			InitClassEmpty(validator, null);
			this.HmrId = hmrId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected HotelDefectMappedRankEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This constructor does not run the field initializer's counterpart reliably for every
			// path, so the rules dictionary is created here explicitly to keep ValidateThis from
			// hitting null after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written by GetObjectData, so
			// nothing is read back here either; the two sides must test the same optimization
			// setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					// Event handlers are not serialized, so AfterSave is hooked up again on each
					// related entity that came back.
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_hotelDefectWorkOrder = (HotelDefectWorkOrderEntity)info.GetValue("_hotelDefectWorkOrder", typeof(HotelDefectWorkOrderEntity));
				if(_hotelDefectWorkOrder!=null)
				{
					_hotelDefectWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Will perform the desync setup for a FK field.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field by hand detaches the matching related entity, so the
			// navigator never points at a row the key no longer names.
			switch((HotelDefectMappedRankFieldIndex)fieldIndex)
			{
				case HotelDefectMappedRankFieldIndex.HdwId:
					DesetupSyncHotelDefectWorkOrder(true, false);
					break;
				case HotelDefectMappedRankFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "HotelDefectWorkOrder":
					this.HotelDefectWorkOrder = (HotelDefectWorkOrderEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
				
		/// <summary> Gets the relations collection for the referenced entity for use by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection for the specified field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return HotelDefectMappedRankEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for the referenced entity for use by prefetchpath logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection for the specified field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name yields an empty collection, not an error.
			switch(fieldName)
			{
				case "CrewRank":
					toReturn.Add(HotelDefectMappedRankEntity.Relations.CrewRankEntityUsingRnkId);
					break;

				case "HotelDefectWorkOrder":
					toReturn.Add(HotelDefectMappedRankEntity.Relations.HotelDefectWorkOrderEntityUsingHdwId);
					break;
				default: break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is a single sided relation (or if the entity has any single sided relation when null is passed), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfIncludedRelations = 0;
			switch(propertyName)
			{
				case null:
					// No relation of this entity is single sided, so the count stays 0 and only
					// the base answer decides.
					return (numberOfIncludedRelations>0)||base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
				
		/// <summary> Sets the relation for the field called fieldName to the related entity specified by relatedEntity. This can be a many-to-one or one-to-one relation.</summary>
		/// <param name="relatedEntity">The entity to set.</param>
		/// <param name="fieldName">The name of the field of which the relation is required to be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;

				case "HotelDefectWorkOrder":
					SetupSyncHotelDefectWorkOrder(relatedEntity);
					break;
				default: 
					break;
			}
		}
		
		/// <summary>Unsets the related entity for the field specified by the fieldname param. </summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Fieldname of the field to unset the relation for</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side as well</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;

				case "HotelDefectWorkOrder":
					DesetupSyncHotelDefectWorkOrder(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on, that is, entities it indirectly has a relation with and which have to be
		/// saved before this entity (because it's fields could depend on fields in those entities)</summary>
		/// <returns>List of entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has dependencies into, that is, entities which have a relation with this entity
		/// and which indirectly depend on this entity (because some of its fields could depend on fields in this entity)</summary>
		/// <returns>List of entities this entity indirectly has dependencies into</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both parents are returned as entities this one depends on, so the recursive save
			// writes them first and their keys exist when the FK fields are written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_hotelDefectWorkOrder!=null)
			{
				toReturn.Add(_hotelDefectWorkOrder);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities which have to be saved after this entity because of cascading deletes which are defined</summary>
		/// <returns>List of entities which have to be saved after this entity.</returns>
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
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not serialized while this one is marked for deletion, so the
				// graph sent across does not drag the related rows with it.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_hotelDefectWorkOrder", (!this.MarkedForDeletion?_hotelDefectWorkOrder:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets an alphabetically ordered list of all relations the HotelDefectMappedRankEntity object has, including complex ones.</summary>
		/// <returns>An alphabetically ordered list of all relations the entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new HotelDefectMappedRankRelations().GetAllRelations();
		}

		/// <summary>Gets the bucket with filter information for filtering related entity CrewRank</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters CrewRank by this entity's RnkId; when RnkId is null the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}
		/// <summary>Gets the bucket with filter information for filtering related entity HotelDefectWorkOrder</summary>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.HdwId, null, ComparisonOperator.Equal, this.HdwId));
			return bucket;
		}


		/// <summary>Creates a new EntityFactory instance which can be used by entity collections or elsewhere.</summary>
		/// <returns>A newly created EntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectMappedRankEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue( Queue<IEntityCollection2> collectionsQueue )
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collection queue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue( Queue<IEntityCollection2> collectionsQueue )
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue( Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
						
		/// <summary> Gets a dictionary with related data, with as key the name of the member in which the related data is stored and as value
		/// a referenced list of related Entities.</summary>
		/// <returns>Dictionary with name of member pointing to List with related data. Name can't be empty.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("HotelDefectWorkOrder", _hotelDefectWorkOrder);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor; every field gets an empty per-field
			// dictionary, so lookups by any of these field names find an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrManHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		/// <summary> Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's OnEntityRelationUsageSpecified</param>
		/// <param name="resetFKFields">if true it performs a rollback for the FK fields. Used when a new related entity is set and the old is to be abandoned</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticHotelDefectMappedRankRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "HotelDefectMappedRanks", resetFKFields, new int[] { (int)HotelDefectMappedRankFieldIndex.RnkId } );		
			_crewRank = null;
		}

		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing; otherwise the old link would be torn
			// down and its FK field reset.
			if(_crewRank== relatedEntity)
			{
				return;
			}
			// The old entity is detached with FK reset before the new one is attached, so RnkId
			// always follows the entity now assigned.
			DesetupSyncCrewRank(true, true);
			_crewRank = (CrewRankEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticHotelDefectMappedRankRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events of related entity CrewRank. This handler will set FK fields when signaled.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _hotelDefectWorkOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's OnEntityRelationUsageSpecified</param>
		/// <param name="resetFKFields">if true it performs a rollback for the FK fields. Used when a new related entity is set and the old is to be abandoned</param>
		private void DesetupSyncHotelDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _hotelDefectWorkOrder, new PropertyChangedEventHandler( OnHotelDefectWorkOrderPropertyChanged ), "HotelDefectWorkOrder", StaticHotelDefectMappedRankRelations.HotelDefectWorkOrderEntityUsingHdwIdStatic, true, signalRelatedEntity, "HotelDefectMappedRanks", resetFKFields, new int[] { (int)HotelDefectMappedRankFieldIndex.HdwId } );		
			_hotelDefectWorkOrder = null;
		}

		/// <summary>setups the sync logic for member _hotelDefectWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectWorkOrder(IEntityCore relatedEntity)
		{
			// Same instance again is a no-op, as for CrewRank.
			if(_hotelDefectWorkOrder== relatedEntity)
			{
				return;
			}
			// Detach the previous work order and reset HdwId before linking the new one.
			DesetupSyncHotelDefectWorkOrder(true, true);
			_hotelDefectWorkOrder = (HotelDefectWorkOrderEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _hotelDefectWorkOrder, new PropertyChangedEventHandler( OnHotelDefectWorkOrderPropertyChanged ), "HotelDefectWorkOrder", StaticHotelDefectMappedRankRelations.HotelDefectWorkOrderEntityUsingHdwIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events of related entity HotelDefectWorkOrder. This handler will set FK fields when signaled.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnHotelDefectWorkOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes this Entity instance with the Empty values.</summary>
		/// <param name="validator">The validator object for this HotelDefectMappedRankEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given; only when none are passed is a fresh field set
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>Creates a new RelationCollection which is preset to fetch the related entities. Should be used as argument for fetching related entities.</summary>
		public static HotelDefectMappedRankRelations Relations { get { return new HotelDefectMappedRankRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// "CrewRank"; a renamed case there would make this throw.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EntityType.HotelDefectMappedRankEntity, (int)EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectWorkOrder' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrder
		{
			// Relies on GetRelationsForField returning one relation for "HotelDefectWorkOrder".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory))),	(IEntityRelation)GetRelationsForField("HotelDefectWorkOrder")[0], (int)EntityType.HotelDefectMappedRankEntity, (int)EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrder", RelationType.ManyToOne); }
		}

		/// <summary>
		/// General method for getting the customproperties
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return HotelDefectMappedRankEntity.CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>
		/// General method for getting the fieldsCustomProperties
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return HotelDefectMappedRankEntity.FieldsCustomProperties; }
		}

		/// <summary> The HdwId property of the Entity HotelDefectMappedRank</summary>
		public virtual System.String HdwId
		{
			get { return (System.String)GetValue((int)HotelDefectMappedRankFieldIndex.HdwId, true); }
			set	{ SetValue((int)HotelDefectMappedRankFieldIndex.HdwId, value); }
		}

		/// <summary> The HmrCreatedBy property of the Entity HotelDefectMappedRank</summary>
		public virtual System.String HmrCreatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectMappedRankFieldIndex.HmrCreatedBy, true); }
			set	{ SetValue((int)HotelDefectMappedRankFieldIndex.HmrCreatedBy, value); }
		}

		/// <summary> The HmrCreatedOn property of the Entity HotelDefectMappedRank</summary>
		public virtual System.DateTime HmrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectMappedRankFieldIndex.HmrCreatedOn, true); }
			set	{ SetValue((int)HotelDefectMappedRankFieldIndex.HmrCreatedOn, value); }
		}

		/// <summary> The HmrDeleted property of the Entity HotelDefectMappedRank</summary>
		public virtual System.Boolean HmrDeleted
		{
			get { return (System.Boolean)GetValue((int)HotelDefectMappedRankFieldIndex.HmrDeleted, true); }
			set	{ SetValue((int)HotelDefectMappedRankFieldIndex.HmrDeleted, value); }
		}

		/// <summary> The HmrId property of the Entity HotelDefectMappedRank</summary>
		public virtual System.String HmrId
		{
			get { return (System.String)GetValue((int)HotelDefectMappedRankFieldIndex.HmrId, true); }
			set	{ SetValue((int)HotelDefectMappedRankFieldIndex.HmrId, value); }
		}

		/// <summary> The HmrManHours property of the Entity HotelDefectMappedRank</summary>
		public virtual Nullable<System.Decimal> HmrManHours
		{
			// HmrManHours is the only nullable field and is read without the default-value
			// fallback used by the other getters, so a missing value comes back as null rather
			// than a default.
			get { return (Nullable<System.Decimal>)GetValue((int)HotelDefectMappedRankFieldIndex.HmrManHours, false); }
			set	{ SetValue((int)HotelDefectMappedRankFieldIndex.HmrManHours, value); }
		}

		/// <summary> The HmrUpdatedBy property of the Entity HotelDefectMappedRank</summary>
		public virtual System.String HmrUpdatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectMappedRankFieldIndex.HmrUpdatedBy, true); }
			set	{ SetValue((int)HotelDefectMappedRankFieldIndex.HmrUpdatedBy, value); }
		}

		/// <summary> The HmrUpdatedOn property of the Entity HotelDefectMappedRank</summary>
		public virtual System.DateTime HmrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectMappedRankFieldIndex.HmrUpdatedOn, true); }
			set	{ SetValue((int)HotelDefectMappedRankFieldIndex.HmrUpdatedOn, value); }
		}

		/// <summary> The RnkId property of the Entity HotelDefectMappedRank</summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)HotelDefectMappedRankFieldIndex.RnkId, true); }
			set	{ SetValue((int)HotelDefectMappedRankFieldIndex.RnkId, value); }
		}

		/// <summary> The Rowguid property of the Entity HotelDefectMappedRank</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)HotelDefectMappedRankFieldIndex.Rowguid, true); }
			set	{ SetValue((int)HotelDefectMappedRankFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fresh instance. The new instance will be merged into the entity
		/// directly</summary>
		/// <remarks>Setting this property will set sync logic on the entity 'HotelDefectMappedRanks' which represents the "CrewRank" relation of type n:1 (FK_HotelDefectMappedRank_CrewRank)</remarks>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				// During deserialization the sync is set up directly, bypassing the navigator
				// logic that would also signal the other side of the relation.
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the
					// HotelDefectMappedRanks collection on the CrewRank side.
					SetSingleRelatedEntityNavigator(value, "HotelDefectMappedRanks", "CrewRank", _crewRank, true);
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'HotelDefectWorkOrderEntity' which has to be set using a fresh instance. The new instance will be merged into the entity
		/// directly</summary>
		/// <remarks>Setting this property will set sync logic on the entity 'HotelDefectMappedRanks' which represents the "HotelDefectWorkOrder" relation of type n:1 (FK_HotelDefectMappedRank_HotelDefectWorkOrder)</remarks>
		[Browsable(false)]
		public virtual HotelDefectWorkOrderEntity HotelDefectWorkOrder
		{
			get { return _hotelDefectWorkOrder; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncHotelDefectWorkOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectMappedRanks", "HotelDefectWorkOrder", _hotelDefectWorkOrder, true);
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
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.HotelDefectMappedRankEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity Events
		public event System.EventHandler ValidationChanged;
		#endregion

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only on a real change of the flag, so setting the
				// same value twice notifies once.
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

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// The rules only ever add field errors here; no error is cleared, so errors from an
			// earlier run or from SetRelatedEntityFieldError still count. As shown the rule
			// dictionary is empty, which means validity depends only on errors already recorded.
			foreach (KeyValuePair<string, Func<String>> setupValidationRule in _validationRules)
			{
				var validationError = setupValidationRule.Value();
				if (!string.IsNullOrEmpty(validationError))
				{
					this.SetEntityFieldError(setupValidationRule.Key, validationError, false);
					OnPropertyChanged(setupValidationRule.Key);
				}
			}
			// Valid means no field errors are recorded at all, whether they came from these rules
			// or from anywhere else.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Handles the auditing fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a
			// registration must exist wherever an entity is saved or this call fails.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			var fieldNames = Fields.GetFieldNames();
			foreach (string fieldName in fieldNames)
			{
				// Created fields are written only while the entity is new, so an update never
				// changes who created the row or when.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user id is null the By fields keep their previous value
						// instead of being cleared. The On fields are always stamped.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC; any comparison with these
						// columns has to use the same clock.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Matching is by name suffix, so every field ending in UpdatedBy or UpdatedOn is
				// stamped on every save, new or not. A field renamed without that suffix silently
				// drops out of auditing.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether by pass automatic auditing.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [enable automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// ByPassAutoAuditing lets a caller keep audit values it set itself, for example when
			// copying rows, because SetAuditFields would otherwise overwrite them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so rules that inspect CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn see the values about to be written. A failed check
			// throws ORMEntityValidationException and the save never reaches key generation.
			if (!ValidateThis())
			{
				var messages = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						messages.Append(Environment.NewLine);
						messages.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messages.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one string primary key that is
			// still null. An empty string is not null, so a caller that sets one keeps it and no
			// key is generated.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator is asked first whether this entity uses the standard
							// identifier; if it does not, the key stays null and the save goes
							// ahead with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string pk = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error on a field and raises PropertyChanged for it, so bound views refresh.
		/// The error makes the next ValidateThis return false.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region MemberNames Class

		/// <summary>Member names class which is meant for support of the Queryspec filter generation system, so without using a hardcoded string.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name HotelDefectWorkOrder</summary>
			public static readonly string HotelDefectWorkOrder = "HotelDefectWorkOrder";
		}

		#endregion
	}
}
