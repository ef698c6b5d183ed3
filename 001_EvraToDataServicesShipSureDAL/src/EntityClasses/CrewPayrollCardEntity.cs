///////////////////////////////////////////////////////////////
// This is generated code. //
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8
// Code is generated on: 02/25/2022 16:11:22
// Generated using templates:
// - Adapter Templates\Adapter Standard Code.cs.nvelocity
// - Adapter Templates\Adapter Standard CodeGen Specific.cs.nvelocity
// - Entity Templates\Entity Standard Code.cs.nvelocity
// - Entity Templates\Entity Standard CodeGen Specific.cs.nvelocity
// -- Injection for Adapter/Poco: Adapter Templates\Adapter Standard Code.cs.nvelocity ----- START -----
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
// above is needed for BindingList injection

// -- Injection for Adapter/Poco: Adapter Templates\Adapter Standard Code.cs.nvelocity ----- END -----
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewPayrollCard'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	// -- Injection for Adapter/Poco: Entity Templates\Entity Standard Code.cs.nvelocity ----- START -----
	public class CrewPayrollCardEntity : EvraTo.DataServices.ShipSure.DAL.CommonEntityBase
	// -- Injection for Adapter/Poco: Entity Templates\Entity Standard Code.cs.nvelocity ----- END -----
	{
		#region Custom event changing/change

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		#endregion

		/// <summary>
		/// Holds validation rules keyed by field name. Each rule returns an error message or
		/// null/empty. With no rules registered, ValidateThis reports on existing field errors
		/// only.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity> _pRLPeriodTran2s;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity> _pRLPeriodTranAllotmentMappings;
		private CrewAllotmentsBankEntity _crewAllotmentsBank;
		private CrewPersonalDetailEntity _crewPersonalDetail;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion
		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrewPayrollCardEntity()
		{
			// Runs once per type, before the first instance, so the static property tables are
			// never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewPayrollCardEntity():base("CrewPayrollCardEntity")
		{
			// The fields are created empty, as for a new entity. Validator, members and
			// initialisation hooks run in this order.
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewPayrollCardEntity(IEntityFields2 fields):base("CrewPayrollCardEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewPayrollCardEntity</param>
		public CrewPayrollCardEntity(IValidator validator):base("CrewPayrollCardEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="cpcId">PK value for CrewPayrollCard which data should be fetched into this CrewPayrollCard object</param>
		public CrewPayrollCardEntity(System.String cpcId):base("CrewPayrollCardEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value. It does not load any data from the database.
			CpcId = cpcId;
		}

		/// <summary> CTor</summary>
		/// <param name="cpcId">PK value for CrewPayrollCard which data should be fetched into this CrewPayrollCard object</param>
		/// <param name="validator">The custom validator object for this CrewPayrollCardEntity</param>
		public CrewPayrollCardEntity(System.String cpcId, IValidator validator):base("CrewPayrollCardEntity")
		{
			InitClassEmpty(validator, null);
			CpcId = cpcId;
		}

		/// <summary> Private CTor, for (Compressed)Json/XML deserialization use</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPayrollCardEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The Func delegates are not part of the serialized data, so a deserialized entity
			// starts with no validation rules.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related members are written only when serialization is not in Fast mode. This check
			// must match the one in GetObjectData, or reading would look for keys that were never
			// written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pRLPeriodTran2s = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity>)info.GetValue("_pRLPeriodTran2s", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity>));
				_pRLPeriodTranAllotmentMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity>)info.GetValue("_pRLPeriodTranAllotmentMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity>));
				_crewAllotmentsBank = (CrewAllotmentsBankEntity)info.GetValue("_crewAllotmentsBank", typeof(CrewAllotmentsBankEntity));
				if(_crewAllotmentsBank!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription is restored
					// by hand on each related entity that comes back.
					_crewAllotmentsBank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after all related members are restored, so the fixup sees the complete
				// graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs any required cleanup prior to saving for TargetPerEntity entities</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When BnkId or CrwId is set directly, the attached related object is dropped so it
			// cannot contradict the new foreign key. The FK field itself is not reset, which is
			// why resetFKFields is false.
			switch((CrewPayrollCardFieldIndex)fieldIndex)
			{
				case CrewPayrollCardFieldIndex.BnkId:
					DesetupSyncCrewAllotmentsBank(true, false);
					break;
				case CrewPayrollCardFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
				/// <summary>Method which will set a Collection or an Entity property of this entity depending on the name of the property given</summary>
		/// <param name="propertyName">Name of the Collection or Entity to fill with entity entity</param>
		/// <param name="entity">Entity entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAllotmentsBank":
					CrewAllotmentsBank = (CrewAllotmentsBankEntity)entity;
					break;
				case "CrewPersonalDetail":
					CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "PRLPeriodTran2s":
					// Adding to the collection links the child to this card through the
					// collection's sync.
					this.PRLPeriodTran2s.Add((PRLPeriodTran2Entity)entity);
					break;
				case "PRLPeriodTranAllotmentMappings":
					this.PRLPeriodTranAllotmentMappings.Add((PRLPeriodTranAllotmentMappingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}

		}

		/// <summary>Gets the relations collection for the field with the name specified, which should be of the type 'entity'. This method only works for fields which represent a relation with another entity</summary>
		/// <param name="fieldName">Name of the field of type 'entity' for which the relations collection object should be obtained</param>
		/// <returns>IRelationCollection with the relations of the field specified by fieldName</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAllotmentsBank":
					toReturn.Add(Relations.CrewAllotmentsBankEntityUsingBnkId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "PRLPeriodTran2s":
					toReturn.Add(Relations.PRLPeriodTran2EntityUsingCpcId);
					break;
				case "PRLPeriodTranAllotmentMappings":
					toReturn.Add(Relations.PRLPeriodTranAllotmentMappingEntityUsingCpcId);
					break;
				default:
				// An unknown field name yields an empty collection rather than an exception.
				return toReturn;
			}			
			return toReturn;
		}

		/// <summary> Checks the one way relations specified by the propertyname.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if it's given name is a one way relation, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the answer comes
			// from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// A null name asks whether any one-way relation exists at all.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name is a Field of this Entity, the field will be set with the value of the entity's PK, otherwise it will set the member variable</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)	
		{
			switch(fieldName)
			{
				case "CrewAllotmentsBank":
					SetupSyncCrewAllotmentsBank(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "PRLPeriodTran2s":
					this.PRLPeriodTran2s.Add((PRLPeriodTran2Entity)relatedEntity);
					break;
				case "PRLPeriodTranAllotmentMappings":
					this.PRLPeriodTranAllotmentMappings.Add((PRLPeriodTranAllotmentMappingEntity)relatedEntity);
					break;
				default:
				break;
			}
		}
		
		/// <summary>Unsets the related entity property. If the field name is the name of a field of this Entity, the field will be reset. Otherwise the member variable will be reset.</summary>
		/// <remarks>Setting signalRelatedEntityManyToOne to true will erase the member field and the FK field. Setting it to false will only erase the member field. When the related entity property concerns a 1:1 relation, you can always set this value to true. For M:1 relations, this value should almost always be set to false.</remarks>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the related entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">When true it will remove the current FK value within the field. </param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAllotmentsBank":
					// Unsetting through the relation resets the FK field too, without signalling
					// the related side again.
					DesetupSyncCrewAllotmentsBank(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "PRLPeriodTran2s":
					base.PerformRelatedEntityRemoval(PRLPeriodTran2s, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodTranAllotmentMappings":
					base.PerformRelatedEntityRemoval(PRLPeriodTranAllotmentMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
				break;
			}
		}

		/// <summary>Gets a list of all entities this entity has a relation with, which are required, thus will get into the dependency manager as depending objects</summary>
		/// <returns>IList with entities to get into the depencency graph as depending objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this card through a required relation, so the list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities which have a direct relation with this entity and have a required relation and will take part in the dependency graph
		/// as depending entities</summary>
		/// <returns>List with entities which take part in the dependency graph as depending entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The bank and the personal detail are the side this card's foreign keys point to.
			// Listing them here makes them save before this card, so their keys exist first.
			if(_crewAllotmentsBank!=null)
			{
				toReturn.Add(_crewAllotmentsBank);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member EntityCollections of this entity, so they will be considered as MemberEntityCollection and serialized with this entity instance.</summary>
		/// <returns>IList with entity collections to get into the member entity collections lists as member of this entity. The entities stored in those collections take part in the same transaction as this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(PRLPeriodTran2s);
			toReturn.Add(PRLPeriodTranAllotmentMappings);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written as null when it is empty or when this entity is marked
				// for deletion. The key names must stay identical to the ones read in the
				// deserialization constructor.
				info.AddValue("_pRLPeriodTran2s", ((_pRLPeriodTran2s!=null) && (_pRLPeriodTran2s.Count>0) && !this.MarkedForDeletion)?_pRLPeriodTran2s:null);
				info.AddValue("_pRLPeriodTranAllotmentMappings", ((_pRLPeriodTranAllotmentMappings!=null) && (_pRLPeriodTranAllotmentMappings.Count>0) && !this.MarkedForDeletion)?_pRLPeriodTranAllotmentMappings:null);
				// A single related entity is left out when this entity is marked for deletion.
				info.AddValue("_crewAllotmentsBank", (!this.MarkedForDeletion?_crewAllotmentsBank:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPayrollCardRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PRLPeriodTran2' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTran2s()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the current CpcId. For a new entity without a key yet, that value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTran2Fields.CpcId, null, ComparisonOperator.Equal, this.CpcId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PRLPeriodTranAllotmentMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTranAllotmentMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTranAllotmentMappingFields.CpcId, null, ComparisonOperator.Equal, this.CpcId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewAllotmentsBank' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAllotmentsBank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAllotmentsBankFields.BnkId, null, ComparisonOperator.Equal, this.BnkId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPersonalDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPayrollCardEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and the order in CreateMemberEntityCollectionsQueue. Base members come first, then
			// PRLPeriodTran2s, then PRLPeriodTranAllotmentMappings.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_pRLPeriodTran2s);
			collectionsQueue.Enqueue(_pRLPeriodTranAllotmentMappings);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as they were enqueued. Swapping these lines would cast
			// the wrong collection and throw.
			_pRLPeriodTran2s = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity>)collectionsQueue.Dequeue();
			_pRLPeriodTranAllotmentMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(_pRLPeriodTran2s != null);
			toReturn |=(_pRLPeriodTranAllotmentMappings != null);
			// A collection counts as populated as soon as it exists, even if it is empty.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// requiredQueue supplies one bool per collection, in the same order. False leaves that
			// member null instead of creating an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTran2EntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranAllotmentMappingEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAllotmentsBank", _crewAllotmentsBank);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("PRLPeriodTran2s", _pRLPeriodTran2s);
			toReturn.Add("PRLPeriodTranAllotmentMappings", _pRLPeriodTranAllotmentMappings);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property table. Lookups by these names succeed but return
			// no entries.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcAmountApprovedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcAmountApprovedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcAmountCurrency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcDateFirstUse", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcExpense", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcIndentifierAltGenerated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcIndentifierAltReference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcIndentifierAltReferenceValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcIndentifierCrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcIndentifierPcn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcOwnerGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcRegistrationOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcRegistrationRequested", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcRegistrationStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
				/// <summary>Removes the sync logic for member _crewAllotmentsBank</summary>
		/// <param name="signalRelatedEntity">if set to true it will call SignalRelatedEntity if the related entity is not null, otherwise it will call UnsetRelatedEntity</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAllotmentsBank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewAllotmentsBank, new PropertyChangedEventHandler( OnCrewAllotmentsBankPropertyChanged ), "CrewAllotmentsBank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPayrollCardRelations.CrewAllotmentsBankEntityUsingBnkIdStatic, true, signalRelatedEntity, "CrewPayrollCards", resetFKFields, new int[] { (int)CrewPayrollCardFieldIndex.BnkId } );		
			_crewAllotmentsBank = null;
		}
		
		/// <summary> setups the sync logic for member _crewAllotmentsBank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entitytype CrewAllotmentsBankEntity</param>
		private void SetupSyncCrewAllotmentsBank(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. A different one, or null, first
			// detaches the old one and resets BnkId.
			if(_crewAllotmentsBank!=relatedEntity)
			{						
				DesetupSyncCrewAllotmentsBank(true, true);
				_crewAllotmentsBank = (CrewAllotmentsBankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAllotmentsBank, new PropertyChangedEventHandler( OnCrewAllotmentsBankPropertyChanged ), "CrewAllotmentsBank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPayrollCardRelations.CrewAllotmentsBankEntityUsingBnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments for the event</param>
		private void OnCrewAllotmentsBankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the bank changes anything on this card; the handler exists only for
			// subscription.
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}
		

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">if set to true it will call SignalRelatedEntity if the related entity is not null, otherwise it will call UnsetRelatedEntity</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPayrollCardRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewPayrollCards", resetFKFields, new int[] { (int)CrewPayrollCardFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entitytype CrewPersonalDetailEntity</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Same rule as for the bank: a new instance first detaches the old one, which also
			// resets CrwId.
			if(_crewPersonalDetail!=relatedEntity)
			{						
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPayrollCardRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments for the event</param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}
		

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPayrollCardEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			((IEntityCore)this).Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>
		/// Checks if the entity is a valid one. Fetches the validation triggers script
		/// </summary>
		/// <returns>true if valid, false otherwise</returns>
		public bool ValidateThis()
		{
			// A rule passes by returning null or an empty string. Any other string becomes the
			// error text for the field named by the rule's key.
			foreach (var rule in _validationRules)
			{
				var validationResult = rule.Value.Invoke();
				if (string.IsNullOrEmpty(validationResult))
					continue;

				// The false argument is passed through to SetEntityFieldError unchanged.
				// Afterwards, a property-changed notice makes bound UI re-read the error for that
				// field.
				this.SetEntityFieldError(rule.Key, validationResult, false);
				OnPropertyChanged(rule.Key);
			}

			// Validity depends on every field error held, not only those from the rules loop.
			// Errors set earlier through SetRelatedEntityFieldError, or by an earlier call, are
			// not cleared here, so they keep the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>
		/// Sets the Audit Fields
		/// </summary>
		private void SetAuditFields()
		{
			// Get the username and date-time from container context
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix. Here that covers CpcCreatedBy, CpcCreatedOn,
			// CpcUpdatedBy and CpcUpdatedOn. CpcAmountApprovedBy does not match, so it is never
			// stamped.
			foreach (string fieldname in Fields.GetFieldNames())
			{
				// Created* fields are stamped only for new entities. Updated* fields are stamped
				// on every save, so a new row gets both.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already had.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is server local time, not UTC.
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// By Pass AutoAuditing for the current instance
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Audit stamping runs first, so validation sees the stamped values. The key is generated
		/// only after validation passes, so an invalid entity never takes a new key. A validation
		/// failure throws, and the save stops there.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets a caller keep audit values it set itself, for
			// example during an import.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				// Each field's errors go on a new line of the exception message, after a fixed
				// lead-in.
				var details = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var errors in this.DataErrorInfoErrorsPerField)
					{
						details.Append(Environment.NewLine);
						details.Append(errors.Value);
					}
				}
			
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + details, this);
			}

			//Set the PK
			if (IsNew)
			{
				// A key is generated only for a new entity that has a single string key field
				// which is still null. A caller-supplied CpcId is kept as is.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{

						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var _primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// proceeds without one.
							if (_primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = _primaryKeyGenerator.GeneratePrimaryKey(this);
								// The generated key must fit CpcId, which is NVarChar length 20.
								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}


		/// <summary>
		///  Sets the related entity field error. Used to indicate validation errors against a related entity
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets callers record an error on a field for a problem in a related entity. The error
			// then makes ValidateThis fail on the next save.
			this.SetEntityFieldError(fieldname,result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>bool to flag his validation state</summary>
		private bool _isValid;

		/// <summary>
		/// Boolean variable to flag the validation state of the entity to correspond
		/// with the autovalidation result
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, not on every
				// ValidateThis call.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		#region Meta Respository Entity creation logic

		/// <summary> Creates a new CrewPayrollCardRelations object.</summary>
		/// <returns></returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPayrollCardRelations Relations
		{
			// Each access builds a new relations object. Cache it locally inside loops.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPayrollCardRelations(); }
		}


		/// <summary> Gets the custom properties of this entity type in a Dictionary, stored per fieldname.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLPeriodTran2' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTran2s
		{
			get
			{
				// Takes the first relation. An unknown name would give an empty collection, and
				// indexing it would throw, so the string must match a case in
				// GetRelationsForField.
				IEntityRelation intermediateRelation = (IEntityRelation)CrewPayrollCardEntity.GetRelationsForField("PRLPeriodTran2s")[0];
			
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTran2EntityFactory))), intermediateRelation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayrollCardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity, 0, null, null, null, null, "PRLPeriodTran2s", default(RelationType));
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLPeriodTranAllotmentMapping' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTranAllotmentMappings
		{
			get
			{
				IEntityRelation intermediateRelation = (IEntityRelation)CrewPayrollCardEntity.GetRelationsForField("PRLPeriodTranAllotmentMappings")[0];
			
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranAllotmentMappingEntityFactory))), intermediateRelation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayrollCardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranAllotmentMappingEntity, 0, null, null, null, null, "PRLPeriodTranAllotmentMappings", default(RelationType));
			}
		}

		/// <summary> Gets a PrefetchPath element, which will make related entity 'CrewAllotmentsBank' to be fetched</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAllotmentsBank
		{
			get
			{
				IEntityRelation intermediateRelation = (IEntityRelation)CrewPayrollCardEntity.GetRelationsForField("CrewAllotmentsBank")[0];
			
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAllotmentsBankEntityFactory))), intermediateRelation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayrollCardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAllotmentsBankEntity, 0, null, null, null, null, "CrewAllotmentsBank", RelationType.ManyToOne);
			}
		}

		/// <summary> Gets a PrefetchPath element, which will make related entity 'CrewPersonalDetail' to be fetched</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				IEntityRelation intermediateRelation = (IEntityRelation)CrewPayrollCardEntity.GetRelationsForField("CrewPersonalDetail")[0];
			
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), intermediateRelation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayrollCardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.ManyToOne);
			}
		}
		#endregion

		#region Custom Property Hashtable Setup

		/// <summary> Gets the custom properties for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Gets the custom properties for the fields of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		#endregion

	
		#region Class Property Declarations

		/// <summary> The BnkId property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.BnkId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 6.</remarks>
		public virtual System.String BnkId
		{
			get { return (System.String)GetValue((int)CrewPayrollCardFieldIndex.BnkId, true); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.BnkId, value);}
		}

		/// <summary> The CpcActive property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual System.Boolean CpcActive
		{
			get { return (System.Boolean)GetValue((int)CrewPayrollCardFieldIndex.CpcActive, true); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcActive, value);}
		}

		/// <summary> The CpcAmount property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcAmount".<br/>Table field type characteristics (type, precision, scale, length): Numeric, 10, 4, 0.</remarks>
		public virtual Nullable<System.Decimal> CpcAmount
		{
			// Numeric(10,4) allows four decimals and at most six integer digits, so the largest
			// value is 999999.9999. Null means no amount is set.
			get { return (Nullable<System.Decimal>)GetValue((int)CrewPayrollCardFieldIndex.CpcAmount, false); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcAmount, value);}
		}

		/// <summary> The CpcAmountApprovedBy property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcAmountApprovedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.</remarks>
		public virtual System.String CpcAmountApprovedBy
		{
			get { return (System.String)GetValue((int)CrewPayrollCardFieldIndex.CpcAmountApprovedBy, true); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcAmountApprovedBy, value);}
		}

		/// <summary> The CpcAmountApprovedOn property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcAmountApprovedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual Nullable<System.DateTime> CpcAmountApprovedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPayrollCardFieldIndex.CpcAmountApprovedOn, false); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcAmountApprovedOn, value);}
		}

		/// <summary> The CpcAmountCurrency property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcAmountCurrency".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3.</remarks>
		public virtual System.String CpcAmountCurrency
		{
			// Length 3.
			get { return (System.String)GetValue((int)CrewPayrollCardFieldIndex.CpcAmountCurrency, true); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcAmountCurrency, value);}
		}

		/// <summary> The CpcCancelled property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual System.Boolean CpcCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewPayrollCardFieldIndex.CpcCancelled, true); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcCancelled, value);}
		}

		/// <summary> The CpcCreatedBy property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.</remarks>
		public virtual System.String CpcCreatedBy
		{
			get { return (System.String)GetValue((int)CrewPayrollCardFieldIndex.CpcCreatedBy, true); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcCreatedBy, value);}
		}

		/// <summary> The CpcCreatedOn property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime CpcCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPayrollCardFieldIndex.CpcCreatedOn, true); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcCreatedOn, value);}
		}

		/// <summary> The CpcDateFirstUse property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcDateFirstUse".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual Nullable<System.DateTime> CpcDateFirstUse
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPayrollCardFieldIndex.CpcDateFirstUse, false); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcDateFirstUse, value);}
		}

		/// <summary> The CpcExpense property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcExpense".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual Nullable<System.Boolean> CpcExpense
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPayrollCardFieldIndex.CpcExpense, false); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcExpense, value);}
		}

		/// <summary> The CpcId property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.</remarks>
		public virtual System.String CpcId
		{
			get { return (System.String)GetValue((int)CrewPayrollCardFieldIndex.CpcId, true); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcId, value);}
		}

		/// <summary> The CpcIndentifierAltGenerated property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcIndentifierAltGenerated".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual Nullable<System.Boolean> CpcIndentifierAltGenerated
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPayrollCardFieldIndex.CpcIndentifierAltGenerated, false); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcIndentifierAltGenerated, value);}
		}

		/// <summary> The CpcIndentifierAltReference property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcIndentifierAltReference".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual Nullable<System.Boolean> CpcIndentifierAltReference
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPayrollCardFieldIndex.CpcIndentifierAltReference, false); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcIndentifierAltReference, value);}
		}

		/// <summary> The CpcIndentifierAltReferenceValue property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcIndentifierAltReferenceValue".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.</remarks>
		public virtual System.String CpcIndentifierAltReferenceValue
		{
			get { return (System.String)GetValue((int)CrewPayrollCardFieldIndex.CpcIndentifierAltReferenceValue, true); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcIndentifierAltReferenceValue, value);}
		}

		/// <summary> The CpcIndentifierCrwId property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcIndentifierCrwId".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual Nullable<System.Boolean> CpcIndentifierCrwId
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPayrollCardFieldIndex.CpcIndentifierCrwId, false); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcIndentifierCrwId, value);}
		}

		/// <summary> The CpcIndentifierPcn property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcIndentifierPcn".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual Nullable<System.Boolean> CpcIndentifierPcn
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPayrollCardFieldIndex.CpcIndentifierPcn, false); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcIndentifierPcn, value);}
		}

		/// <summary> The CpcOwnerGroup property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcOwnerGroup".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1.</remarks>
		public virtual System.String CpcOwnerGroup
		{
			// Holds a single character.
			get { return (System.String)GetValue((int)CrewPayrollCardFieldIndex.CpcOwnerGroup, true); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcOwnerGroup, value);}
		}

		/// <summary> The CpcRegistrationOn property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcRegistrationOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual Nullable<System.DateTime> CpcRegistrationOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPayrollCardFieldIndex.CpcRegistrationOn, false); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcRegistrationOn, value);}
		}

		/// <summary> The CpcRegistrationRequested property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcRegistrationRequested".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.</remarks>
		public virtual Nullable<System.Int32> CpcRegistrationRequested
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewPayrollCardFieldIndex.CpcRegistrationRequested, false); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcRegistrationRequested, value);}
		}

		/// <summary> The CpcRegistrationStatus property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcRegistrationStatus".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.</remarks>
		public virtual System.Int32 CpcRegistrationStatus
		{
			// Non-nullable, so reading it for a field never set returns the type default.
			get { return (System.Int32)GetValue((int)CrewPayrollCardFieldIndex.CpcRegistrationStatus, true); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcRegistrationStatus, value);}
		}

		/// <summary> The CpcUpdatedBy property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.</remarks>
		public virtual System.String CpcUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewPayrollCardFieldIndex.CpcUpdatedBy, true); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcUpdatedBy, value);}
		}

		/// <summary> The CpcUpdatedOn property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CpcUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime CpcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPayrollCardFieldIndex.CpcUpdatedOn, true); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CpcUpdatedOn, value);}
		}

		/// <summary> The CrwId property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.CrwId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewPayrollCardFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.CrwId, value);}
		}

		/// <summary> The Rowguid property of the Entity CrewPayrollCard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPayrollCard.Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewPayrollCardFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPayrollCardFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets / sets related entity of type 'PRLPeriodTran2EntityUsingCpcId' to the entity it's related to, namely 'CrewPayrollCard'.</summary>
		[TypeContainedAttribute(typeof(PRLPeriodTran2Entity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity> PRLPeriodTran2s
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get {  return GetOrCreateEntityCollection<PRLPeriodTran2Entity, PRLPeriodTran2EntityFactory>("CrewPayrollCard", true, false, ref _pRLPeriodTran2s);}
		}

		/// <summary> Gets / sets related entity of type 'PRLPeriodTranAllotmentMappingEntityUsingCpcId' to the entity it's related to, namely 'CrewPayrollCard'.</summary>
		[TypeContainedAttribute(typeof(PRLPeriodTranAllotmentMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity> PRLPeriodTranAllotmentMappings
		{
			get {  return GetOrCreateEntityCollection<PRLPeriodTranAllotmentMappingEntity, PRLPeriodTranAllotmentMappingEntityFactory>("CrewPayrollCard", true, false, ref _pRLPeriodTranAllotmentMappings);}
		}

		/// <summary> Gets / sets related entity of type 'CrewAllotmentsBankEntityUsingBnkId'</summary>
		[Browsable(false)]
		public virtual CrewAllotmentsBankEntity CrewAllotmentsBank
		{
			get { return _crewAllotmentsBank; }
			set {				
				// While deserializing, the link is rebuilt directly, without the navigator's
				// two-way sync. This avoids changing FK fields or the reverse collection mid-load.
				if(IsDeserializing)
				{
					SetupSyncCrewAllotmentsBank(value);
				}
				else
				{
					// Outside deserialization, the navigator also updates the bank's
					// CrewPayrollCards collection and syncs BnkId.
					SetSingleRelatedEntityNavigator(value, "CrewPayrollCards", "CrewAllotmentsBank", _crewAllotmentsBank, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntityUsingCrwId'</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set {				
				if(IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					// This also updates CrewPersonalDetail.CrewPayrollCards and syncs CrwId.
					SetSingleRelatedEntityNavigator(value, "CrewPayrollCards", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}

		#endregion
		

		#region LLBLGenProEntity Members

        #region Methods controlling entity type level EntityGraph & DAO instance
		/// <summary>Gets the type of inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		#endregion

		/// <summary>Returns the EntityType value of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue => (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayrollCardEntity;
		#endregion

		#region OnInitialized

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();  

		}
		#endregion

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewAllotmentsBank</summary>
			public static readonly string CrewAllotmentsBank = "CrewAllotmentsBank";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name PRLPeriodTran2s</summary>
			public static readonly string PRLPeriodTran2s = "PRLPeriodTran2s";
			/// <summary>Member name PRLPeriodTranAllotmentMappings</summary>
			public static readonly string PRLPeriodTranAllotmentMappings = "PRLPeriodTranAllotmentMappings";
		}
	}
}
