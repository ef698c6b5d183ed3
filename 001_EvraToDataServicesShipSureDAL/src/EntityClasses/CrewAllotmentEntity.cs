using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewAllotment'.
	/// </summary>
	[Serializable]
	public partial class CrewAllotmentEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// The four related-entity references below are kept in step with their foreign-key fields
		/// by the SetupSync and DesetupSync helpers; assign them through those helpers or the
		/// navigator properties, not directly.
		/// </summary>
		private CrewAllotment2Entity _crewAllotment2;
		private CrewAllotmentsBankEntity _crewAllotmentsBank;
		private CrewNextOfKinEntity _crewNextOfKin;
		private CrewPersonalDetailEntity _crewPersonalDetail;

		#endregion		
		#region Statics
		/// <summary>
		/// Built once by the static constructor and shared by every instance, so changing an entry
		/// affects every CrewAllotmentEntity in the process.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is active.</summary>
		static CrewAllotmentEntity()
		{
			// Runs before any instance exists, so CustomProperties and FieldsCustomProperties are
			// never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewAllotmentEntity():base("CrewAllotmentEntity")
		{
			// Passing null fields makes InitClassEmpty build a fresh field set through
			// CreateFields, so the entity starts out as new.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Dependency Injection. Create an instance of Fields and preset them with default values.
		/// When Fields has IEntityFields2 it's used as-is and not cloned.</remarks>
		public CrewAllotmentEntity(IEntityFields2 fields):base("CrewAllotmentEntity")
		{
			// A supplied field set is used as it is instead of CreateFields, so any defaults
			// preset on it survive construction.
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewAllotmentEntity</param>
		public CrewAllotmentEntity(IValidator validator):base("CrewAllotmentEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="calId">PK value for CrewAllotment which data should be fetched into this CrewAllotment object</param>
		public CrewAllotmentEntity(System.String calId):base("CrewAllotmentEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only after initialisation matters because InitClassEmpty replaces
			// the whole field set; setting it earlier would be lost.
			CalId = calId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="calId">PK value for CrewAllotment which data should be fetched into this CrewAllotment object</param>
		/// <param name="validator">The custom validator object for this CrewAllotmentEntity</param>
		public CrewAllotmentEntity(System.String calId, IValidator validator):base("CrewAllotmentEntity")
		{
			InitClassEmpty(validator, null);
			// As with the single-argument key constructor, the key is set after InitClassEmpty so
			// the new field set keeps it.
			CalId = calId;
		}
		
		/// <summary>CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAllotmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this deserialization path, so the rules
			// dictionary is created here to keep ValidateThis from reading a null.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode GetObjectData writes no related entities, so none are read back here
			// and the references stay null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each restored related entity gets the AfterSave handler again because event
				// subscriptions are not carried across serialization.
				_crewAllotment2 = (CrewAllotment2Entity)info.GetValue("_crewAllotment2", typeof(CrewAllotment2Entity));
				if (_crewAllotment2!=null)
				{
					_crewAllotment2.AfterSave += OnEntityAfterSave;
				}
				_crewAllotmentsBank = (CrewAllotmentsBankEntity)info.GetValue("_crewAllotmentsBank", typeof(CrewAllotmentsBankEntity));
				if (_crewAllotmentsBank!=null)
				{
					_crewAllotmentsBank.AfterSave += OnEntityAfterSave;
				}
				_crewNextOfKin = (CrewNextOfKinEntity)info.GetValue("_crewNextOfKin", typeof(CrewNextOfKinEntity));
				if (_crewNextOfKin!=null)
				{
					_crewNextOfKin.AfterSave += OnEntityAfterSave;
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if (_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave += OnEntityAfterSave;
				}

				// Called only after all four references are restored, so fixup sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key field cuts the link to the entity it used to point at, so a
			// stale navigator never disagrees with the key value.
			switch((CrewAllotmentFieldIndex)fieldIndex)
			{
				case CrewAllotmentFieldIndex.BnkId:
					// Passes true, false: it signals the old related entity but leaves the FK
					// field alone, since that field was just set by the caller.
					DesetupSyncCrewAllotmentsBank(true, false);
					break;
				case CrewAllotmentFieldIndex.Crwallotments2CalId:
					DesetupSyncCrewAllotment2(true, false);
					break;
				case CrewAllotmentFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewAllotmentFieldIndex.CrwNokCrwId:
					DesetupSyncCrewNextOfKin(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property names here must match the names used in GetRelationsForField,
			// SetRelatedEntity and MemberNames; a name used in only some of them will not resolve.
			switch(propertyName)
			{
				case "CrewAllotment2":
					CrewAllotment2 = (CrewAllotment2Entity)entity;
					break;
				case "CrewAllotmentsBank":
					CrewAllotmentsBank = (CrewAllotmentsBankEntity)entity;
					break;
				case "CrewNextOfKin":
					CrewNextOfKin = (CrewNextOfKinEntity)entity;
					break;
				case "CrewPersonalDetail":
					CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				default:
					// Names not handled here go to OnSetRelatedEntityProperty, so a partial class
					// can add further navigators.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, referencing the fieldname specified. The fieldname is the propertyname in the entityfield which points to the field in the entity. </summary>
		/// <returns>EntityRelationCollection with the relations this entity has which reference the mentioned fieldname.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection rather than an exception; the
			// PrefetchPath getters index [0] into it, so their names must always be known here.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAllotment2":
					toReturn.Add(Relations.CrewAllotment2EntityUsingCrwallotments2CalId);
					break;
				case "CrewAllotmentsBank":
					toReturn.Add(Relations.CrewAllotmentsBankEntityUsingBnkId);
					break;
				case "CrewNextOfKin":
					toReturn.Add(Relations.CrewNextOfKinEntityUsingCrwNokCrwId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary> Gets the relations of this entity, referencing the fieldname specified. The fieldname is the propertyname in the entityfield which points to the field in the entity. </summary>
		/// <returns>EntityRelationCollection with the relations this entity has which reference the mentioned fieldname.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Checks for one-way relations to discover obstructions to delete actions.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is always zero because this entity has no one-way relations, so the result
			// depends only on the base class.
			var numberOfFoundRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfFoundRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		/// <remarks> In situations where you're filling two related entities simultaneously, it can happen that the entity you want to set as the related entity for a property, is not yet fully setup. 
		/// To avoid issue's we've choosen to use the property name instead of a direct reference to the property, so the entity can be ordered to update it's own reference at a later time, e.g. in a 
		/// multi-threaded environment.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown field names are ignored silently, so a misspelt name leaves the relation
			// unset without an error.
			switch(fieldName)
			{
				case "CrewAllotment2":
					SetupSyncCrewAllotment2(relatedEntity);
					break;
				case "CrewAllotmentsBank":
					SetupSyncCrewAllotmentsBank(relatedEntity);
					break;
				case "CrewNextOfKin":
					SetupSyncCrewNextOfKin(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the other entity(if set) that this entity is being removed from it</param>
		/// <remarks> In situations where you're filling two related entities simultaneously, it can happen that the entity you want to set as the related entity for a property, is not yet fully setup. 
		/// To avoid issue's we've choosen to use the property name instead of a direct reference to the property, so the entity can be ordered to update it's own reference at a later time, e.g. in a 
		/// multi-threaded environment.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Passes false, true: the other side is already removing itself, so it is not
			// signalled back, and the FK field is cleared.
			switch(fieldName)
			{
				case "CrewAllotment2":
					DesetupSyncCrewAllotment2(false, true);
					break;
				case "CrewAllotmentsBank":
					DesetupSyncCrewAllotmentsBank(false, true);
					break;
				case "CrewNextOfKin":
					DesetupSyncCrewNextOfKin(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity (many-to-one relationships).</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity depends on no other entity for its save order in this
			// list; all four relations are listed as dependents below.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity (one-to-many/one-to-one relationships).</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Null references are skipped, so only related entities actually loaded or assigned
			// take part in the recursive save.
			List<IEntity2> toReturn = new List<IEntity2>();
			if (_crewAllotment2!=null)
			{
				toReturn.Add(_crewAllotment2);
			}
			if (_crewAllotmentsBank!=null)
			{
				toReturn.Add(_crewAllotmentsBank);
			}
			if (_crewNextOfKin!=null)
			{
				toReturn.Add(_crewNextOfKin);
			}
			if (_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity (all 1:n relationships)</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the related entities of this entity to the serialization info.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// a deleted row does not carry its graph with it.
				info.AddValue("_crewAllotment2", (!this.MarkedForDeletion?_crewAllotment2:null));
				info.AddValue("_crewAllotmentsBank", (!this.MarkedForDeletion?_crewAllotmentsBank:null));
				info.AddValue("_crewNextOfKin", (!this.MarkedForDeletion?_crewNextOfKin:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
			}
			// Runs after the related entities are added so the base class can write its own state
			// in every optimization mode.
			base.GetObjectData(info, context);
		}

		/// <summary> Returns the filter for the related entity of type 'CrewAllotment2' using relation 'CrewAllotment2.CalId - CrewAllotment.Crwallotments2CalId (1:1)'</summary>
		/// <returns>A bucket which filters on the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAllotment2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current value of Crwallotments2CalId; a null key gives a predicate
			// that matches no row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAllotment2Fields.CalId, null, ComparisonOperator.Equal, this.Crwallotments2CalId));
			return bucket;
		}

		/// <summary> Returns the filter for the related entity of type 'CrewAllotmentsBank' using relation 'CrewAllotmentsBank.BnkId - CrewAllotment.BnkId (1:1)'</summary>
		/// <returns>A bucket which filters on the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAllotmentsBank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAllotmentsBankFields.BnkId, null, ComparisonOperator.Equal, BnkId));
			return bucket;
		}

		/// <summary> Returns the filter for the related entity of type 'CrewNextOfKin' using relation 'CrewNextOfKin.NokId - CrewAllotment.CrwNokCrwId (1:1)'</summary>
		/// <returns>A bucket which filters on the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewNextOfKin()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewNextOfKinFields.NokId, null, ComparisonOperator.Equal, this.CrwNokCrwId));
			return bucket;
		}

		/// <summary> Returns the filter for the related entity of type 'CrewPersonalDetail' using relation 'CrewPersonalDetail.CrwId - CrewAllotment.CrwId (1:1)'</summary>
		/// <returns>A bucket which filters on the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}


		/// <summary>Creates a new EntityFactory instance which can produce IEntity instances of the type this IEntityFactory2 implementing instance is for.
		/// It's used in situations where a IEntity instance has to be produced without the use of reflection.</summary>
		/// <returns>A new EntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAllotmentEntityFactory));
		}
		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// This entity has no member collections, so the base class handles the queue alone.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collection queued.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required bit queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets the related queued along with foreign key fields.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Each key is always added, even with a null value, so consumers can rely on all four
			// names being present.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAllotment2", _crewAllotment2);
			toReturn.Add("CrewAllotmentsBank", _crewAllotmentsBank);
			toReturn.Add("CrewNextOfKin", _crewNextOfKin);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			return toReturn;
		}

		/// <summary>Initializes the class instance specific members.</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete so extension code in
			// that hook already sees the injected members.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets the custom properties hashtables on the ctor</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary; field names added here must match the
			// property names exactly because they are looked up by string.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAccountNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAddLine1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAddLine2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAddLine3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAddLine4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAllotee", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAvailableForAllotment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalBankBranch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalBankName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalBankPostCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalBankSortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalBankTown", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalCorrespondentInstructions", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalCurrency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalForwardInstructions", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalIbancode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalMaster", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// The key keeps the name spelt as the CalPrioity property, so lookups must use that
			// spelling.
			_fieldsCustomProperties.Add("CalPrioity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalSalaryAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalSingle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalState", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwAccountType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Crwallotments2CalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwBeneficiary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwNokCrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


		/// <summary>Deals with the setup of the relations in which this entity is the Many-end so in 1:x. 
		/// Will remove the current related entity, if set, from its collection</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the related entity that is is being unset from its new collection.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the previously related entity.</param>
		private void DesetupSyncCrewAllotment2(bool signalRelatedEntity, bool resetFKFields)
		{
			// The last argument lists the FK field cleared when resetFKFields is true; the same
			// list is used for the other three relations below.
			this.PerformDesetupSyncRelatedEntity( _crewAllotment2, new PropertyChangedEventHandler( OnCrewAllotment2PropertyChanged ), "CrewAllotment2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAllotmentRelations.CrewAllotment2EntityUsingCrwallotments2CalIdStatic, true, signalRelatedEntity, "CrewAllotments", resetFKFields, new int[] { (int)CrewAllotmentFieldIndex.Crwallotments2CalId } );
			// Cleared after the base call because that call still needs the old reference to
			// detach its PropertyChanged handler.
			_crewAllotment2 = null;
		}
	
		/// <summary>setups the sync logic for member _crewAllotment2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAllotment2(IEntityCore relatedEntity)
		{
			// Reference equality; assigning the same instance again is a no-op and leaves the
			// handlers and FK fields unchanged.
			if(_crewAllotment2 == relatedEntity)
			{
				return;
			}
			// The old entity is detached, signalled and its FK cleared before the new one is
			// stored, so no handler stays on the previous entity.
			DesetupSyncCrewAllotment2(true, true);
			_crewAllotment2 = (CrewAllotment2Entity)relatedEntity;
			// The empty array means no FK fields are named here; the base method syncs the
			// relation's key fields from the new entity.
			this.PerformSetupSyncRelatedEntity( _crewAllotment2, new PropertyChangedEventHandler( OnCrewAllotment2PropertyChanged ), "CrewAllotment2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAllotmentRelations.CrewAllotment2EntityUsingCrwallotments2CalIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change events of the related entity of type 'CrewAllotment2'. These events are semi-synchronous to eachother.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnCrewAllotment2PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of the related entity causes any reaction here; add cases to react to
			// specific changes.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Deals with the setup of the relations in which this entity is the Many-end so in 1:x. 
		/// Will remove the current related entity, if set, from its collection</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the related entity that is is being unset from its new collection.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the previously related entity.</param>
		private void DesetupSyncCrewAllotmentsBank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewAllotmentsBank, new PropertyChangedEventHandler( OnCrewAllotmentsBankPropertyChanged ), "CrewAllotmentsBank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAllotmentRelations.CrewAllotmentsBankEntityUsingBnkIdStatic, true, signalRelatedEntity, "CrewAllotments", resetFKFields, new int[] { (int)CrewAllotmentFieldIndex.BnkId } );
			_crewAllotmentsBank = null;
		}
	
		/// <summary>setups the sync logic for member _crewAllotmentsBank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAllotmentsBank(IEntityCore relatedEntity)
		{
			if(_crewAllotmentsBank == relatedEntity)
			{
				return;
			}
			// Same detach-then-attach order as for CrewAllotment2, so the old bank entity loses
			// its handler and BnkId is reset first.
			DesetupSyncCrewAllotmentsBank(true, true);
			_crewAllotmentsBank = (CrewAllotmentsBankEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewAllotmentsBank, new PropertyChangedEventHandler( OnCrewAllotmentsBankPropertyChanged ), "CrewAllotmentsBank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAllotmentRelations.CrewAllotmentsBankEntityUsingBnkIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change events of the related entity of type 'CrewAllotmentsBank'. These events are semi-synchronous to eachother.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnCrewAllotmentsBankPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Deals with the setup of the relations in which this entity is the Many-end so in 1:x. 
		/// Will remove the current related entity, if set, from its collection</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the related entity that is is being unset from its new collection.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the previously related entity.</param>
		private void DesetupSyncCrewNextOfKin(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewNextOfKin, new PropertyChangedEventHandler( OnCrewNextOfKinPropertyChanged ), "CrewNextOfKin", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAllotmentRelations.CrewNextOfKinEntityUsingCrwNokCrwIdStatic, true, signalRelatedEntity, "CrewAllotments", resetFKFields, new int[] { (int)CrewAllotmentFieldIndex.CrwNokCrwId } );
			_crewNextOfKin = null;
		}
	
		/// <summary>setups the sync logic for member _crewNextOfKin</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewNextOfKin(IEntityCore relatedEntity)
		{
			if(_crewNextOfKin == relatedEntity)
			{
				return;
			}
			// Detaches the previous next-of-kin entity and resets CrwNokCrwId before the new
			// reference is stored.
			DesetupSyncCrewNextOfKin(true, true);
			_crewNextOfKin = (CrewNextOfKinEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewNextOfKin, new PropertyChangedEventHandler( OnCrewNextOfKinPropertyChanged ), "CrewNextOfKin", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAllotmentRelations.CrewNextOfKinEntityUsingCrwNokCrwIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change events of the related entity of type 'CrewNextOfKin'. These events are semi-synchronous to eachother.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnCrewNextOfKinPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Deals with the setup of the relations in which this entity is the Many-end so in 1:x. 
		/// Will remove the current related entity, if set, from its collection</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the related entity that is is being unset from its new collection.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the previously related entity.</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAllotmentRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewAllotments", resetFKFields, new int[] { (int)CrewAllotmentFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
	
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail == relatedEntity)
			{
				return;
			}
			// Detaches the previous personal-detail entity and resets CrwId before the new
			// reference is stored.
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAllotmentRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change events of the related entity of type 'CrewPersonalDetail'. These events are semi-synchronous to eachother.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes this instance with empty (new) fields, using no validator and will perform the Init() routine, which will mark the entity as New, so a save action will be queued a save instead of an update action.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields and validator must exist before InitClassMembers runs
			// injection and its hooks.
			OnInitializing();
			// A supplied field set is used without cloning, so the caller must not share one
			// instance between entities.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		/// <summary>Returns a new IRelationCollection instance with the relations the entity CrewAllotmentEntity has to other entity's. These implementations only contain the relations which have 
		/// this entity as the source of the relation.</summary>
		/// <remarks>This method is used for relations defined in the database on the targeted tables as well as for relations defined runtime by the developer/user. </remarks>
		/// <returns>A new IRelationCollection instance with the relations the entity CrewAllotmentEntity has to other entity's</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAllotmentRelations().GetAllRelations();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewAllotmentRelations Relations
		{
			// A new relations object is returned on every access; cache it in a local when it is
			// used in a loop.
			get { return new CrewAllotmentRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewAllotment2'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAllotment2
		{
			get
			{
				// Relies on GetRelationsForField returning exactly one relation for this name; an
				// unknown name would throw an index error.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAllotment2EntityFactory))), (IEntityRelation)GetRelationsForField("CrewAllotment2")[0], (int)EntityType.CrewAllotmentEntity, (int)EntityType.CrewAllotment2Entity, 0, null, null, null, null, "CrewAllotment2", RelationType.OneToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewAllotmentsBank'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAllotmentsBank
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAllotmentsBankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAllotmentsBank")[0], (int)EntityType.CrewAllotmentEntity, (int)EntityType.CrewAllotmentsBankEntity, 0, null, null, null, null, "CrewAllotmentsBank", RelationType.OneToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewNextOfKin'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewNextOfKin
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewNextOfKinEntityFactory))), (IEntityRelation)GetRelationsForField("CrewNextOfKin")[0], (int)EntityType.CrewAllotmentEntity, (int)EntityType.CrewNextOfKinEntity, 0, null, null, null, null, "CrewNextOfKin", RelationType.OneToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewPersonalDetail'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EntityType.CrewAllotmentEntity, (int)EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.OneToOne);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The AliId property of the Entity CrewAllotment</summary>
		public virtual System.String AliId
		{
			get { return (System.String)GetValue((int)CrewAllotmentFieldIndex.AliId, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.AliId, value); }
		}

		/// <summary>The BnkId property of the Entity CrewAllotment</summary>
		public virtual System.String BnkId
		{
			get { return (System.String)GetValue((int)CrewAllotmentFieldIndex.BnkId, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.BnkId, value); }
		}

		/// <summary>The CalAccountNo property of the Entity CrewAllotment</summary>
		public virtual System.Byte[] CalAccountNo
		{
			get { return (System.Byte[])GetValue((int)CrewAllotmentFieldIndex.CalAccountNo, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalAccountNo, value); }
		}

		/// <summary>The CalActive property of the Entity CrewAllotment</summary>
		public virtual System.Boolean CalActive
		{
			get { return (System.Boolean)GetValue((int)CrewAllotmentFieldIndex.CalActive, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalActive, value); }
		}

		/// <summary>The CalAddLine1 property of the Entity CrewAllotment</summary>
		public virtual System.String CalAddLine1
		{
			get { return (System.String)GetValue((int)CrewAllotmentFieldIndex.CalAddLine1, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalAddLine1, value); }
		}

		/// <summary>The CalAddLine2 property of the Entity CrewAllotment</summary>
		public virtual System.String CalAddLine2
		{
			get { return (System.String)GetValue((int)CrewAllotmentFieldIndex.CalAddLine2, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalAddLine2, value); }
		}

		/// <summary>The CalAddLine3 property of the Entity CrewAllotment</summary>
		public virtual System.String CalAddLine3
		{
			get { return (System.String)GetValue((int)CrewAllotmentFieldIndex.CalAddLine3, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalAddLine3, value); }
		}

		/// <summary>The CalAddLine4 property of the Entity CrewAllotment</summary>
		public virtual System.String CalAddLine4
		{
			get { return (System.String)GetValue((int)CrewAllotmentFieldIndex.CalAddLine4, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalAddLine4, value); }
		}

		/// <summary>The CalAllotee property of the Entity CrewAllotment</summary>
		public virtual System.Byte[] CalAllotee
		{
			get { return (System.Byte[])GetValue((int)CrewAllotmentFieldIndex.CalAllotee, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalAllotee, value); }
		}

		/// <summary>The CalAmount property of the Entity CrewAllotment</summary>
		public virtual Nullable<System.Single> CalAmount
		{
			// Passes false unlike the other getters; for this nullable field the second GetValue
			// argument differs and a null value comes back as null.
			get { return (Nullable<System.Single>)GetValue((int)CrewAllotmentFieldIndex.CalAmount, false); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalAmount, value); }
		}

		/// <summary>The CalAvailableForAllotment property of the Entity CrewAllotment</summary>
		public virtual System.Boolean CalAvailableForAllotment
		{
			get { return (System.Boolean)GetValue((int)CrewAllotmentFieldIndex.CalAvailableForAllotment, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalAvailableForAllotment, value); }
		}

		/// <summary>The CalBankBranch property of the Entity CrewAllotment</summary>
		public virtual System.Byte[] CalBankBranch
		{
			get { return (System.Byte[])GetValue((int)CrewAllotmentFieldIndex.CalBankBranch, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalBankBranch, value); }
		}

		/// <summary>The CalBankName property of the Entity CrewAllotment</summary>
		public virtual System.Byte[] CalBankName
		{
			get { return (System.Byte[])GetValue((int)CrewAllotmentFieldIndex.CalBankName, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalBankName, value); }
		}

		/// <summary>The CalBankPostCode property of the Entity CrewAllotment</summary>
		public virtual System.String CalBankPostCode
		{
			get { return (System.String)GetValue((int)CrewAllotmentFieldIndex.CalBankPostCode, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalBankPostCode, value); }
		}

		/// <summary>The CalBankSortCode property of the Entity CrewAllotment</summary>
		public virtual System.Byte[] CalBankSortCode
		{
			get { return (System.Byte[])GetValue((int)CrewAllotmentFieldIndex.CalBankSortCode, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalBankSortCode, value); }
		}

		/// <summary>The CalBankTown property of the Entity CrewAllotment</summary>
		public virtual System.String CalBankTown
		{
			get { return (System.String)GetValue((int)CrewAllotmentFieldIndex.CalBankTown, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalBankTown, value); }
		}

		/// <summary>The CalCancelled property of the Entity CrewAllotment</summary>
		public virtual System.Byte CalCancelled
		{
			get { return (System.Byte)GetValue((int)CrewAllotmentFieldIndex.CalCancelled, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalCancelled, value); }
		}

		/// <summary>The CalCorrespondentInstructions property of the Entity CrewAllotment</summary>
		public virtual System.Byte[] CalCorrespondentInstructions
		{
			get { return (System.Byte[])GetValue((int)CrewAllotmentFieldIndex.CalCorrespondentInstructions, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalCorrespondentInstructions, value); }
		}

		/// <summary>The CalCurrency property of the Entity CrewAllotment</summary>
		public virtual System.Byte[] CalCurrency
		{
			get { return (System.Byte[])GetValue((int)CrewAllotmentFieldIndex.CalCurrency, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalCurrency, value); }
		}

		/// <summary>The CalDescription property of the Entity CrewAllotment</summary>
		public virtual System.Byte[] CalDescription
		{
			get { return (System.Byte[])GetValue((int)CrewAllotmentFieldIndex.CalDescription, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalDescription, value); }
		}

		/// <summary>The CalForwardInstructions property of the Entity CrewAllotment</summary>
		public virtual System.Byte[] CalForwardInstructions
		{
			get { return (System.Byte[])GetValue((int)CrewAllotmentFieldIndex.CalForwardInstructions, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalForwardInstructions, value); }
		}

		/// <summary>The CalIbancode property of the Entity CrewAllotment</summary>
		public virtual System.Byte[] CalIbancode
		{
			get { return (System.Byte[])GetValue((int)CrewAllotmentFieldIndex.CalIbancode, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalIbancode, value); }
		}

		/// <summary>The CalId property of the Entity CrewAllotment</summary>
		public virtual System.String CalId
		{
			get { return (System.String)GetValue((int)CrewAllotmentFieldIndex.CalId, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalId, value); }
		}

		/// <summary>The CalMaster property of the Entity CrewAllotment</summary>
		public virtual System.Boolean CalMaster
		{
			get { return (System.Boolean)GetValue((int)CrewAllotmentFieldIndex.CalMaster, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalMaster, value); }
		}

		/// <summary>The CalNotes property of the Entity CrewAllotment</summary>
		public virtual System.String CalNotes
		{
			get { return (System.String)GetValue((int)CrewAllotmentFieldIndex.CalNotes, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalNotes, value); }
		}

		/// <summary>The CalPrioity property of the Entity CrewAllotment</summary>
		public virtual Nullable<System.Int32> CalPrioity
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewAllotmentFieldIndex.CalPrioity, false); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalPrioity, value); }
		}

		/// <summary>The CalSalaryAcc property of the Entity CrewAllotment</summary>
		public virtual Nullable<System.Boolean> CalSalaryAcc
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewAllotmentFieldIndex.CalSalaryAcc, false); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalSalaryAcc, value); }
		}

		/// <summary>The CalSingle property of the Entity CrewAllotment</summary>
		public virtual System.Boolean CalSingle
		{
			get { return (System.Boolean)GetValue((int)CrewAllotmentFieldIndex.CalSingle, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalSingle, value); }
		}

		/// <summary>The CalState property of the Entity CrewAllotment</summary>
		public virtual System.String CalState
		{
			get { return (System.String)GetValue((int)CrewAllotmentFieldIndex.CalState, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalState, value); }
		}

		/// <summary>The CalUpdatedBy property of the Entity CrewAllotment</summary>
		public virtual System.String CalUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAllotmentFieldIndex.CalUpdatedBy, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalUpdatedBy, value); }
		}

		/// <summary>The CalUpdatedOn property of the Entity CrewAllotment</summary>
		public virtual System.DateTime CalUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAllotmentFieldIndex.CalUpdatedOn, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CalUpdatedOn, value); }
		}

		/// <summary>The CntId property of the Entity CrewAllotment</summary>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)CrewAllotmentFieldIndex.CntId, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CntId, value); }
		}

		/// <summary>The CrhId property of the Entity CrewAllotment</summary>
		public virtual System.String CrhId
		{
			get { return (System.String)GetValue((int)CrewAllotmentFieldIndex.CrhId, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CrhId, value); }
		}

		/// <summary>The CrwAccountType property of the Entity CrewAllotment</summary>
		public virtual Nullable<System.Byte> CrwAccountType
		{
			get { return (Nullable<System.Byte>)GetValue((int)CrewAllotmentFieldIndex.CrwAccountType, false); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CrwAccountType, value); }
		}

		/// <summary>The Crwallotments2CalId property of the Entity CrewAllotment</summary>
		public virtual System.String Crwallotments2CalId
		{
			get { return (System.String)GetValue((int)CrewAllotmentFieldIndex.Crwallotments2CalId, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.Crwallotments2CalId, value); }
		}

		/// <summary>The CrwBeneficiary property of the Entity CrewAllotment</summary>
		public virtual Nullable<System.Byte> CrwBeneficiary
		{
			get { return (Nullable<System.Byte>)GetValue((int)CrewAllotmentFieldIndex.CrwBeneficiary, false); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CrwBeneficiary, value); }
		}

		/// <summary>The CrwId property of the Entity CrewAllotment</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewAllotmentFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CrwId, value); }
		}

		/// <summary>The CrwNokCrwId property of the Entity CrewAllotment</summary>
		public virtual System.String CrwNokCrwId
		{
			get { return (System.String)GetValue((int)CrewAllotmentFieldIndex.CrwNokCrwId, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.CrwNokCrwId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewAllotment</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAllotmentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAllotmentFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewAllotment2Entity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewAllotment2Entity CrewAllotment2
		{
			get { return _crewAllotment2; }
			set
			{
				// During deserialization the sync helper is called directly, skipping the
				// navigator logic that would signal the other entity while the graph is still
				// incomplete.
				if(this.IsDeserializing)
				{
					SetupSyncCrewAllotment2(value);
				}
				else
				{
					// Outside deserialization, assignment goes through the navigator so the other
					// entity's "CrewAllotments" side is updated as well.
					SetSingleRelatedEntityNavigator(value, "CrewAllotments", "CrewAllotment2", _crewAllotment2, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewAllotmentsBankEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewAllotmentsBankEntity CrewAllotmentsBank
		{
			get { return _crewAllotmentsBank; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewAllotmentsBank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAllotments", "CrewAllotmentsBank", _crewAllotmentsBank, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewNextOfKinEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewNextOfKinEntity CrewNextOfKin
		{
			get { return _crewNextOfKin; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewNextOfKin(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAllotments", "CrewNextOfKin", _crewNextOfKin, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAllotments", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.CrewAllotmentEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// String constants for the navigator names; they must stay equal to the case labels used
		/// in the switch statements above.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CrewAllotment2 = "CrewAllotment2";
			public static readonly string CrewAllotmentsBank = "CrewAllotmentsBank";
			public static readonly string CrewNextOfKin = "CrewNextOfKin";
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
		}
	}
}
