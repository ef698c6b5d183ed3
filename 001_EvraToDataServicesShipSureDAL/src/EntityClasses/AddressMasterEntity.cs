using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Text;
using System.Data.SqlTypes;
using System.Data;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AddressMaster'.<br/><br/></summary>
	[Serializable]
	public class AddressMasterEntity : CommonEntityBase
	{
		private EntityCollection<CrewAddressEntity> _crewAddresses;
		private EntityCollection<CrewNextOfKinEntity> _crewNextOfKins;
		private CountryEntity _country;
		private CountrySubDivisionISOCodeEntity _countrySubDivisionISOCode;
		/// <summary>
		/// Decides which fields are required. When true, only AddAddLine1N is checked. When false,
		/// AddTown, AddAddline1 and CntId are checked. Cancelled addresses skip both sets.
		/// </summary>
		public bool IsFromPersonalDetailsLocal { get; set; }
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static AddressMasterEntity()
		{
			// The field and custom-property tables are static, so they are built once per
			// AppDomain, before any instance or derived instance exists.
			SetupCustomPropertyHashtables();
		}

/*       Begin of extra code ValidationSnippet  */
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();    

        /// <summary> CTor</summary>
		public AddressMasterEntity() : base("AddressMasterEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AddressMasterEntity(IEntityFields2 fields) : base("AddressMasterEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this AddressMasterEntity</param>
		public AddressMasterEntity(IValidator validator) : base("AddressMasterEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="addId">PK value for AddressMaster which data should be fetched into this AddressMaster object</param>
		public AddressMasterEntity(System.String addId) : base("AddressMasterEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here. The entity stays new until it is fetched or saved by
			// an adapter.
			this.AddId = addId;
		}

		/// <summary> CTor</summary>
		/// <param name="addId">PK value for AddressMaster which data should be fetched into this AddressMaster object</param>
		/// <param name="validator">The custom validator object for this AddressMasterEntity</param>
		public AddressMasterEntity(System.String addId, IValidator validator) : base("AddressMasterEntity")
		{
			InitClassEmpty(validator, null);
			this.AddId = addId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AddressMasterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
			
		{
			// This constructor does not go through InitClassEmpty, so the rules dictionary is
			// given a fresh instance and its rules are created here.
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();
			// With Fast optimization the related members are not written by GetObjectData, so they
			// must not be read back here either. Both sides must test the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAddresses = (EntityCollection<CrewAddressEntity>)info.GetValue("_crewAddresses", typeof(EntityCollection<CrewAddressEntity>));
				_crewNextOfKins = (EntityCollection<CrewNextOfKinEntity>)info.GetValue("_crewNextOfKins", typeof(EntityCollection<CrewNextOfKinEntity>));
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					// Deserialized related entities come back without this entity's AfterSave
					// subscription, so it is attached again for both n:1 members.
					_country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_countrySubDivisionISOCode = (CountrySubDivisionISOCodeEntity)info.GetValue("_countrySubDivisionISOCode", typeof(CountrySubDivisionISOCodeEntity));
				if(_countrySubDivisionISOCode!=null)
				{
					_countrySubDivisionISOCode.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs only after all related members are restored, so the fixup sees the complete
				// graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}




		/// <summary>Performs the desync setup when a FK field has been changed. This can be a following sync action or a pre-sync action.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The FK value has already changed, so the related entity is detached without
			// resetting the FK field. Resetting it would wipe the new value.
			switch((AddressMasterFieldIndex)fieldIndex)
			{
				case AddressMasterFieldIndex.CntId:
					// Signals Country so that its AddressMasters collection drops this entity.
					DesetupSyncCountry(true, false);
					break;
				case AddressMasterFieldIndex.SdcId:
					DesetupSyncCountrySubDivisionISOCode(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Method which will set the passed in entity as a related entity to the current IEntityCore implementing instance. For internal use only. It will throw an exception if the passed in entity can't be set as a related entity to this object.</summary>
		/// <param name="propertyName">Name of the property in which the entity is to be set. Name can contain a '.' to indicate a deeper nested property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Country":
					// Goes through the navigator property, so the FK field and the other side of
					// the relation are kept in sync. Unknown names fall to
					// OnSetRelatedEntityProperty.
					this.Country = (CountryEntity)entity;
					break;
				case "CountrySubDivisionISOCode":
					this.CountrySubDivisionISOCode = (CountrySubDivisionISOCodeEntity)entity;
					break;
				case "CrewAddresses":
					this.CrewAddresses.Add((CrewAddressEntity)entity);
					break;
				case "CrewNextOfKins":
					this.CrewNextOfKins.Add((CrewNextOfKinEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of the field of the specified type.</summary>
		/// <param name="fieldName">The name of the field to get the relations for.</param>
		/// <returns>a RelationCollection with the relations of this entity for the passed in type.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return AddressMasterEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations between the entities for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>a RelationCollection with the relations of this entity for the passed in entity.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// Unknown field names return an empty collection rather than throwing. The prefetch
			// paths index [0], so they rely on the names matching a case here.
			switch(fieldName)
			{
				case "Country":
					relations.Add(AddressMasterEntity.Relations.CountryEntityUsingCntId);
					break;
				case "CountrySubDivisionISOCode":
					relations.Add(AddressMasterEntity.Relations.CountrySubDivisionISOCodeEntityUsingSdcId);
					break;
				case "CrewAddresses":
					relations.Add(AddressMasterEntity.Relations.CrewAddressEntityUsingAddId);
					break;
				case "CrewNextOfKins":
					relations.Add(AddressMasterEntity.Relations.CrewNextOfKinEntityUsingAddId);
					break;
				default:
					break;
			}
			return relations;
		}





		/// <summary> Determines whether the relations with the entity with the propertyname specified represent a one way relation, without a relation directly on the related entity to this entity.</summary>
		/// <param name="propertyName">propertyname to check for oneway relation</param>
		/// <returns>true if relation to property is a one-way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No relation of this entity is one-way, so the answer always comes from the base
			// class.
			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}



		/// <summary>Sets the internal member related to the fieldname passed in to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "CountrySubDivisionISOCode":
					SetupSyncCountrySubDivisionISOCode(relatedEntity);
					break;
				case "CrewAddresses":
					this.CrewAddresses.Add((CrewAddressEntity)relatedEntity);
					break;
				case "CrewNextOfKins":
					this.CrewNextOfKins.Add((CrewNextOfKinEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity. If signalRelatedEntityManyToOne is set, the collection which related entities of the passed in related entity is part of is signaled as well. For removing an object from the collection with related entities, without altering the related entity, is set to false.</summary>
		/// <param name="relatedEntity">Related Entity to unset</param>
		/// <param name="fieldName">Name of the related entity field to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Country":
					// Unsetting clears CntId as well, because resetFKFields is true. This differs
					// from the FK-change path.
					DesetupSyncCountry(false, true);
					break;
				case "CountrySubDivisionISOCode":
					DesetupSyncCountrySubDivisionISOCode(false, true);
					break;
				case "CrewAddresses":
					// When signalRelatedEntityManyToOne is false, the crew address is only removed
					// from the collection and its own reference is left untouched.
					base.PerformRelatedEntityRemoval(this.CrewAddresses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewNextOfKins":
					base.PerformRelatedEntityRemoval(this.CrewNextOfKins, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}		
		}

		/// <summary>Gets a list of all entities, contained in the member variables of this entity.</summary>
		/// <returns>List with all entities this entity has a relationship with, which are currently in memory.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities, which reference this entity through its member variables. It therefore returns a list of entities with would become orphans if this entity is deleted.</summary>
		/// <returns>List with all entities this entity has a relationship with, which are currently in memory.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only n:1 members that are loaded in memory are listed. An unloaded Country is not
			// returned even when CntId is set.
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_countrySubDivisionISOCode!=null)
			{
				toReturn.Add(_countrySubDivisionISOCode);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections with nested data stored in member variables of this entity.</summary>
		/// <returns>List with all EntityCollections this entity has stored in member variables.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Going through the properties creates the collections if they are null, so this list
			// never contains null.
			toReturn.Add(this.CrewAddresses);
			toReturn.Add(this.CrewNextOfKins);
		return toReturn;
		}

		/// <summary>Used for deserialization of the entity.</summary>
		/// <param name="info">serialization information.</param>
		/// <param name="context">Context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and entities marked for deletion are written as null. After
				// deserialization the property getter recreates an empty collection on first
				// access.
				info.AddValue("_crewAddresses", ((_crewAddresses!=null) && (_crewAddresses.Count>0) && !this.MarkedForDeletion)?_crewAddresses:null);
				info.AddValue("_crewNextOfKins", ((_crewNextOfKins!=null) && (_crewNextOfKins.Count>0) && !this.MarkedForDeletion)?_crewNextOfKins:null);
				// An entity marked for deletion serializes without its n:1 references.
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_countrySubDivisionISOCode", (!this.MarkedForDeletion?_countrySubDivisionISOCode:null));

			}

			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects, representing all relations for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new AddressMasterRelations().GetAllRelations();
		}

		/// <summary>Creates the relation predicate bucket from this entity instance to the referenced entities for the referenced collection of CrewAddresses</summary>
		/// <returns>IRelationPredicateBucket instance with PredicateExpression set to filter the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAddresses()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current AddId. If AddId is still null on a new entity, the predicate
			// compares against null and matches nothing useful.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAddressFields.AddId, null, ComparisonOperator.Equal, this.AddId));
			
			return bucket;
		}
		/// <summary>Creates the relation predicate bucket from this entity instance to the referenced entities for the referenced collection of CrewNextOfKins</summary>
		/// <returns>IRelationPredicateBucket instance with PredicateExpression set to filter the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewNextOfKins()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewNextOfKinFields.AddId, null, ComparisonOperator.Equal, this.AddId));
			
			return bucket;
		}
		/// <summary>Creates the relation predicate bucket from this entity instance to the referenced entities for the referenced entity of Country</summary>
		/// <returns>IRelationPredicateBucket instance with PredicateExpression set to filter the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the CntId field value, not the loaded Country instance. The two can differ
			// until they are synced.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CntId));
			
			return bucket;
		}
		/// <summary>Creates the relation predicate bucket from this entity instance to the referenced entities for the referenced entity of CountrySubDivisionISOCode</summary>
		/// <returns>IRelationPredicateBucket instance with PredicateExpression set to filter the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountrySubDivisionISOCode()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountrySubDivisionISOCodeFields.SdcId, null, ComparisonOperator.Equal, this.SdcId));
			
			return bucket;
		}
	
		/// <summary>Creates a new entity factory instance to produce new instances of the entity</summary>
		/// <returns>new instance of an entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AddressMasterEntityFactory));

		}
		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order (addresses, then next-of-kin) must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue. A mismatch causes an invalid cast.
			collectionsQueue.Enqueue(_crewAddresses);
			collectionsQueue.Enqueue(_crewNextOfKins);
		}
		
		/// <summary>Gets the from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue. The base class
			// consumes its entries first.
			_crewAddresses = (EntityCollection<CrewAddressEntity>)collectionsQueue.Dequeue();
			_crewNextOfKins = (EntityCollection<CrewNextOfKinEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has datacontainers which are initialized / populated </summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated.
			toReturn |= (_crewAddresses != null);
			toReturn |= (_crewNextOfKins != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from requiredQueue per collection, in the same fixed order.
			// When the flag is false, null is enqueued so the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAddressEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAddressEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewNextOfKinEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewNextOfKinEntityFactory))) : null);
		}

		/// <summary>Initializes the Dictionary containing the varname - object mapping of all related entities sitting inside this entity.</summary>
		/// <returns>Dictionary instance with varname - object mapping</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// The keys are the same property names used in SetRelatedEntityProperty and
			// MemberNames.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Country", _country);
			toReturn.Add("CountrySubDivisionISOCode", _countrySubDivisionISOCode);
			toReturn.Add("CrewAddresses", _crewAddresses);
			toReturn.Add("CrewNextOfKins", _crewNextOfKins);
			return toReturn;
		}

		


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use with the IObjectReference interface</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field needs an entry, even an empty one, because framework lookups by
			// field name expect the key to be present.
			_fieldsCustomProperties.Add("AddAddline1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddAddLine1N", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddAddLine2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddAddLine2N", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddAddLine3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddAddLine3N", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddCommentsN", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddCountry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddPhoneNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddPhoneNoN", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddPostCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddPostCodeN", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddRegion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddRegionN", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddTown", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddTownN", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SdcId", fieldHashtable);
		}
		/// <summary>Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">If set to true, it will subsequently signal the related entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler, optionally tells Country to drop this entity
			// from its AddressMasters, and optionally clears CntId. The member is nulled only
			// after the base call, which still needs the old instance.
			base.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAddressMasterRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "AddressMasters", resetFKFields, new int[] { (int)AddressMasterFieldIndex.CntId } );
			_country = null;
		}

		/// <summary>setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Without this check, the desync below would
			// clear CntId and unhook the entity only for it to be hooked again.
			if(_country==relatedEntity)
			{
				return;
			}
			// The previous Country is detached with its FK reset before the new one is hooked, so
			// the new entity's key can then populate CntId.
			DesetupSyncCountry(true, true);
			_country = (CountryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAddressMasterRelations.CountryEntityUsingCntIdStatic, true, new string[] { } );
		}
	
		/// <summary>Handles property change notifications which are sent from child entities.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCountryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{ 
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _countrySubDivisionISOCode</summary>
		/// <param name="signalRelatedEntity">If set to true, it will subsequently signal the related entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCountrySubDivisionISOCode(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _countrySubDivisionISOCode, new PropertyChangedEventHandler( OnCountrySubDivisionISOCodePropertyChanged ), "CountrySubDivisionISOCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAddressMasterRelations.CountrySubDivisionISOCodeEntityUsingSdcIdStatic, true, signalRelatedEntity, "AddressMasters", resetFKFields, new int[] { (int)AddressMasterFieldIndex.SdcId } );
			_countrySubDivisionISOCode = null;
		}

		/// <summary>setups the sync logic for member _countrySubDivisionISOCode</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountrySubDivisionISOCode(IEntityCore relatedEntity)
		{
			// Same-instance guard, as for Country, so SdcId is not reset needlessly.
			if(_countrySubDivisionISOCode==relatedEntity)
			{
				return;
			}
			// The old subdivision is detached and SdcId is reset before the new one is attached.
			DesetupSyncCountrySubDivisionISOCode(true, true);
			_countrySubDivisionISOCode = (CountrySubDivisionISOCodeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _countrySubDivisionISOCode, new PropertyChangedEventHandler( OnCountrySubDivisionISOCodePropertyChanged ), "CountrySubDivisionISOCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAddressMasterRelations.CountrySubDivisionISOCodeEntityUsingSdcIdStatic, true, new string[] { } );
		}
	
		/// <summary>Handles property change notifications which are sent from child entities.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCountrySubDivisionISOCodePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{ 
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AddressMasterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument yields a fresh field set, so every constructor ends with
			// Fields populated.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			// OnInitialized is overridden below to build the validation rules, so it must run
			// after the fields exist.
			OnInitialized();
		}

		/// <summary>Gets the relations factory instance for this entity type.</summary>
		public static AddressMasterRelations Relations { get {return new AddressMasterRelations();}	}

		/// <summary>Gets the custom properties hashtable per field for this entity type. Only in use for framework functionality.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
	
		/// <summary>Gets the custom properties hashtable per field, per fieldname for this entity type. Only in use for framework functionality.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities for the PK side of a 1:n relation, recursively (depth is 1: only 1 level deep). The related elements are returned as EntityContainer instances.</summary>
		/// <returns>IPrefetchPathElement2 instance which will prefetch all first-level entity instances related to the entity of this type for the PK side of the relation.
		/// Iff relations exist between that entity and other entities, recursively.</returns>
		/// <remarks>To be used when prefetches are done without projections. Load the resultset into one or more EntityCollection instances</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewAddresses { get { return new PrefetchPathElement2((IEntityCollection2) new EntityCollection<CrewAddressEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAddressEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAddresses")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AddressMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAddressEntity, 0, null, null, null, null, "CrewAddresses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	} }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities for the PK side of a 1:n relation, recursively (depth is 1: only 1 level deep). The related elements are returned as EntityContainer instances.</summary>
		/// <returns>IPrefetchPathElement2 instance which will prefetch all first-level entity instances related to the entity of this type for the PK side of the relation.
		/// Iff relations exist between that entity and other entities, recursively.</returns>
		/// <remarks>To be used when prefetches are done without projections. Load the resultset into one or more EntityCollection instances</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewNextOfKins { get { return new PrefetchPathElement2((IEntityCollection2) new EntityCollection<CrewNextOfKinEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewNextOfKinEntityFactory))), (IEntityRelation)GetRelationsForField("CrewNextOfKins")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AddressMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewNextOfKinEntity, 0, null, null, null, null, "CrewNextOfKins", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	} }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entity for this entity. The PK side of the relations requested, are not fetched. The related entity is returned as an EntityContainer instance. </summary>
		/// <returns>IPrefetchPathElement2 instance which will prefetch the related entities of the requested type available</returns>
		/// <remarks>To be used when prefetches are done without projections. Load the resultset into one or more EntityCollection instances</remarks>
		public static IPrefetchPathElement2 PrefetchPathCountry { get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AddressMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entity for this entity. The PK side of the relations requested, are not fetched. The related entity is returned as an EntityContainer instance. </summary>
		/// <returns>IPrefetchPathElement2 instance which will prefetch the related entities of the requested type available</returns>
		/// <remarks>To be used when prefetches are done without projections. Load the resultset into one or more EntityCollection instances</remarks>
		public static IPrefetchPathElement2 PrefetchPathCountrySubDivisionISOCode { get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountrySubDivisionISOCodeEntityFactory))), (IEntityRelation)GetRelationsForField("CountrySubDivisionISOCode")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AddressMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountrySubDivisionISOCodeEntity, 0, null, null, null, null, "CountrySubDivisionISOCode", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} }


		/// <summary>Gets/sets the custom properties hashtable for this particular entity instance. Only in use for framework functionality.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return AddressMasterEntity.CustomProperties; } }

		/// <summary>Gets/sets the custom properties hashtable per field for this particular entity instance. Only in use for framework functionality.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return AddressMasterEntity.FieldsCustomProperties; } }
		/// <summary> The AddAddline1 property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddAddline1"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String AddAddline1
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.AddAddline1, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddAddline1, value);}
		}
		/// <summary> The AddAddLine1N property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddAddLine1N"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String AddAddLine1N
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.AddAddLine1N, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddAddLine1N, value);}
		}
		/// <summary> The AddAddLine2 property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddAddLine2"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String AddAddLine2
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.AddAddLine2, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddAddLine2, value);}
		}
		/// <summary> The AddAddLine2N property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddAddLine2N"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String AddAddLine2N
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.AddAddLine2N, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddAddLine2N, value);}
		}
		/// <summary> The AddAddLine3 property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddAddLine3"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String AddAddLine3
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.AddAddLine3, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddAddLine3, value);}
		}
		/// <summary> The AddAddLine3N property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddAddLine3N"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String AddAddLine3N
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.AddAddLine3N, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddAddLine3N, value);}
		}
		/// <summary> The AddCancelled property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddCancelled"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Boolean AddCancelled
		{
			get { return (System.Boolean)GetValue((int)AddressMasterFieldIndex.AddCancelled, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddCancelled, value);}
		}
		/// <summary> The AddComments property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddComments"<br/>
		/// Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String AddComments
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.AddComments, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddComments, value);}
		}
		/// <summary> The AddCommentsN property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddCommentsN"<br/>
		/// Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String AddCommentsN
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.AddCommentsN, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddCommentsN, value);}
		}
		/// <summary> The AddCountry property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddCountry"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String AddCountry
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.AddCountry, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddCountry, value);}
		}
		/// <summary> The AddId property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.String AddId
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.AddId, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddId, value);}
		}
		/// <summary> The AddPhoneNo property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddPhoneNo"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String AddPhoneNo
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.AddPhoneNo, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddPhoneNo, value);}
		}
		/// <summary> The AddPhoneNoN property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddPhoneNoN"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String AddPhoneNoN
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.AddPhoneNoN, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddPhoneNoN, value);}
		}
		/// <summary> The AddPostCode property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddPostCode"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String AddPostCode
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.AddPostCode, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddPostCode, value);}
		}
		/// <summary> The AddPostCodeN property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddPostCodeN"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String AddPostCodeN
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.AddPostCodeN, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddPostCodeN, value);}
		}
		/// <summary> The AddRegion property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddRegion"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String AddRegion
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.AddRegion, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddRegion, value);}
		}
		/// <summary> The AddRegionN property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddRegionN"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String AddRegionN
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.AddRegionN, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddRegionN, value);}
		}
		/// <summary> The AddTown property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddTown"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String AddTown
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.AddTown, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddTown, value);}
		}
		/// <summary> The AddTownN property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddTownN"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String AddTownN
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.AddTownN, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddTownN, value);}
		}
		/// <summary> The AddUpdatedBy property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String AddUpdatedBy
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.AddUpdatedBy, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddUpdatedBy, value);}
		}
		/// <summary> The AddUpdatedOn property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."AddUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.DateTime AddUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)AddressMasterFieldIndex.AddUpdatedOn, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.AddUpdatedOn, value);}
		}
		/// <summary> The CntId property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."CntId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.CntId, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.CntId, value);}
		}
		/// <summary> The Rowguid property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."Rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): RowVersion, 0, 0, 8<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)AddressMasterFieldIndex.Rowguid, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.Rowguid, value);}
		}
		/// <summary> The SdcId property of the Entity AddressMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAddressMaster"."SdcId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String SdcId
		{
			get { return (System.String)GetValue((int)AddressMasterFieldIndex.SdcId, true); }
			set	{ SetValue((int)AddressMasterFieldIndex.SdcId, value);}
		}

		/// <summary>Retrieves the related entity of type 'CrewAddressEntity', using a relation of type '1:n'.</summary>
		/// <returns>A collection of related Entities of type 'CrewAddressEntity'</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists"), TypeContainedAttribute(typeof(CrewAddressEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAddressEntity> CrewAddresses
		{
			// Lazily creates the collection on first access. This means the getter never returns
			// null, even after the collection was deserialized as null.
			get { return GetOrCreateEntityCollection<CrewAddressEntity, CrewAddressEntityFactory>("AddressMaster", true, false, ref _crewAddresses);	}
		}

		/// <summary>Retrieves the related entity of type 'CrewNextOfKinEntity', using a relation of type '1:n'.</summary>
		/// <returns>A collection of related Entities of type 'CrewNextOfKinEntity'</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists"), TypeContainedAttribute(typeof(CrewNextOfKinEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity> CrewNextOfKins
		{
			get { return GetOrCreateEntityCollection<CrewNextOfKinEntity, CrewNextOfKinEntityFactory>("AddressMaster", true, false, ref _crewNextOfKins);	}
		}
		/// <summary>Retrieves the related entity of type 'CountryEntity', using a relation of type 'n:1'</summary>
		/// <returns>A CountryEntity object.</returns>
		[Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			// While deserializing, the member is wired directly. The navigator path would signal
			// the other side and change FK fields on a graph that is still being rebuilt.
			set { if(this.IsDeserializing) { SetupSyncCountry(value);} else {
				SetSingleRelatedEntityNavigator(value, "AddressMasters", "Country", _country, true); } }
		}
		/// <summary>Retrieves the related entity of type 'CountrySubDivisionISOCodeEntity', using a relation of type 'n:1'</summary>
		/// <returns>A CountrySubDivisionISOCodeEntity object.</returns>
		[Browsable(false)]
		public virtual CountrySubDivisionISOCodeEntity CountrySubDivisionISOCode
		{
			get { return _countrySubDivisionISOCode; }
			set { if(this.IsDeserializing) { SetupSyncCountrySubDivisionISOCode(value);} else {
				SetSingleRelatedEntityNavigator(value, "AddressMasters", "CountrySubDivisionISOCode", _countrySubDivisionISOCode, true); } }
		}

		/// <summary>Gets a value indication what type of hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary> Gets the LLBLGen Pro code identifying this type of entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AddressMasterEntity; } }




		/// <summary>
		/// Creates all validation rules on the entity
		/// </summary>
		private void CreateValidationRules()
		{

			#region AddTown
			// Each rule is keyed by the field-index name, so a returned message is attached to
			// that field by ValidateThis. An empty string means the rule passed.
			_validationRules[AddressMasterFieldIndex.AddTown.ToString()] = () =>
			{
				var result = string.Empty;
				// A cancelled address is never rejected by any rule.
				if (!AddCancelled)
				{
					if (!IsFromPersonalDetailsLocal)
					{
						// Whitespace-only input counts as blank, so "   " fails the same way as
						// null.
						if (string.IsNullOrWhiteSpace(AddTown))
						{ result = "City cannot be blank."; }
					}
				}

				return result;
			};
			#endregion

			#region AddAddline1
			_validationRules[AddressMasterFieldIndex.AddAddline1.ToString()] = () =>
			{
				var result = string.Empty;
				if (!AddCancelled)
				{
					if (!IsFromPersonalDetailsLocal)
					{
						if (string.IsNullOrWhiteSpace(AddAddline1))
						{ result = "Address cannot be blank."; }
					}
				}

				return result;
			};
			#endregion

			#region CntId
			// Checks the CntId FK value itself, not whether a Country entity is loaded.
			_validationRules[AddressMasterFieldIndex.CntId.ToString()] = () =>
			{
				var result = string.Empty;
				if (!AddCancelled)
				{
					if (!IsFromPersonalDetailsLocal)
					{
						if (string.IsNullOrWhiteSpace(CntId))
						{ result = "Country cannot be blank."; }
					}
				}

				return result;
			};
			#endregion

			#region AddAddLine1N
			// This rule is the inverse of the others: it applies only when
			// IsFromPersonalDetailsLocal is true.
			_validationRules[AddressMasterFieldIndex.AddAddLine1N.ToString()] = () =>
			{
				var result = string.Empty;
				if (!AddCancelled)
				{
					if (IsFromPersonalDetailsLocal)
					{
						if (string.IsNullOrWhiteSpace(AddAddLine1N))
						{ result = "Address cannot be blank."; }
					}
				}

				return result;
			};
			#endregion
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
			// The rules are created after base initialization, so they exist for every constructor
			// that goes through InitClassEmpty.
			CreateValidationRules();
		}


		public event EventHandler ValidationChanged;


		private bool _isValid;

		/// <summary>
		/// Returns whether the entity is valid or not
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually flips, not on every
				// validation call.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		public bool ValidateThis()
		{
			// Failing rules add errors; a field that now passes has its earlier error cleared.
			foreach (var rule in _validationRules)
			{
				var validationResult = rule.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					SetEntityFieldError(rule.Key, validationResult, false);
					// Raising property change for the field lets bound UIs pick up the new error
					// text.
					OnPropertyChanged(rule.Key);
				}
				else
				{
					SetEntityFieldError(rule.Key, string.Empty, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from all recorded field errors, including those set through
			// SetRelatedEntityFieldError, not just from the rules run here. A null error map
			// counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// Resolved through the service locator on every save, so a container registration for
			// IContextUserService must exist or this call fails.
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix. On this entity only AddUpdatedBy and
			// AddUpdatedOn match, since it has no CreatedBy or CreatedOn fields.
			foreach (var field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value is left as it is
						// instead of being overwritten with null.
						if (user.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = user.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = user.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		protected override void OnBeforeEntitySave()
		{
			// Audit fields are filled before validation, so a save that fails validation has still
			// had its audit values changed in memory.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs on every save regardless of ByPassAutoAuditing. An invalid entity
			// throws here, so no key is generated for it.
			if (!ValidateThis())
			{
				StringBuilder sbErrors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						// Each error goes on its own line. For example, a blank town and a blank
						// country give two lines under the heading: "City cannot be blank." and
						// "Country cannot be blank."
						sbErrors.Append(Environment.NewLine);
						sbErrors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbErrors.ToString(), this);
			}

			if (IsNew)
			{
				// Keys are generated only for a new entity with a single string key whose value is
				// null. A caller-set AddId, even an empty string, is kept.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var vpkGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, AddId stays null and is saved as
							// given.
							if (vpkGen.IsEvraToStandardIdentifier(this))
							{
								var newKey = vpkGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newKey;

							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Lets code outside the entity record an error for a field and notify bindings. The error
		/// then counts against IsValidEntity on the next ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

        /// <summary>
        /// These constants must match the property-name strings used in the switch statements and
        /// in GetRelatedData.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string Country = "Country";
            public static readonly string CountrySubDivisionISOCode = "CountrySubDivisionISOCode";
            public static readonly string CrewAddresses = "CrewAddresses";
            public static readonly string CrewNextOfKins = "CrewNextOfKins";
        }
    }
}
