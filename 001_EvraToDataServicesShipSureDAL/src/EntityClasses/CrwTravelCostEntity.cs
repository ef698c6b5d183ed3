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
	/// <summary>Entity class which represents the entity 'CrwTravelCost'.<br/><br/></summary>
	[Serializable]
	public class CrwTravelCostEntity : CommonEntityBase
	{
		/// <summary>
		/// The navigators cross over. AirportCode follows AicIdTo and AirportCode_ follows
		/// AicIdFrom, while Country follows CntIdFrom and Country1 follows CntIdTo. The names do
		/// not say which end of the journey they are. Check GetRelationsForField before mapping a
		/// navigator to a field.
		/// </summary>
		private AirportCodeEntity _airportCode;
		private AirportCodeEntity _airportCode_;
		private CountryEntity _country;
		private CountryEntity _country1;
		private CurrencyEntity _currency;
		/// <summary>
		/// Custom property tables are shared by all instances and built once in the static
		/// constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Validation rules keyed by field name. Each function returns an error text, or null or
		/// empty when the field is valid.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrwTravelCostEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="CrwTravelCostEntity"/> class.</summary>
		public CrwTravelCostEntity():base("CrwTravelCostEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="CrwTravelCostEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrwTravelCostEntity(IEntityFields2 fields):base("CrwTravelCostEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrwTravelCostEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrwTravelCostEntity</param>
		public CrwTravelCostEntity(IValidator validator):base("CrwTravelCostEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrwTravelCostEntity"/> class.</summary>
		/// <param name="trcId">PK value for CrwTravelCost which data should be fetched into this CrwTravelCost object</param>
		public CrwTravelCostEntity(System.String trcId):base("CrwTravelCostEntity")
		{
			// The key is only assigned. Nothing is fetched here, and the entity stays new until
			// loaded or saved.
			InitClassEmpty(null, null);
			this.TrcId = trcId;
		}
		

		/// <summary> Initializes a new instance of the <see cref="CrwTravelCostEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrwTravelCostEntity</param>
		/// <param name="trcId">PK value for CrwTravelCost which data should be fetched into this CrwTravelCost object</param>
		public CrwTravelCostEntity(System.String trcId, IValidator validator):base("CrwTravelCostEntity")
		{
			InitClassEmpty(validator, null);
			this.TrcId = trcId;
		}

		/// <summary> Private constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwTravelCostEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are read back only outside fast mode, matching GetObjectData.
				_airportCode = (AirportCodeEntity)info.GetValue("_airportCode", typeof(AirportCodeEntity));
				if(_airportCode!=null)
				{
					// The AfterSave subscription is restored on each deserialized related entity
					// that is not null.
					_airportCode.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_airportCode_ = (AirportCodeEntity)info.GetValue("_airportCode_", typeof(AirportCodeEntity));
				if(_airportCode_!=null)
				{
					_airportCode_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					_country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_country1 = (CountryEntity)info.GetValue("_country1", typeof(CountryEntity));
				if(_country1!=null)
				{
					_country1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs after all five navigators are restored, so it sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor.Fast
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor.Normal
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Performs the desync setup when a FK field has changed. The corresponding referenced entity, if any, is desync-ed (if loaded). 
		/// In cases where the fields aren't directly mapped onto the PK of a parent entity, the referenced entity will be unset entirely.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is changed directly, the matching navigator is detached
			// without resetting the foreign key fields. The new key value stays and the stale
			// related object is dropped.
			switch((CrwTravelCostFieldIndex)fieldIndex)
			{
				case CrwTravelCostFieldIndex.AicIdFrom:
					// AicIdFrom belongs to AirportCode_, not AirportCode.
					DesetupSyncAirportCode_(true, false);
					break;
				case CrwTravelCostFieldIndex.AicIdTo:
					// AicIdTo belongs to AirportCode.
					DesetupSyncAirportCode(true, false);
					break;
				case CrwTravelCostFieldIndex.CntIdFrom:
					// CntIdFrom belongs to Country.
					DesetupSyncCountry(true, false);
					break;
				case CrwTravelCostFieldIndex.CntIdTo:
					// CntIdTo belongs to Country1.
					DesetupSyncCountry1(true, false);
					break;
				case CrwTravelCostFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				default:
					// Fields without a relation are handled by the base class.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		

		/// <summary>Set the related entity property to the specified value. if value is null, the property will be set to null</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set, or null</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property names here must match the navigator names used in the sync methods and
			// MemberNames. An unknown name is passed on to OnSetRelatedEntityProperty, not
			// rejected.
			switch(propertyName)
			{
				case "AirportCode":
					// The cast throws InvalidCastException when an entity of another type is
					// passed for this name.
					this.AirportCode = (AirportCodeEntity)entity;
					break;
				case "AirportCode_":
					this.AirportCode_ = (AirportCodeEntity)entity;
					break;
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "Country1":
					this.Country1 = (CountryEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations the entity has for a field of type 'entityFieldType'</summary>
		/// <param name="fieldName">Name of the field of which the entity type is to return the relations.</param>
		/// <returns>Relations the entity has for the field of the type the field is mapped onto, empty if the field isn't mapped onto a field</returns>
		/// <remarks>In contrary to the other GetRelationsForField routine, this routine returns the relations for the field for a particular entity type. This is, in most cases the type the field is mapped onto, 
		/// but it can be a subtype in the hierarchy of that type</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity has for the field with the name specified</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations for.</param>
		/// <returns>The relations the entity has for the field specified, or an empty set if the field isn't found or the field isn't mapped onto a database field </returns>
		/// <remarks>it does not return any subtype relations</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Each navigator name yields exactly one relation and any other name an empty
			// collection. The prefetch paths read element 0 and depend on this.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AirportCode":
					// AirportCode joins on AicIdTo.
					toReturn.Add(Relations.AirportCodeEntityUsingAicIdTo);
					break;
				case "AirportCode_":
					// AirportCode_ joins on AicIdFrom.
					toReturn.Add(Relations.AirportCodeEntityUsingAicIdFrom);
					break;
				case "Country":
					// Country joins on CntIdFrom.
					toReturn.Add(Relations.CountryEntityUsingCntIdFrom);
					break;
				case "Country1":
					// Country1 joins on CntIdTo.
					toReturn.Add(Relations.CountryEntityUsingCntIdTo);
					break;
				case "Currency":
					toReturn.Add(Relations.CurrencyEntityUsingCurId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		

		/// <summary>Checks whether the relation is one-way recursive down towards the leaves of the self-referencing relation</summary>
		/// <param name="propertyName">Name of the property in the self-referencing relation.</param>
		/// <returns>true if the relation has one-way recursion down towards the leaves of the tree specified by the two parameter, false otherwise</returns>
		/// <remarks>The method is used to determine whether a relation is one-way recursive towards the leaf nodes of the tree specified in the relation identified by the relationName parameter.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No property of this entity has a one-way relation, so the counter stays 0 and the
			// answer always comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations == 1 ? true : base.CheckOneWayRelations(propertyName) );
		}
		

		
		/// <summary>SetRelatedEntity implementation.</summary>
		/// <param name="relatedEntity">Related entity</param>
		/// <param name="fieldName">Name of the field in this entity which represents the related entity <paramref name="relatedEntity"/></param>
		/// <remarks>Provided so switch statements that set related entities will compile.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// An unknown field name is ignored, leaving all navigators unchanged.
			switch(fieldName)
			{
				case "AirportCode":
					SetupSyncAirportCode(relatedEntity);
					break;
				case "AirportCode_":
					SetupSyncAirportCode_(relatedEntity);
					break;
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "Country1":
					SetupSyncCountry1(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>UnsetRelatedEntityImplementation</summary>
		/// <param name="relatedEntity">Related entity</param>
		/// <param name="fieldName">Name of the field in this entity which represents the related entity <paramref name="relatedEntity"/></param>
		/// <param name="signalRelatedEntityManyToOne">whether to signal the related entity which is the M:1 side of this relation (an optimalization)</param>
		/// <remarks>Provided so switch statements that unset related entities will compile.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting resets the matching foreign key fields but does not signal the related
			// entity back. The related side is expected to have started the change.
			switch(fieldName)
			{
				case "AirportCode":
					DesetupSyncAirportCode(false, true);
					break;
				case "AirportCode_":
					DesetupSyncAirportCode_(false, true);
					break;
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "Country1":
					DesetupSyncCountry1(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities referenced by this entity (depth 1) which will not be saved when this entity is saved</summary>
		/// <returns>List of entities referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;		
		}
		
		/// <summary> Gets a list of all entities referencing by this referenced entity (depth 1) which will not be save when this entity is saved. IF a referenced entity is
		/// not connected (so when there are no relations set to the entity) the entity will not be returned</summary>
		/// <returns>List of entities referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Lists the referenced airport, country and currency objects that are loaded. Null
			// navigators are left out, so an entity with no related objects gives an empty list.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_airportCode!=null)
			{
				toReturn.Add(_airportCode);
			}
			if(_airportCode_!=null)
			{
				toReturn.Add(_airportCode_);
			}
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_country1!=null)
			{
				toReturn.Add(_country1);
			}
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which are stored as member variables in this entity</summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Gets the data of this entity which has to be serialized to a different dataset/base class type. </summary>
		/// <param name="info">The serialization info object to add the data to.</param>
		/// <param name="context">The context.</param>
		/// <remarks>Used when this entity has to be serialized to a different base class/dataset</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In fast mode the related entities are not written here. The deserialization
			// constructor skips reading them in the same mode, so both sides must agree on
			// SerializationHelper.Optimization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its related entities. Each slot
				// is stored as null, so the deserialization constructor attaches no AfterSave
				// handlers for them.
				info.AddValue("_airportCode", (!this.MarkedForDeletion?_airportCode:null));
				info.AddValue("_airportCode_", (!this.MarkedForDeletion?_airportCode_:null));
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_country1", (!this.MarkedForDeletion?_country1:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo.Normal
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the collection of all the relations the specialized entity type has with other entities</summary>
		/// <returns>all relations the specialized type has with other entities</returns>
		/// <remarks>used in the relation guided fetch logic of DQE and transaction rollback code.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwTravelCostRelations().GetAllRelations();
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoAirportCode()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters AirportCode on AicIdTo. A null AicIdTo gives a predicate comparing against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AirportCodeFields.AicId, null, ComparisonOperator.Equal, this.AicIdTo));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoAirportCode_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters AirportCode_ on AicIdFrom.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AirportCodeFields.AicId, null, ComparisonOperator.Equal, this.AicIdFrom));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters Country on CntIdFrom.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CntIdFrom));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCountry1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters Country1 on CntIdTo.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CntIdTo));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwTravelCostEntityFactory));
		}
		

		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>Gets from queue the member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the relation data for this entity.</summary>
		/// <returns>A hashtable with objects where the entityFieldName points to: 1) an EntityCollection, 2) a single Entity, or 3) null (if not available/not applicable), or it is a byte[]. These are the
		/// fields the related entitites are mapped on</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Every navigator is always listed, with null values for ones not loaded. Callers must
			// handle null entries.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AirportCode", _airportCode);
			toReturn.Add("AirportCode_", _airportCode_);
			toReturn.Add("Country", _country);
			toReturn.Add("Country1", _country1);
			toReturn.Add("Currency", _currency);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so code in that hook
			// can use injected members.
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty property table. Field names here must match the entity's
			// field names for lookups by name to succeed.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicIdFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicIdTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntIdFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntIdTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrcCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrcCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrcIsArchived", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrcValidFrom", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _airportCode</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to their default value.</param>
		private void DesetupSyncAirportCode(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the change handler and, depending on the flags, signals the airport's
			// "CrwTravelCosts" side and resets AicIdTo. The member is cleared afterwards, because
			// the call needs the old reference.
			this.PerformDesetupSyncRelatedEntity( _airportCode, new PropertyChangedEventHandler( OnAirportCodePropertyChanged ), "AirportCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwTravelCostRelations.AirportCodeEntityUsingAicIdToStatic, true, signalRelatedEntity, "CrwTravelCosts", resetFKFields, new int[] { (int)CrwTravelCostFieldIndex.AicIdTo } );
			_airportCode = null;
		}
		
		/// <summary> setups the sync logic for member _airportCode</summary>
		/// <param name="relatedEntity">Related entity to set as the 'AirportCode' navigator property.</param>
		private void SetupSyncAirportCode(IEntityCore relatedEntity)
		{
			// Reference comparison only. Assigning the same instance again does nothing, and no
			// handlers are added twice.
			if(_airportCode!=relatedEntity)
			{		
				// The old entity is detached and AicIdTo reset before the new one is attached. The
				// new entity's key then replaces the old key rather than mixing with it.
				DesetupSyncAirportCode(true, true);
				_airportCode = (AirportCodeEntity)relatedEntity;
				// The empty array means no fields of the related entity are copied back on
				// property change.
				this.PerformSetupSyncRelatedEntity( _airportCode, new PropertyChangedEventHandler( OnAirportCodePropertyChanged ), "AirportCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwTravelCostRelations.AirportCodeEntityUsingAicIdToStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of one of the relations this entity is related to. Will set new relations if necessary</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">parameter object for this event. Contains the name of the property that changed within the sender object. </param>
		/// <remarks>Doesn't properly handle typed list (DataBinding) clears.</remarks>
		private void OnAirportCodePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related airport is watched, so changes there do not update this
			// entity.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _airportCode_</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to their default value.</param>
		private void DesetupSyncAirportCode_(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same as for AirportCode, but for AicIdFrom and the "CrwTravelCosts_" collection on
			// the airport side.
			this.PerformDesetupSyncRelatedEntity( _airportCode_, new PropertyChangedEventHandler( OnAirportCode_PropertyChanged ), "AirportCode_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwTravelCostRelations.AirportCodeEntityUsingAicIdFromStatic, true, signalRelatedEntity, "CrwTravelCosts_", resetFKFields, new int[] { (int)CrwTravelCostFieldIndex.AicIdFrom } );
			_airportCode_ = null;
		}
		
		/// <summary> setups the sync logic for member _airportCode_</summary>
		/// <param name="relatedEntity">Related entity to set as the 'AirportCode_' navigator property.</param>
		private void SetupSyncAirportCode_(IEntityCore relatedEntity)
		{
			if(_airportCode_!=relatedEntity)
			{		
				DesetupSyncAirportCode_(true, true);
				_airportCode_ = (AirportCodeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _airportCode_, new PropertyChangedEventHandler( OnAirportCode_PropertyChanged ), "AirportCode_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwTravelCostRelations.AirportCodeEntityUsingAicIdFromStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of one of the relations this entity is related to. Will set new relations if necessary</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">parameter object for this event. Contains the name of the property that changed within the sender object. </param>
		/// <remarks>Doesn't properly handle typed list (DataBinding) clears.</remarks>
		private void OnAirportCode_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to their default value.</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			// Country uses CntIdFrom and the "CrwTravelCosts" collection on the country side.
			this.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwTravelCostRelations.CountryEntityUsingCntIdFromStatic, true, signalRelatedEntity, "CrwTravelCosts", resetFKFields, new int[] { (int)CrwTravelCostFieldIndex.CntIdFrom } );
			_country = null;
		}
		
		/// <summary> setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Related entity to set as the 'Country' navigator property.</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			if(_country!=relatedEntity)
			{		
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwTravelCostRelations.CountryEntityUsingCntIdFromStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of one of the relations this entity is related to. Will set new relations if necessary</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">parameter object for this event. Contains the name of the property that changed within the sender object. </param>
		/// <remarks>Doesn't properly handle typed list (DataBinding) clears.</remarks>
		private void OnCountryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _country1</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to their default value.</param>
		private void DesetupSyncCountry1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Country1 uses CntIdTo and the separate "CrwTravelCosts1" collection, so one country
			// can hold both ends of a journey without the lists colliding.
			this.PerformDesetupSyncRelatedEntity( _country1, new PropertyChangedEventHandler( OnCountry1PropertyChanged ), "Country1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwTravelCostRelations.CountryEntityUsingCntIdToStatic, true, signalRelatedEntity, "CrwTravelCosts1", resetFKFields, new int[] { (int)CrwTravelCostFieldIndex.CntIdTo } );
			_country1 = null;
		}
		
		/// <summary> setups the sync logic for member _country1</summary>
		/// <param name="relatedEntity">Related entity to set as the 'Country1' navigator property.</param>
		private void SetupSyncCountry1(IEntityCore relatedEntity)
		{
			if(_country1!=relatedEntity)
			{		
				DesetupSyncCountry1(true, true);
				_country1 = (CountryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _country1, new PropertyChangedEventHandler( OnCountry1PropertyChanged ), "Country1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwTravelCostRelations.CountryEntityUsingCntIdToStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of one of the relations this entity is related to. Will set new relations if necessary</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">parameter object for this event. Contains the name of the property that changed within the sender object. </param>
		/// <remarks>Doesn't properly handle typed list (DataBinding) clears.</remarks>
		private void OnCountry1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to their default value.</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			// Currency uses CurId and the "CrwTravelCosts" collection on the currency side.
			this.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwTravelCostRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "CrwTravelCosts", resetFKFields, new int[] { (int)CrwTravelCostFieldIndex.CurId } );
			_currency = null;
		}
		
		/// <summary> setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Related entity to set as the 'Currency' navigator property.</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency!=relatedEntity)
			{		
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwTravelCostRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of one of the relations this entity is related to. Will set new relations if necessary</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">parameter object for this event. Contains the name of the property that changed within the sender object. </param>
		/// <remarks>Doesn't properly handle typed list (DataBinding) clears.</remarks>
		private void OnCurrencyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this CrwTravelCostEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters. Fields must exist before the validator and members are set up, and
			// OnInitialized runs last, after everything is in place.
			OnInitializing();
			// A null fields argument means a fresh, empty field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END	

			OnInitialized();
		}

		#region Custom Entity code
		

		/// <summary>Returns the relations of this entity</summary>
		public static CrwTravelCostRelations Relations
		{
			// A new relations object is built on every call.
			get	{ return new CrwTravelCostRelations(); }
		}
		
		/// <summary>Gets a list with custom properties. These are properties set by the developer using the designer, not the ones retrieved from the database. Custom properties are used to add information to 
		/// element (entities/fields).</summary>
		/// <value>Dictionary with custom properties. Keys are the name of the custom properties, value is the value</value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Prefetches the path for the one-to-many related entities in the property AirportCode using the relation CrwTravelCost.FK_CrwTravelCost_AirportCode_AicIdTo</summary>
		public static IPrefetchPathElement2 PrefetchPathAirportCode
		{
			get
			{
				// Uses the single AicIdTo relation from GetRelationsForField.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AirportCodeEntityFactory))),
					(IEntityRelation)GetRelationsForField("AirportCode")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwTravelCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AirportCodeEntity, 0, null, null, null, null, "AirportCode", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Prefetches the path for the one-to-many related entities in the property AirportCode_ using the relation CrwTravelCost.FK_CrwTravelCost_AirportCode_AicIdFrom</summary>
		public static IPrefetchPathElement2 PrefetchPathAirportCode_
		{
			get
			{
				// Uses the AicIdFrom relation.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AirportCodeEntityFactory))),
					(IEntityRelation)GetRelationsForField("AirportCode_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwTravelCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AirportCodeEntity, 0, null, null, null, null, "AirportCode_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Prefetches the path for the one-to-many related entities in the property Country using the relation CrwTravelCost.FK_CrwTravelCost_Country_CntIdFrom</summary>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			get
			{
				// Uses the CntIdFrom relation.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))),
					(IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwTravelCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Prefetches the path for the one-to-many related entities in the property Country1 using the relation CrwTravelCost.FK_CrwTravelCost_Country_CntIdTo</summary>
		public static IPrefetchPathElement2 PrefetchPathCountry1
		{
			get
			{
				// Uses the CntIdTo relation.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))),
					(IEntityRelation)GetRelationsForField("Country1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwTravelCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Prefetches the path for the one-to-many related entities in the property Currency using the relation CrwTravelCost.FK_CrwTravelCost_Currency_CurId</summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))),
					(IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwTravelCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}



		/// <summary>Gets a list with custom properties. These are properties set by the developer using the designer, not the ones retrieved from the database. Custom properties are used to add information to 
		/// element (entities/fields).</summary>
		/// <value>Dictionary with custom properties. Keys are the name of the custom properties, value is the value</value>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		

		/// <summary>Gets a hashtable of hashtables with custom properties for the fields. These are properties set by the designer, not the ones retrieved from the database.
		/// Custom properties are used to add information to element (entities/fields). </summary>
		/// <value>Dictionary of Dictionaries with custom properties. Keys are the name of the fields element, value is the dictionary with custom properties for that field.</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets a hashtable of hashtables with custom properties for the fields. These are properties set by the designer, not the ones retrieved from the database.
		/// Custom properties are used to add information to element (entities/fields). </summary>
		/// <value>Dictionary of Dictionaries with custom properties. Keys are the name of the fields element, value is the dictionary with custom properties for that field.</value>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		
		/// <summary>The AicIdFrom property of the Entity CrwTravelCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTravelCost"."AicID_From"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String AicIdFrom
		{
			// Non-nullable column, so the getter asks for a default value instead of null when the
			// field is unset.
			get { return (System.String)GetValue((int)CrwTravelCostFieldIndex.AicIdFrom, true); }
			set	{ SetValue((int)CrwTravelCostFieldIndex.AicIdFrom, value); }
		}

		/// <summary>The AicIdTo property of the Entity CrwTravelCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTravelCost"."AicID_To"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String AicIdTo
		{
			get { return (System.String)GetValue((int)CrwTravelCostFieldIndex.AicIdTo, true); }
			set	{ SetValue((int)CrwTravelCostFieldIndex.AicIdTo, value); }
		}

		/// <summary>The CntIdFrom property of the Entity CrwTravelCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTravelCost"."CNT_ID_From"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CntIdFrom
		{
			get { return (System.String)GetValue((int)CrwTravelCostFieldIndex.CntIdFrom, true); }
			set	{ SetValue((int)CrwTravelCostFieldIndex.CntIdFrom, value); }
		}

		/// <summary>The CntIdTo property of the Entity CrwTravelCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTravelCost"."CNT_ID_To"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CntIdTo
		{
			get { return (System.String)GetValue((int)CrwTravelCostFieldIndex.CntIdTo, true); }
			set	{ SetValue((int)CrwTravelCostFieldIndex.CntIdTo, value); }
		}

		/// <summary>The CurId property of the Entity CrwTravelCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTravelCost"."CUR_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)CrwTravelCostFieldIndex.CurId, true); }
			set	{ SetValue((int)CrwTravelCostFieldIndex.CurId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrwTravelCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTravelCost"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwTravelCostFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwTravelCostFieldIndex.Rowguid, value); }
		}

		/// <summary>The TrcCancelled property of the Entity CrwTravelCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTravelCost"."TRC_Cancelled"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean TrcCancelled
		{
			get { return (System.Boolean)GetValue((int)CrwTravelCostFieldIndex.TrcCancelled, true); }
			set	{ SetValue((int)CrwTravelCostFieldIndex.TrcCancelled, value); }
		}

		/// <summary>The TrcCost property of the Entity CrwTravelCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTravelCost"."TRC_Cost"<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Decimal> TrcCost
		{
			// Money column with precision 19 and scale 4. Values are stored to four decimal
			// places, and null means no cost recorded.
			get { return (Nullable<System.Decimal>)GetValue((int)CrwTravelCostFieldIndex.TrcCost, false); }
			set	{ SetValue((int)CrwTravelCostFieldIndex.TrcCost, value); }
		}

		/// <summary>The TrcCreatedBy property of the Entity CrwTravelCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTravelCost"."TRC_CreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String TrcCreatedBy
		{
			get { return (System.String)GetValue((int)CrwTravelCostFieldIndex.TrcCreatedBy, true); }
			set	{ SetValue((int)CrwTravelCostFieldIndex.TrcCreatedBy, value); }
		}

		/// <summary>The TrcCreatedOn property of the Entity CrwTravelCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTravelCost"."TRC_CreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.DateTime> TrcCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrwTravelCostFieldIndex.TrcCreatedOn, false); }
			set	{ SetValue((int)CrwTravelCostFieldIndex.TrcCreatedOn, value); }
		}

		/// <summary>The TrcId property of the Entity CrwTravelCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTravelCost"."TRC_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String TrcId
		{
			// TrcId is the single string primary key, at most 30 characters. When it is null on a
			// new entity, the save may generate it.
			get { return (System.String)GetValue((int)CrwTravelCostFieldIndex.TrcId, true); }
			set	{ SetValue((int)CrwTravelCostFieldIndex.TrcId, value); }
		}

		/// <summary>The TrcIsArchived property of the Entity CrwTravelCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTravelCost"."TRC_IsArchived"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean TrcIsArchived
		{
			get { return (System.Boolean)GetValue((int)CrwTravelCostFieldIndex.TrcIsArchived, true); }
			set	{ SetValue((int)CrwTravelCostFieldIndex.TrcIsArchived, value); }
		}

		/// <summary>The TrcUpdatedBy property of the Entity CrwTravelCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTravelCost"."TRC_UpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String TrcUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwTravelCostFieldIndex.TrcUpdatedBy, true); }
			set	{ SetValue((int)CrwTravelCostFieldIndex.TrcUpdatedBy, value); }
		}

		/// <summary>The TrcUpdatedOn property of the Entity CrwTravelCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTravelCost"."TRC_UpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.DateTime> TrcUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrwTravelCostFieldIndex.TrcUpdatedOn, false); }
			set	{ SetValue((int)CrwTravelCostFieldIndex.TrcUpdatedOn, value); }
		}

		/// <summary>The TrcValidFrom property of the Entity CrwTravelCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTravelCost"."TRC_ValidFrom"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.DateTime> TrcValidFrom
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrwTravelCostFieldIndex.TrcValidFrom, false); }
			set	{ SetValue((int)CrwTravelCostFieldIndex.TrcValidFrom, value); }
		}
		
		/// <summary>Gets / sets related entity of type 'AirportCodeEntity' which has to be set using a fetch action earlier. If not set, it will return null. When you modify the related entity, you have to explicitly save that
		/// entity into the database. </summary>		
		[Browsable(false)]
		public virtual AirportCodeEntity AirportCode
		{
			get { return _airportCode; }
			set
			{
				// During deserialization the navigator is wired directly, bypassing the navigator
				// logic that would reset foreign key fields already restored from the stream.
				if(this.IsDeserializing)
				{
					SetupSyncAirportCode(value);
				}
				else
				{
					// The second argument names the collection on the airport side,
					// "CrwTravelCosts", which DesetupSyncAirportCode also uses.
					SetSingleRelatedEntityNavigator(value, "CrwTravelCosts", "AirportCode", _airportCode, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'AirportCodeEntity' which has to be set using a fetch action earlier. If not set, it will return null. When you modify the related entity, you have to explicitly save that
		/// entity into the database. </summary>		
		[Browsable(false)]
		public virtual AirportCodeEntity AirportCode_
		{
			get { return _airportCode_; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncAirportCode_(value);
				}
				else
				{
					// Uses "CrwTravelCosts_", matching DesetupSyncAirportCode_.
					SetSingleRelatedEntityNavigator(value, "CrwTravelCosts_", "AirportCode_", _airportCode_, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If not set, it will return null. When you modify the related entity, you have to explicitly save that
		/// entity into the database. </summary>		
		[Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwTravelCosts", "Country", _country, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If not set, it will return null. When you modify the related entity, you have to explicitly save that
		/// entity into the database. </summary>		
		[Browsable(false)]
		public virtual CountryEntity Country1
		{
			get { return _country1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCountry1(value);
				}
				else
				{
					// Uses "CrwTravelCosts1", matching DesetupSyncCountry1.
					SetSingleRelatedEntityNavigator(value, "CrwTravelCosts1", "Country1", _country1, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'CurrencyEntity' which has to be set using a fetch action earlier. If not set, it will return null. When you modify the related entity, you have to explicitly save that
		/// entity into the database. </summary>		
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get { return _currency; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwTravelCosts", "Currency", _currency, true); 
				}
			}
		}

		/// <summary>Gets the EntityType this instance represents</summary>
		/// <value>EntityType of this entity as an int</value>
		/// <remarks>Even in the situation of entity inheritance, this property always returns the leaf-entity's entity type enum value.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType     
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype, false otherwise</summary>
		/// <remarks>Even in the situation of entity inheritance, this property always returns the leaf-entity's entity type enum value.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the EntityType this instance represents</summary>
		/// <value>EntityType of this entity as an int</value>
		/// <remarks>Even in the situation of entity inheritance, this property always returns the leaf-entity's entity type enum value.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwTravelCostEntity;}
		}

		#endregion
		

		#region Included Code
		public event EventHandler ValidationChanged;

		bool _isValid;
		/// <summary>
		/// Setting the same value again raises no ValidationChanged event. Only a real change from
		/// valid to invalid or back notifies listeners.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					// ReSharper disable once UseNullPropagation
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Each rule returns an error text, or null or empty when the field is valid. Keys are
		/// field names, used to attach the error and raise change notification for that field. With
		/// no rules the result depends only on errors already recorded.
		/// </summary>
		public bool ValidateThis()
		{

			foreach (var item in _validationRules)
			{
				var result = item.Value();
				// A passing rule does not remove an error set earlier for the same field. This
				// loop only adds errors.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}

			// The entity is valid when no field errors exist at all, whichever code recorded them.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// The audit fields are found by name suffix, not by field index. Any field whose name ends
		/// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled. Here those are TrcCreatedBy,
		/// TrcCreatedOn, TrcUpdatedBy and TrcUpdatedOn. Renaming a column so it loses the suffix
		/// silently stops auditing that column.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a
			// registration of IContextUserService must exist whenever auditing is not bypassed.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				// Creator fields are written only while the entity is new. Later saves leave the
				// original creator and creation time as loaded.
				if (IsNew)
				{
					// When the current user has no UserId, the CreatedBy field is left as it was
					// instead of being set to null. TrcCreatedBy is a non-nullable column, so a
					// new row without a user id relies on a value set by the caller.
					if (field.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;

					// DateTime.Now is local server time, not UTC. Each field gets its own call, so
					// CreatedOn and UpdatedOn can differ by a few ticks on the same insert.
					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}
				// Updater fields are written on every save, including the first. A new row
				// therefore gets the same user in both TrcCreatedBy and TrcUpdatedBy.
				if (field.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
					Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;

				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save runs in a fixed order: audit fields, then validation, then key generation. Audit
		/// values are written before the rules run, so a rule that checks TrcCreatedBy or
		/// TrcUpdatedOn sees the values being saved. If validation fails, an exception is thrown
		/// before a primary key is generated. An invalid new entity therefore leaves the save with
		/// TrcId still unset.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the four audit fields keep whatever the caller set,
			// including null for TrcCreatedOn and TrcUpdatedOn. Validation and key generation
			// still run.
			if (!ByPassAutoAuditing)
				SetAuditFields();
			// ValidateThis also counts errors already on the entity, not just ones raised by the
			// rules in this call. Errors set through SetRelatedEntityFieldError therefore block
			// the save too.
			if (!ValidateThis())
			{
				// Each recorded field error goes on its own line after the fixed message. With two
				// failing fields the text is the message, a newline, then the two error texts,
				// each preceded by a newline.
				var errors = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var fld in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fld.Value);
					}
				// The exception carries this entity, so the caller can read the per-field errors
				// from it after catching.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}
			// custom code to force creation of a primary key during save if that is the policy at the data access site.
			if (IsNew)
			{
				// Generation only covers a single-column key. A composite key is left to the
				// caller.
				if (PrimaryKeyFields.Count == 1)
				{

					// Only a string key is generated. TrcId is NVarChar(30), so the generated
					// value has to fit 30 characters or the database write fails.
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only a null key triggers generation. A caller that set TrcId, even to an
						// empty string, keeps that value.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{

							// The generator comes from the service locator at save time. A
							// container without an IPrimaryKeyGenerator registration makes this
							// line throw, but only for new entities whose key is null.
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. When it says no, TrcId stays null and the insert
							// proceeds without a key.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								string id = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}

					}

				}
			}
		}

		/// <summary>
		/// Records an error under a field name from outside the entity, for example for a related
		/// record. The next ValidateThis counts it and the next save fails until it is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Only calls the base class, so initialization behaviour is the base class's.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
		
		#region Custom Entity Methods
		
		/// <summary>This class provides the public string constants which represent the member names of the entity classes</summary>
		public static class MemberNames
		{
			/// <summary>Member name AirportCode</summary>
			public static readonly string AirportCode = "AirportCode";
			
			/// <summary>Member name AirportCode_</summary>
			public static readonly string AirportCode_ = "AirportCode_";
			
			/// <summary>Member name Country</summary>
			public static readonly string Country = "Country";
			
			/// <summary>Member name Country1</summary>
			public static readonly string Country1 = "Country1";
			
			/// <summary>Member name Currency</summary>
			public static readonly string Currency = "Currency";

		}
		#endregion
	}
}
