using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq;
using Microsoft.Practices.ServiceLocation;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.Contracts.Custom.PlannedMaintenance;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PPMVesselParticularFuelTypeReadingHistory'.<br/><br/></summary>
	[Serializable]
	public class PPMVesselParticularFuelTypeReadingHistoryEntity : CommonEntityBase // __LLBLGENPRO_USER_CODE_REGION_START AdditionalEntityInterfaces
 // __LLBLGENPRO_USER_CODE_REGION_END
	{
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmVesParticRunTimeEntity _ppmVesParticRunTime;
		private PpmVesParticRuntimeHistoryEntity _ppmVesParticRuntimeHistory;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Entity Constructor for for external loading types only
		/// <summary>
		/// Copies one reading record into this entity before it is saved. Keys and the audit fields
		/// are not touched here.
		/// </summary>
		public void SetEntityToSave(ComponentFuelCounterReadingDetail dto)
		{
			MlaIdMeterMode = dto.MlaIdMeterMode;
			// The cast requires dto.ReadingDate to hold a value. .Date drops the time of day, so
			// for example 14:35 on a given day is stored as midnight of that day.
			VfrReadingDate = ((DateTime)dto.ReadingDate).Date;
			VfrCurrentReading = dto.Reading;
			VfrMeterReading = dto.MeterReading;
			VfrTotalReading = dto.CumulativeReading;
		}
		#endregion End Custom Entity Constructor

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PPMVesselParticularFuelTypeReadingHistoryEntity()
		{
			// The static tables are filled once per type, before any instance is created.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistoryEntity instance</summary>
		public PPMVesselParticularFuelTypeReadingHistoryEntity():base("PPMVesselParticularFuelTypeReadingHistoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistoryEntity instance</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PPMVesselParticularFuelTypeReadingHistoryEntity(IEntityFields2 fields):base("PPMVesselParticularFuelTypeReadingHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistoryEntity instance</summary>
		/// <param name="validator">The custom validator object for this PPMVesselParticularFuelTypeReadingHistoryEntity</param>
		public PPMVesselParticularFuelTypeReadingHistoryEntity(IValidator validator):base("PPMVesselParticularFuelTypeReadingHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistoryEntity instance</summary>
		/// <param name="vfrId">PK value for PPMVesselParticularFuelTypeReadingHistory which data should be fetched into this PPMVesselParticularFuelTypeReadingHistory object</param>
		public PPMVesselParticularFuelTypeReadingHistoryEntity(System.String vfrId):base("PPMVesselParticularFuelTypeReadingHistoryEntity")
		{
			InitClassEmpty(null, null);
			VfrId = vfrId;
		}
		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistoryEntity instance</summary>
		/// <param name="vfrId">PK value for PPMVesselParticularFuelTypeReadingHistory which data should be fetched into this PPMVesselParticularFuelTypeReadingHistory object</param>
		/// <param name="validator">The custom validator object for this PPMVesselParticularFuelTypeReadingHistoryEntity</param>
		public PPMVesselParticularFuelTypeReadingHistoryEntity(System.String vfrId, IValidator validator):base("PPMVesselParticularFuelTypeReadingHistoryEntity")
		{
			InitClassEmpty(validator, null);
			VfrId = vfrId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PPMVesselParticularFuelTypeReadingHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Gives the deserialized instance an empty set of validation rules.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related entities are not read from the stream, because
			// GetObjectData does not write them in that mode. The two checks must stay matched.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					// Each related entity read from the stream gets the after-save handler
					// attached again, since the event subscription is not carried over by
					// serialization.
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmVesParticRunTime = (PpmVesParticRunTimeEntity)info.GetValue("_ppmVesParticRunTime", typeof(PpmVesParticRunTimeEntity));
				if(_ppmVesParticRunTime!=null)
				{
					_ppmVesParticRunTime.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmVesParticRuntimeHistory = (PpmVesParticRuntimeHistoryEntity)info.GetValue("_ppmVesParticRuntimeHistory", typeof(PpmVesParticRuntimeHistoryEntity));
				if(_ppmVesParticRuntimeHistory!=null)
				{
					_ppmVesParticRuntimeHistory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}




				// Restores the field information the framework needs. It must run after the
				// related entities have been read back.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());




				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field value has been changed. The related entity for the field which value has changed will be forced
		/// to sync it's contents by updating a FK field, if set.</summary>
		/// <param name="fieldIndex">Index of the field which value was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is changed directly, the related entity it pointed to is
			// detached. The related entity is told about it, but the foreign key field is not
			// reset, so the new value the caller just set is kept.
			switch((PPMVesselParticularFuelTypeReadingHistoryFieldIndex)fieldIndex)
			{
				case PPMVesselParticularFuelTypeReadingHistoryFieldIndex.MlaIdMeterMode:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PPMVesselParticularFuelTypeReadingHistoryFieldIndex.PprId:
					DesetupSyncPpmVesParticRunTime(true, false);
					break;
				case PPMVesselParticularFuelTypeReadingHistoryFieldIndex.PrhId:
					DesetupSyncPpmVesParticRuntimeHistory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of the property specified.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmVesParticRunTime":
					PpmVesParticRunTime = (PpmVesParticRunTimeEntity)entity;
					break;
				case "PpmVesParticRuntimeHistory":
					PpmVesParticRuntimeHistory = (PpmVesParticRuntimeHistoryEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns a RelationCollection with the relations necessary to cascade delete related entities for the entity of type 'fieldName'. The other entity can be related many-to-one to this entity (so this entity has the FK), or this entity is
		/// related to the other entity as a one-to-many relation. If the field relates to a field mapping which doesn't exist or doesn't have a mapped related entity, an empty relationcollection is returned.</summary>
		/// <param name="fieldName">Name of the field for which relations have to be returned.</param>
		/// <returns>Related RelationCollection or an empty collection if no relations are specified for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns a RelationCollection with the relations necessary to cascade delete related entities for the entity of type 'fieldName'. The other entity can be related many-to-one to this entity (so this entity has the FK), or this entity is
		/// related to the other entity as a one-to-many relation. If the field relates to a field mapping which doesn't exist or doesn't have a mapped related entity, an empty relationcollection is returned.</summary>
		/// <param name="fieldName">Name of the field for which relations have to be returned.</param>
		/// <returns>Related RelationCollection or an empty collection if no relations are specified for the field specified</returns>
		internal new static RelationCollection GetRelationsForField(string fieldName)
		{
			// A name that is not one of the three navigators gets an empty collection rather than
			// an exception.
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdMeterMode);
					break;
				case "PpmVesParticRunTime":
					toReturn.Add(Relations.PpmVesParticRunTimeEntityUsingPprId);
					break;
				case "PpmVesParticRuntimeHistory":
					toReturn.Add(Relations.PpmVesParticRuntimeHistoryEntityUsingPrhId);
					break;
			}
			return toReturn;
		}


		/// <summary> Gets a bool indicating whether the entity has a 1:1 relation with the entity specified. If for example the relation is an 1:n relation with this entity as the PK side,
		/// the return value will be false, but the reverse call, called on the other side of the relation, returns true.
		/// Only relations which are mapped in the entity's fields are considered (so not the relations the fields are part of).
		/// </summary>
		/// <param name="propertyName">Name of the Property mapped onto the relation to test</param>
		/// <returns>True if the relation is a 1:1, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Performs the setting of the related entity object, specified in the property specified, so it sets its navigator to this entity object and sets the FK fields of this
		/// entity object to the values of the PK fields of the related entity object (target). If targets aren't persisted, it will persist it. The process is mostly meant to process related entity objects in an
		/// internal framework, for internal processing of entityproperties after a related entity property was re-assigned to the property.</summary>
		/// <param name="relatedEntity">Entity which holds the value to assign to the <i>fieldName</i> field</param>
		/// <param name="fieldName">Name of the field which has to get the value of the PK of the <i>relatedEntity</i> parameter</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmVesParticRunTime":
					SetupSyncPpmVesParticRunTime(relatedEntity);
					break;
				case "PpmVesParticRuntimeHistory":
					SetupSyncPpmVesParticRuntimeHistory(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity object, specified in the property specified, so it removes its navigator to this entity object and resets the FK fields of this
		/// entity object to their default values (so not PK values of the entity, but the actual default field values). The other entity isn't saved. The process is mostly meant to process related entity objects in an internal framework,
		/// for internal processing of entityproperties after a related entity property was re-assigned to the property.</summary>
		/// <param name="relatedEntity">Entity which holds the value to assign to the <i>fieldName</i> field</param>
		/// <param name="fieldName">Name of the field which has to get the value of the PK of the <i>relatedEntity</i> parameter</param>
		/// <param name="signalRelatedEntityManyToOne">If false, the methods are called without signalling the related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					// When a related entity is unset, the foreign key field is reset to its
					// default. The other entity is not signalled, because that other entity is the
					// one making the call.
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmVesParticRunTime":
					DesetupSyncPpmVesParticRunTime(false, true);
					break;
				case "PpmVesParticRuntimeHistory":
					DesetupSyncPpmVesParticRuntimeHistory(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all the related entities which are depending on this entity.</summary>
		/// <returns>A list with IEntity2 instances which depend on this instance.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all the related entities which are dependent on this entity. This means the entities returned by this method can't be persisted in the database
		/// if the current entity isn't persisted as well.</summary>
		/// <returns>A list with IEntity2 instances which depend on this instance.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmVesParticRunTime!=null)
			{
				toReturn.Add(_ppmVesParticRunTime);
			}
			if(_ppmVesParticRuntimeHistory!=null)
			{
				toReturn.Add(_ppmVesParticRuntimeHistory);
			}
			return toReturn;
		}


		/// <summary>Gets a list with all sub-entity collections which are stored in this entity</summary>
		/// <returns>Empty list because this entity class has no sub-entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		/// <summary>ISerializable member. Does custom serialization so the related entities are serialized together with this entity.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion is serialized without its related entities.
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmVesParticRunTime", (!this.MarkedForDeletion?_ppmVesParticRunTime:null));
				info.AddValue("_ppmVesParticRuntimeHistory", (!this.MarkedForDeletion?_ppmVesParticRuntimeHistory:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entityType</summary>
		/// <returns>List with all relations for this entity type</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PPMVesselParticularFuelTypeReadingHistoryRelations().GetAllRelations();
		}		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'PpmAttributeLookup' of this entity.</summary>
		/// <returns>Filter bucket on the related entity's PK</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdMeterMode));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'PpmVesParticRunTime' of this entity.</summary>
		/// <returns>Filter bucket on the related entity's PK</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmVesParticRunTime()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmVesParticRunTimeFields.PprId, null, ComparisonOperator.Equal, this.PprId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'PpmVesParticRuntimeHistory' of this entity.</summary>
		/// <returns>Filter bucket on the related entity's PK</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmVesParticRuntimeHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmVesParticRuntimeHistoryFields.PrhId, null, ComparisonOperator.Equal, this.PrhId));

			return bucket;
		}

		/// <summary>Returns the IEntityFactory object for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMVesselParticularFuelTypeReadingHistoryEntityFactory));
		}

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has a populated member collection.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all the current RelatedData relations for the current Entity instance, keyed on the name of the navigator property.</summary>
		/// <returns>Dictionary with the related entities of this instance.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmVesParticRunTime", _ppmVesParticRunTime);
			toReturn.Add("PpmVesParticRuntimeHistory", _ppmVesParticRuntimeHistory);
			return toReturn;
		}
		/// <summary>initializes the instance by setting the default value in its properties</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		/// <summary>Initializes the hashtables for the lookup engine of the entity's field custom properties. This method is called from a static ctor.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// Each field gets its own empty dictionary. No custom properties are defined for any
			// field.
			Dictionary<string, string> fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdMeterMode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PprId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VfrAverage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VfrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VfrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VfrCurrentReading", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VfrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VfrIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VfrMeterReading", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VfrReadingDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VfrRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VfrTotalReading", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VfrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VfrUpdatedOn", fieldHashtable);
		}
		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMVesselParticularFuelTypeReadingHistoryRelations.PpmAttributeLookupEntityUsingMlaIdMeterModeStatic, true, signalRelatedEntity, "PPMVesselParticularFuelTypeReadingHistories", resetFKFields, new int[] { (int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.MlaIdMeterMode } );		
			_ppmAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which keeps the event handlers from
			// being attached twice.
			if(_ppmAttributeLookup==relatedEntity)
			{
				return;
			}		
			// Before the new related entity is linked, the old one is fully detached: it is
			// signalled and the foreign key is reset.
			DesetupSyncPpmAttributeLookup(true, true);
			_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMVesselParticularFuelTypeReadingHistoryRelations.PpmAttributeLookupEntityUsingMlaIdMeterModeStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for property changed events on member _ppmAttributeLookup</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments for the event</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _ppmVesParticRunTime</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmVesParticRunTime(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmVesParticRunTime, new PropertyChangedEventHandler( OnPpmVesParticRunTimePropertyChanged ), "PpmVesParticRunTime", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMVesselParticularFuelTypeReadingHistoryRelations.PpmVesParticRunTimeEntityUsingPprIdStatic, true, signalRelatedEntity, "PPMVesselParticularFuelTypeReadingHistories", resetFKFields, new int[] { (int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.PprId } );		
			_ppmVesParticRunTime = null;
		}
		
		/// <summary>setups the sync logic for member _ppmVesParticRunTime</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmVesParticRunTime(IEntityCore relatedEntity)
		{
			if(_ppmVesParticRunTime==relatedEntity)
			{
				return;
			}		
			DesetupSyncPpmVesParticRunTime(true, true);
			_ppmVesParticRunTime = (PpmVesParticRunTimeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _ppmVesParticRunTime, new PropertyChangedEventHandler( OnPpmVesParticRunTimePropertyChanged ), "PpmVesParticRunTime", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMVesselParticularFuelTypeReadingHistoryRelations.PpmVesParticRunTimeEntityUsingPprIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for property changed events on member _ppmVesParticRunTime</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments for the event</param>
		private void OnPpmVesParticRunTimePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _ppmVesParticRuntimeHistory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmVesParticRuntimeHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmVesParticRuntimeHistory, new PropertyChangedEventHandler( OnPpmVesParticRuntimeHistoryPropertyChanged ), "PpmVesParticRuntimeHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMVesselParticularFuelTypeReadingHistoryRelations.PpmVesParticRuntimeHistoryEntityUsingPrhIdStatic, true, signalRelatedEntity, "PPMVesselParticularFuelTypeReadingHistories", resetFKFields, new int[] { (int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.PrhId } );		
			_ppmVesParticRuntimeHistory = null;
		}
		
		/// <summary>setups the sync logic for member _ppmVesParticRuntimeHistory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmVesParticRuntimeHistory(IEntityCore relatedEntity)
		{
			if(_ppmVesParticRuntimeHistory==relatedEntity)
			{
				return;
			}		
			DesetupSyncPpmVesParticRuntimeHistory(true, true);
			_ppmVesParticRuntimeHistory = (PpmVesParticRuntimeHistoryEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _ppmVesParticRuntimeHistory, new PropertyChangedEventHandler( OnPpmVesParticRuntimeHistoryPropertyChanged ), "PpmVesParticRuntimeHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMVesselParticularFuelTypeReadingHistoryRelations.PpmVesParticRuntimeHistoryEntityUsingPrhIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for property changed events on member _ppmVesParticRuntimeHistory</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments for the event</param>
		private void OnPpmVesParticRuntimeHistoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMVesselParticularFuelTypeReadingHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is given, a fresh set is created for a new row.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PPMVesselParticularFuelTypeReadingHistoryRelations Relations
		{
			// A new relations object is returned on every get.
			get	{ return new PPMVesselParticularFuelTypeReadingHistoryRelations(); }
		}

		/// <summary>Hashtable containing custom properties for the entity type itself. If
		/// you access this property on an instance of a derived entity, you'll get the hashTable
		/// with custom properties for that type.</summary>
		/// <remarks> Custom properties can be specified for an entity class by specifying them in the CustomProperties node for the
		/// entity or field in the ORM designer. They are used to store application specific data for
		/// example in f.e. UI generators. A common application is to specify for a UI a caption or header
		/// for a field, or how to format a value in a field on screen.
		/// </remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}



		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PpmAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			// The [0] index relies on GetRelationsForField returning exactly one relation for this
			// name.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory))),
					(IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMVesselParticularFuelTypeReadingHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PpmVesParticRunTime' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmVesParticRunTime
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmVesParticRunTimeEntityFactory))),
					(IEntityRelation)GetRelationsForField("PpmVesParticRunTime")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMVesselParticularFuelTypeReadingHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticRunTimeEntity, 0, null, null, null, null, "PpmVesParticRunTime", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PpmVesParticRuntimeHistory' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmVesParticRuntimeHistory
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmVesParticRuntimeHistoryEntityFactory))),
					(IEntityRelation)GetRelationsForField("PpmVesParticRuntimeHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMVesselParticularFuelTypeReadingHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticRuntimeHistoryEntity, 0, null, null, null, null, "PpmVesParticRuntimeHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties hashtable for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PPMVesselParticularFuelTypeReadingHistoryEntity.CustomProperties;}
		}






		/// <summary>Gets the custom properties hashtable per field for this entity type. Returns a name-&gt;value hashtable per fieldname tagged into this entity.
		/// Custom properties can be specified for an entity class by specifying them in the CustomProperties node for the
		/// entity or field in the ORM designer. They are used to store application specific data for
		/// example in f.e. UI generators. A common application is to specify for a UI a caption or header
		/// for a field, or how to format a value in a field on screen.
		/// </summary>
		/// <remarks>Entity Field level custom properties are specified in the designer on the entity property field node. The end result is
		/// that all fields have a set of custom properties.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type. Returns a name-&gt;value hashtable per fieldname tagged into this entity.</summary>
		/// <remarks>Entity Field level custom properties are specified in the designer on the entity property field node. The end result is
		/// that all fields have a set of custom properties.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PPMVesselParticularFuelTypeReadingHistoryEntity.FieldsCustomProperties;}
		}

		/// <summary>The MlaIdMeterMode property of the Entity PPMVesselParticularFuelTypeReadingHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMVesselParticularFuelTypeReadingHistory"."MlaIdMeterMode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>CLR property type: System.String</remarks> 
		public virtual System.String MlaIdMeterMode
		{
			get { return (System.String)GetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.MlaIdMeterMode, true); }
			set	{ SetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.MlaIdMeterMode, value); }
		}
		/// <summary>The PprId property of the Entity PPMVesselParticularFuelTypeReadingHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMVesselParticularFuelTypeReadingHistory"."PprId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>CLR property type: System.String</remarks> 
		public virtual System.String PprId
		{
			get { return (System.String)GetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.PprId, true); }
			set	{ SetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.PprId, value); }
		}
		/// <summary>The PrhId property of the Entity PPMVesselParticularFuelTypeReadingHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMVesselParticularFuelTypeReadingHistory"."PrhId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>CLR property type: System.String</remarks> 
		public virtual System.String PrhId
		{
			get { return (System.String)GetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.PrhId, true); }
			set	{ SetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.PrhId, value); }
		}
		/// <summary>The Rowguid property of the Entity PPMVesselParticularFuelTypeReadingHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMVesselParticularFuelTypeReadingHistory"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>CLR property type: System.Guid</remarks> 
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.Rowguid, value); }
		}
		/// <summary>The VfrAverage property of the Entity PPMVesselParticularFuelTypeReadingHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMVesselParticularFuelTypeReadingHistory"."VfrAverage".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>CLR property type: System.Nullable`1[System.Int32]</remarks> 
		public virtual System.Nullable<System.Int32> VfrAverage
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrAverage, false); }
			set	{ SetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrAverage, value); }
		}
		/// <summary>The VfrCreatedBy property of the Entity PPMVesselParticularFuelTypeReadingHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMVesselParticularFuelTypeReadingHistory"."VfrCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>CLR property type: System.String</remarks> 
		public virtual System.String VfrCreatedBy
		{
			get { return (System.String)GetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrCreatedBy, true); }
			set	{ SetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrCreatedBy, value); }
		}
		/// <summary>The VfrCreatedOn property of the Entity PPMVesselParticularFuelTypeReadingHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMVesselParticularFuelTypeReadingHistory"."VfrCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>CLR property type: System.DateTime</remarks> 
		public virtual System.DateTime VfrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrCreatedOn, true); }
			set	{ SetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrCreatedOn, value); }
		}
		/// <summary>The VfrCurrentReading property of the Entity PPMVesselParticularFuelTypeReadingHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMVesselParticularFuelTypeReadingHistory"."VfrCurrentReading".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>CLR property type: System.Nullable`1[System.Int32]</remarks> 
		public virtual System.Nullable<System.Int32> VfrCurrentReading
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrCurrentReading, false); }
			set	{ SetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrCurrentReading, value); }
		}
		/// <summary>The VfrId property of the Entity PPMVesselParticularFuelTypeReadingHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMVesselParticularFuelTypeReadingHistory"."VfrId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		/// <remarks>CLR property type: System.String</remarks> 
		public virtual System.String VfrId
		{
			get { return (System.String)GetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrId, true); }
			set	{ SetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrId, value); }
		}
		/// <summary>The VfrIsDeleted property of the Entity PPMVesselParticularFuelTypeReadingHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMVesselParticularFuelTypeReadingHistory"."VfrIsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>CLR property type: System.Boolean</remarks> 
		public virtual System.Boolean VfrIsDeleted
		{
			get { return (System.Boolean)GetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrIsDeleted, true); }
			set	{ SetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrIsDeleted, value); }
		}
		/// <summary>The VfrMeterReading property of the Entity PPMVesselParticularFuelTypeReadingHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMVesselParticularFuelTypeReadingHistory"."VfrMeterReading".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>CLR property type: System.Nullable`1[System.Int32]</remarks> 
		public virtual System.Nullable<System.Int32> VfrMeterReading
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrMeterReading, false); }
			set	{ SetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrMeterReading, value); }
		}
		/// <summary>The VfrReadingDate property of the Entity PPMVesselParticularFuelTypeReadingHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMVesselParticularFuelTypeReadingHistory"."VfrReadingDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>CLR property type: System.DateTime</remarks> 
		public virtual System.DateTime VfrReadingDate
		{
			get { return (System.DateTime)GetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrReadingDate, true); }
			set	{ SetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrReadingDate, value); }
		}
		/// <summary>The VfrRemarks property of the Entity PPMVesselParticularFuelTypeReadingHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMVesselParticularFuelTypeReadingHistory"."VfrRemarks".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>CLR property type: System.String</remarks> 
		public virtual System.String VfrRemarks
		{
			get { return (System.String)GetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrRemarks, true); }
			set	{ SetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrRemarks, value); }
		}
		/// <summary>The VfrTotalReading property of the Entity PPMVesselParticularFuelTypeReadingHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMVesselParticularFuelTypeReadingHistory"."VfrTotalReading".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>CLR property type: System.Nullable`1[System.Int32]</remarks> 
		public virtual System.Nullable<System.Int32> VfrTotalReading
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrTotalReading, false); }
			set	{ SetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrTotalReading, value); }
		}
		/// <summary>The VfrUpdatedBy property of the Entity PPMVesselParticularFuelTypeReadingHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMVesselParticularFuelTypeReadingHistory"."VfrUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>CLR property type: System.String</remarks> 
		public virtual System.String VfrUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrUpdatedBy, true); }
			set	{ SetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrUpdatedBy, value); }
		}
		/// <summary>The VfrUpdatedOn property of the Entity PPMVesselParticularFuelTypeReadingHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMVesselParticularFuelTypeReadingHistory"."VfrUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>CLR property type: System.DateTime</remarks> 
		public virtual System.DateTime VfrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrUpdatedOn, true); }
			set	{ SetValue((int)PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrUpdatedOn, value); }
		}
		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get	{ return _ppmAttributeLookup; }
			// While deserializing, the sync is set up directly instead of through the navigator
			// logic, which expects a fully built entity.
			set { if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMVesselParticularFuelTypeReadingHistories", "PpmAttributeLookup", _ppmAttributeLookup, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PpmVesParticRunTimeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmVesParticRunTimeEntity PpmVesParticRunTime
		{
			get	{ return _ppmVesParticRunTime; }
			set { if(this.IsDeserializing)
				{
					SetupSyncPpmVesParticRunTime(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMVesselParticularFuelTypeReadingHistories", "PpmVesParticRunTime", _ppmVesParticRunTime, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PpmVesParticRuntimeHistoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmVesParticRuntimeHistoryEntity PpmVesParticRuntimeHistory
		{
			get	{ return _ppmVesParticRuntimeHistory; }
			set { if(this.IsDeserializing)
				{
					SetupSyncPpmVesParticRuntimeHistory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMVesselParticularFuelTypeReadingHistories", "PpmVesParticRuntimeHistory", _ppmVesParticRuntimeHistory, true); 
				}
			}
		}

		/// <summary>Determines the type of the hierarchy this entity instance is related to, in the perspective of inheritance. 
		/// When the entity isn't related to any hierarchy, HierarchyType.None is returned, otherwise
		/// the hierarchy type this entity instance is related to is returned.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets the type of this entity in the form of the EntityType enum value.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get
			{
				return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMVesselParticularFuelTypeReadingHistoryEntity;
			}
		}

		/// <summary>Returns true if this entity is actually a sub type entity of another entity in an inheritance hierarchy. This means it has only meaning in combination
		/// with other entities in a property hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get{return false;}
		}


		#region Custom Entity code
		/// <summary>Is fired when the entity is initialized, ready for use. This method is meant to perform entity initialization procedures. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		# region Validation

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		public event EventHandler ValidationChanged;

		/// <summary>
		/// The ValidationChanged event fires only when the value actually changes. Setting the same
		/// value again raises nothing.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule and records each non-empty message as an error on the field
		/// named by the rule's key. The result counts every field error, including ones set earlier
		/// through SetRelatedEntityFieldError. Errors are only added here and never cleared, so a
		/// field that failed before still counts.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var keyValuePair in _validationRules)
			{
				// A rule reports a failure by returning a non-empty string. A null or empty result
				// means the field passed.
				var result = keyValuePair.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(keyValuePair.Key, result, false);
					// Raises a change notification so bound UI picks up the new error for that
					// field.
					OnPropertyChanged(keyValuePair.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

        #region auditing section

        /// <summary>
        /// Finds the audit columns by the end of their field names rather than by field index. For
        /// this table that means VfrCreatedBy, VfrCreatedOn, VfrUpdatedBy and VfrUpdatedOn. Any
        /// field added later whose name ends the same way is stamped as well.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // The created-by and created-on fields are written only on the first save of a new
                // row. The updated-by and updated-on fields are rewritten on every save.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the by-fields keep their existing
                        // value. For a new row that value is whatever was set before the save.
                        if (contextUser.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC, so stored times depend on
                        // the time zone of the machine that saves the row.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUser.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }


        #endregion

		/// <summary>
		/// Runs before each save, in this order: stamp the audit fields, validate, then assign a
		/// key. Because stamping comes first, the rules checked by ValidateThis see the audit
		/// values that will actually be written. An invalid row throws, so no key is generated for
		/// a save that is rejected.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing keeps whatever CreatedBy, CreatedOn, UpdatedBy and
            // UpdatedOn values the caller has already put in the fields.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
			// The exception message collects every per-field error, each on its own line. The
			// entity is passed along so the caller can inspect the failing row.
			if (!ValidateThis())
			{
				var validationMessages = new StringBuilder();
				// The error dictionary can be null even when validation fails, and then the
				// message has no details after the heading.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorDescriptionPair in DataErrorInfoErrorsPerField)
					{
						validationMessages.Append(Environment.NewLine);
						validationMessages.Append(errorDescriptionPair.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationMessages, this);
			}

            // A key is generated only when four things hold: the row is new, the primary key is a
            // single field, that field is a string, and it has no value yet. A key set by the
            // caller, for example through the vfrId constructor, is kept unchanged.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes ahead without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string primaryKeyValue =
                                    primaryKeyGenerator.GeneratePrimaryKey(this);

                                this.PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                            }
                        }
                    }
                }
            }
		}

	    /// <summary>
	    /// Lets outside code put an error on any field by name. That error then makes the next
	    /// ValidateThis call, and so the next save, fail.
	    /// </summary>
	    public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
	    }

	    #endregion
        /// <summary>
        /// Navigator property names as constants, so callers can avoid writing the strings
        /// themselves.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
            public static readonly string PpmVesParticRunTime = "PpmVesParticRunTime";
            public static readonly string PpmVesParticRuntimeHistory = "PpmVesParticRuntimeHistory";
        }
	}
}
