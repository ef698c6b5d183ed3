using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetCrwAssumpFixedInvoicesDet'.<br/><br/></summary>
	[Serializable]
	public partial class BudgetCrwAssumpFixedInvoicesDetEntity : CommonEntityBase
	{
		private EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity> _budgetCrwAssumpFixedInvoicesCosts;
		private BudgetVesselFlagEntity _budgetVesselFlag;
		private CrewRankCategoryEntity _crewRankCategory;
		private NationalityEntity _nationality;
		private VestypeEntity _vestype;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
				// Variables and field for data validation.
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static BudgetCrwAssumpFixedInvoicesDetEntity()
		{
			// The custom property tables are shared by all instances and filled once per type,
			// before any instance is created.
			SetupCustomPropertyHashtables();
		}

		#region Class Constructor


		
		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpFixedInvoicesDetEntity"/> class.</summary>
		public BudgetCrwAssumpFixedInvoicesDetEntity():base("BudgetCrwAssumpFixedInvoicesDetEntity")
		{
			// Each constructor routes through InitClassEmpty, so the initialization hooks and
			// dependency injection run the same way for every creation path.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property. The Entity will take ownership of the object.</param>
		/// <remarks>The object passed in is set directly to the Fields property, not cloned.</remarks>
		public BudgetCrwAssumpFixedInvoicesDetEntity(IEntityFields2 fields):base("BudgetCrwAssumpFixedInvoicesDetEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpFixedInvoicesDetEntity</param>
		public BudgetCrwAssumpFixedInvoicesDetEntity(IValidator validator):base("BudgetCrwAssumpFixedInvoicesDetEntity")
		{
			InitClassEmpty(validator, null);
		}
					
		/// <summary> CTor</summary>
		/// <param name="fidId">PK value for BudgetCrwAssumpFixedInvoicesDet which data should be fetched into this BudgetCrwAssumpFixedInvoicesDet object</param>
		public BudgetCrwAssumpFixedInvoicesDetEntity(System.String fidId):base("BudgetCrwAssumpFixedInvoicesDetEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because the fields object only exists once
			// InitClassEmpty has run. The entity still counts as new here, and no data is fetched
			// by this constructor.
			this.FidId = fidId;
		}

		/// <summary> CTor</summary>
		/// <param name="fidId">PK value for BudgetCrwAssumpFixedInvoicesDet which data should be fetched into this BudgetCrwAssumpFixedInvoicesDet object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpFixedInvoicesDetEntity</param>
		public BudgetCrwAssumpFixedInvoicesDetEntity(System.String fidId, IValidator validator):base("BudgetCrwAssumpFixedInvoicesDetEntity")
		{
			InitClassEmpty(validator, null);
			this.FidId = fidId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCrwAssumpFixedInvoicesDetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The validation rule dictionary is not part of the serialized state, so it is
			// recreated here. A deserialized entity starts with no rules until new ones are added.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under fast serialization the related entities are not written into
			// SerializationInfo, so reading them here would fail. The framework restores them by
			// its own path instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetCrwAssumpFixedInvoicesCosts = (EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity>)info.GetValue("_budgetCrwAssumpFixedInvoicesCosts", typeof(EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity>));
				_budgetVesselFlag = (BudgetVesselFlagEntity)info.GetValue("_budgetVesselFlag", typeof(BudgetVesselFlagEntity));
				if(_budgetVesselFlag!=null)
				{
					// Handlers are reattached after deserialization because event subscriptions
					// are not carried across serialization. Without them, key changes after the
					// related entity is saved would not flow back into this entity.
					_budgetVesselFlag.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRankCategory = (CrewRankCategoryEntity)info.GetValue("_crewRankCategory", typeof(CrewRankCategoryEntity));
				if(_crewRankCategory!=null)
				{
					_crewRankCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if(_nationality!=null)
				{
					_nationality.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vestype = (VestypeEntity)info.GetValue("_vestype", typeof(VestypeEntity));
				if(_vestype!=null)
				{
					_vestype.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup must run after every related field is assigned, so the framework can
				// rebuild internal state from the restored references.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		#endregion


		/// <summary>Performs the desync setup when a FK field value is set.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Assigning a foreign key field directly breaks the link to the in-memory related
			// entity, so the navigator and the key cannot point at different rows. The first
			// argument signals the related entity. The second leaves the new key value untouched.
			switch((BudgetCrwAssumpFixedInvoicesDetFieldIndex)fieldIndex)
			{
				case BudgetCrwAssumpFixedInvoicesDetFieldIndex.BvfId:
					DesetupSyncBudgetVesselFlag(true, false);
					break;
				case BudgetCrwAssumpFixedInvoicesDetFieldIndex.CcaId:
					DesetupSyncCrewRankCategory(true, false);
					break;
				case BudgetCrwAssumpFixedInvoicesDetFieldIndex.NatId:
					DesetupSyncNationality(true, false);
					break;
				case BudgetCrwAssumpFixedInvoicesDetFieldIndex.VtyId:
					DesetupSyncVestype(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetVesselFlag":
					this.BudgetVesselFlag = (BudgetVesselFlagEntity)entity;
					break;
				case "CrewRankCategory":
					this.CrewRankCategory = (CrewRankCategoryEntity)entity;
					break;
				case "Nationality":
					this.Nationality = (NationalityEntity)entity;
					break;
				case "Vestype":
					this.Vestype = (VestypeEntity)entity;
					break;
				case "BudgetCrwAssumpFixedInvoicesCosts":
					// Collection relations are added to, not replaced, so setting the same child
					// twice adds it twice unless the collection rejects duplicates.
					this.BudgetCrwAssumpFixedInvoicesCosts.Add((BudgetCrwAssumpFixedInvoicesCostEntity)entity);
					break;
				default:
					// Names not handled here go to the partial hook, so custom code can map
					// further properties.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for dynamic prefetch expressions by the Linq provider for example.</summary>
		/// <param name="fieldName">Name of the field of which the entity type is needed, or String.Empty if the entitytype is requested for a complete type</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for dynamic prefetch expressions by the Linq provider for example.</summary>
		/// <param name="fieldName">Name of the field of which the related entity info is needed</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on, empty if not found</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetVesselFlag":
					toReturn.Add(Relations.BudgetVesselFlagEntityUsingBvfId);
					break;
				case "CrewRankCategory":
					toReturn.Add(Relations.CrewRankCategoryEntityUsingCcaId);
					break;
				case "Nationality":
					toReturn.Add(Relations.NationalityEntityUsingNatId);
					break;
				case "Vestype":
					toReturn.Add(Relations.VestypeEntityUsingVtyId);
					break;
				case "BudgetCrwAssumpFixedInvoicesCosts":
					toReturn.Add(Relations.BudgetCrwAssumpFixedInvoicesCostEntityUsingFidId);
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks if for the PropertyName passed in, we should check the object for internal consistency states/data errors.</summary>
		/// <param name="propertyName">Name of the property to check on, or string.Empty if a check for the object as a whole is required</param>
		/// <returns>true if the check should continue, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// No one-way relations exist, so the decision is left entirely to the base class.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName">Name of the field which represents the entity property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetVesselFlag":
					SetupSyncBudgetVesselFlag(relatedEntity);
					break;
				case "CrewRankCategory":
					SetupSyncCrewRankCategory(relatedEntity);
					break;
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;
				case "Vestype":
					SetupSyncVestype(relatedEntity);
					break;
				case "BudgetCrwAssumpFixedInvoicesCosts":
					this.BudgetCrwAssumpFixedInvoicesCosts.Add((BudgetCrwAssumpFixedInvoicesCostEntity)relatedEntity);
					break;
			}
		}

		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset the property for.</param>
		/// <param name="fieldName">Name of the field which represents the entity property.</param>
		/// <param name="signalRelatedEntityManyToOne">Determines whether to signal the related entity in a many to one relation, this to remove the FK field.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Here the foreign key fields are reset along with the reference, and the related
				// entity is not signalled back, because this call comes from that side of the
				// relation.
				case "BudgetVesselFlag":
					DesetupSyncBudgetVesselFlag(false, true);
					break;
				case "CrewRankCategory":
					DesetupSyncCrewRankCategory(false, true);
					break;
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				case "Vestype":
					DesetupSyncVestype(false, true);
					break;
				case "BudgetCrwAssumpFixedInvoicesCosts":
					base.PerformRelatedEntityRemoval(this.BudgetCrwAssumpFixedInvoicesCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity via Many:1 or 1:1 relations. Used for recursive saves.</summary>
		/// <returns>List with references to referenced IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity is never the key-supplying side of a one-to-one relation, so nothing
			// must be saved after it through this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities referenced by this entity via 1:n/1:1 relations (so entities which use FK's in their fields). Used for recursive saves.</summary>
		/// <returns>List with references to referenced IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The four many-to-one targets are returned as entities this one depends on, so a
			// recursive save writes them first and their keys are available for BvfId, CcaId,
			// NatId and VtyId.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_budgetVesselFlag!=null)
			{
				toReturn.Add(_budgetVesselFlag);
			}
			if(_crewRankCategory!=null)
			{
				toReturn.Add(_crewRankCategory);
			}
			if(_nationality!=null)
			{
				toReturn.Add(_nationality);
			}
			if(_vestype!=null)
			{
				toReturn.Add(_vestype);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all EntityCollections this entity references. Used for recursive saves</summary>
		/// <returns>List with references to referenced IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the property creates the collection if needed, so the list never contains
			// null here.
			toReturn.Add(BudgetCrwAssumpFixedInvoicesCosts);
			return toReturn;
		}

		
		/// <summary>Performs serialization actions Optimization::Default</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any related data of an entity marked for deletion, is
				// written as null to keep the payload small. The deserializing constructor then
				// reads null and the collection is recreated lazily on first access.
				info.AddValue("_budgetCrwAssumpFixedInvoicesCosts", ((_budgetCrwAssumpFixedInvoicesCosts!=null) && (_budgetCrwAssumpFixedInvoicesCosts.Count>0) && !MarkedForDeletion)?_budgetCrwAssumpFixedInvoicesCosts:null);
				// References are dropped for entities marked for deletion, so a deleted entity
				// does not drag its related graph across serialization.
				info.AddValue("_budgetVesselFlag", (!MarkedForDeletion?_budgetVesselFlag:null));
				info.AddValue("_crewRankCategory", (!MarkedForDeletion?_crewRankCategory:null));
				info.AddValue("_nationality", (!MarkedForDeletion?_nationality:null));
				info.AddValue("_vestype", (!MarkedForDeletion?_vestype:null));
			}
			base.GetObjectData(info, context);
		}

		
		/// <summary>Gets all relations of this entity, with the exception of M:N relations.</summary>
		/// <returns>A list with all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrwAssumpFixedInvoicesDetRelations().GetAllRelations();
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetCrwAssumpFixedInvoicesCost' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpFixedInvoicesCosts()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The child rows are matched on this entity's FidId. A new entity whose key is still
			// null yields a predicate that compares against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)BudgetCrwAssumpFixedInvoicesCostFields.FidId, null, ComparisonOperator.Equal, this.FidId));
			return toReturn;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetVesselFlag' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetVesselFlag()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)BudgetVesselFlagFields.BvfId, null, ComparisonOperator.Equal, this.BvfId));
			return toReturn;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewRankCategory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankCategory()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)CrewRankCategoryFields.CcaId, null, ComparisonOperator.Equal, this.CcaId));
			return toReturn;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Nationality' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatId));
			return toReturn;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vestype' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVestype()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)VestypeFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return toReturn;
		}
		
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entitytype.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpFixedInvoicesDetEntityFactory));
		}

		/// <summary> Adds the member collections of this entity to the collectionsQueue specified, which will be used in GetMemberEntityCollectionsAsync</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue); 
			// The queue order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: the base entries first, then this single
			// collection.
			collectionsQueue.Enqueue(this._budgetCrwAssumpFixedInvoicesCosts);
		}
		
		/// <summary> Gets the member collections queue from the queue specified. Used by FetchMemberEntityCollectionsAsync</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Whatever is dequeued replaces the current collection, including null when the
			// collection was not required.
			this._budgetCrwAssumpFixedInvoicesCosts = (EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity>)collectionsQueue.Dequeue();
		}
		
		
		/// <summary> Determines whether this entity has populated member entity collections, based on the deserialization state of this entity</summary>
		/// <returns>true if this instance has populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// The collection counts as populated as soon as it exists, even when it is empty.
			toReturn |= (this._budgetCrwAssumpFixedInvoicesCosts != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member entity collections queue, with a new collection for each required member collection.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue which flags for each member collection whether it is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{	
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed for the single member collection. When the flag is
			// false, null is queued to keep the positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpFixedInvoicesCostEntityFactory))) : null);
		}

		
		/// <summary> Gets a dictionary of name-EntityRelatedData pairs which represents all related entities one is able to create an IPrefetchPath2 structure for. Used by GetRelatedData implementation.</summary>
		/// <returns>filled dictionary.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetVesselFlag", _budgetVesselFlag);
			toReturn.Add("CrewRankCategory", _crewRankCategory);
			toReturn.Add("Nationality", _nationality);
			toReturn.Add("Vestype", _vestype);
			toReturn.Add("BudgetCrwAssumpFixedInvoicesCosts", _budgetCrwAssumpFixedInvoicesCosts);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Perform dependency injection
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Setups the custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty table. Lookups by field name therefore find an
			// entry rather than failing, while no custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FidCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FidCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FidId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FidUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FidUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
		}

		/// <summary>Desynchronizes the related BudgetVesselFlagEntity instance when the FK field 'BvfId' is set to null. It will remove the relation the current entity has with this related entity.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the UnsetRelatedEntity method on the related entity, otherwise it will not</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetVesselFlag(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetVesselFlag, new PropertyChangedEventHandler( OnBudgetVesselFlagPropertyChanged ), "BudgetVesselFlag", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpFixedInvoicesDetRelations.BudgetVesselFlagEntityUsingBvfIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpFixedInvoicesDets", resetFKFields, new int[] { (int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.BvfId } );		
			// The field is cleared after the base call, because that call still needs the old
			// instance to unhook its handler.
			_budgetVesselFlag = null;
		}
		
		/// <summary>setups the sync logic for member _budgetVesselFlag</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncBudgetVesselFlag(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. This avoids unhooking and rehooking the
			// change handlers and resetting the foreign key.
			if(_budgetVesselFlag!=relatedEntity)
			{		
				// The old related entity is detached, and its foreign key reset, before the new
				// one is stored, so it cannot keep its handlers on this entity.
				DesetupSyncBudgetVesselFlag(true, true);
				_budgetVesselFlag = (BudgetVesselFlagEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetVesselFlag, new PropertyChangedEventHandler( OnBudgetVesselFlagPropertyChanged ), "BudgetVesselFlag", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpFixedInvoicesDetRelations.BudgetVesselFlagEntityUsingBvfIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property change events in member _budgetVesselFlag</summary>
		private void OnBudgetVesselFlagPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes the related CrewRankCategoryEntity instance when the FK field 'CcaId' is set to null. It will remove the relation the current entity has with this related entity.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the UnsetRelatedEntity method on the related entity, otherwise it will not</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRankCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpFixedInvoicesDetRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpFixedInvoicesDets", resetFKFields, new int[] { (int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.CcaId } );		
			_crewRankCategory = null;
		}
		
		/// <summary>setups the sync logic for member _crewRankCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewRankCategory(IEntityCore relatedEntity)
		{
			if(_crewRankCategory!=relatedEntity)
			{		
				DesetupSyncCrewRankCategory(true, true);
				_crewRankCategory = (CrewRankCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpFixedInvoicesDetRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property change events in member _crewRankCategory</summary>
		private void OnCrewRankCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes the related NationalityEntity instance when the FK field 'NatId' is set to null. It will remove the relation the current entity has with this related entity.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the UnsetRelatedEntity method on the related entity, otherwise it will not</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpFixedInvoicesDetRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpFixedInvoicesDets", resetFKFields, new int[] { (int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.NatId } );		
			_nationality = null;
		}
		
		/// <summary>setups the sync logic for member _nationality</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			if(_nationality!=relatedEntity)
			{		
				DesetupSyncNationality(true, true);
				_nationality = (NationalityEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpFixedInvoicesDetRelations.NationalityEntityUsingNatIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property change events in member _nationality</summary>
		private void OnNationalityPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes the related VestypeEntity instance when the FK field 'VtyId' is set to null. It will remove the relation the current entity has with this related entity.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the UnsetRelatedEntity method on the related entity, otherwise it will not</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVestype(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpFixedInvoicesDetRelations.VestypeEntityUsingVtyIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpFixedInvoicesDets", resetFKFields, new int[] { (int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.VtyId } );		
			_vestype = null;
		}
		
		/// <summary>setups the sync logic for member _vestype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVestype(IEntityCore relatedEntity)
		{
			if(_vestype!=relatedEntity)
			{		
				DesetupSyncVestype(true, true);
				_vestype = (VestypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpFixedInvoicesDetRelations.VestypeEntityUsingVtyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property change events in member _vestype</summary>
		private void OnVestypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrwAssumpFixedInvoicesDetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is, not cloned, so the caller must not share it
			// with another entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, so injected code can
			// already read both.
			InitClassMembers();
			

			OnInitialized();
		}
		

		/// <summary>Gets the singleton instance of the BudgetCrwAssumpFixedInvoicesDetRelations relations class.</summary>
		public static BudgetCrwAssumpFixedInvoicesDetRelations Relations
		{
			// Each access builds a new relations object, so callers can modify the returned
			// relations freely.
			get	{ return new BudgetCrwAssumpFixedInvoicesDetRelations(); }
		}
				
		/// <summary> The CustomProperties for this entity type</summary>
		/// <remarks>The CustomProperties collection is always empty for entities which aren't mapped onto a field</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrwAssumpFixedInvoicesCost' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpFixedInvoicesCosts
		{
			// Indexing [0] relies on GetRelationsForField returning exactly one relation for this
			// name. An unknown name would return an empty collection and throw.
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpFixedInvoicesCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpFixedInvoicesCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesCostEntity, 0, null, null, null, null, "BudgetCrwAssumpFixedInvoicesCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetVesselFlag' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetVesselFlag
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetVesselFlagEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetVesselFlag")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetVesselFlagEntity, 0, null, null, null, null, "BudgetVesselFlag", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRankCategory' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRankCategory
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRankCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, 0, null, null, null, null, "CrewRankCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Nationality' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathNationality
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(NationalityEntityFactory))), (IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vestype' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVestype
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VestypeEntityFactory))), (IEntityRelation)GetRelationsForField("Vestype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, 0, null, null, null, null, "Vestype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The CustomProperties for this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomProperties collection is always empty for entities which aren't mapped onto a field.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomProperties collection is always empty for entities which aren't mapped onto a field.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The BvfId property of the Entity BudgetCrwAssumpFixedInvoicesDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesDet"."BvfId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.</remarks>
		public virtual System.String BvfId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.BvfId, true); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.BvfId, value); }
		}
		/// <summary> The CcaId property of the Entity BudgetCrwAssumpFixedInvoicesDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesDet"."CcaId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.</remarks>
		public virtual System.String CcaId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.CcaId, true); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.CcaId, value); }
		}
		/// <summary> The FidCreatedBy property of the Entity BudgetCrwAssumpFixedInvoicesDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesDet"."FidCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.</remarks>
		public virtual System.String FidCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.FidCreatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.FidCreatedBy, value); }
		}
		/// <summary> The FidCreatedOn property of the Entity BudgetCrwAssumpFixedInvoicesDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesDet"."FidCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> FidCreatedOn
		{
			// The creation and update times are read without the default-value substitution used
			// for the string fields, so they return null when not set.
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.FidCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.FidCreatedOn, value); }
		}
		/// <summary> The FidId property of the Entity BudgetCrwAssumpFixedInvoicesDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesDet"."FidId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.</remarks>
		public virtual System.String FidId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.FidId, true); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.FidId, value); }
		}
		/// <summary> The FidUpdatedBy property of the Entity BudgetCrwAssumpFixedInvoicesDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesDet"."FidUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.</remarks>
		public virtual System.String FidUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.FidUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.FidUpdatedBy, value); }
		}
		/// <summary> The FidUpdatedOn property of the Entity BudgetCrwAssumpFixedInvoicesDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesDet"."FidUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> FidUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.FidUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.FidUpdatedOn, value); }
		}
		/// <summary> The NatId property of the Entity BudgetCrwAssumpFixedInvoicesDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesDet"."NatId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.</remarks>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.NatId, true); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.NatId, value); }
		}
		/// <summary> The RnkId property of the Entity BudgetCrwAssumpFixedInvoicesDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesDet"."RnkId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.RnkId, true); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.RnkId, value); }
		}
		/// <summary> The Rowguid property of the Entity BudgetCrwAssumpFixedInvoicesDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesDet"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is a non-nullable Guid, so reading it relies on the default-value
			// substitution when the field holds no value.
			get { return (System.Guid)GetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.Rowguid, value); }
		}
		/// <summary> The VtyId property of the Entity BudgetCrwAssumpFixedInvoicesDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesDet"."VtyId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.</remarks>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.VtyId, true); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.VtyId, value); }
		}
		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpFixedInvoicesCostEntity, EvraTo.DataServices.ShipSure.DAL.Adapter, Version=1.0.9726.34091, Culture=neutral, PublicKeyToken=null]] instance referenced by this entity using the 'BudgetCrwAssumpFixedInvoicesCosts' relation.</summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpFixedInvoicesCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity> BudgetCrwAssumpFixedInvoicesCosts { get { return GetOrCreateEntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity, BudgetCrwAssumpFixedInvoicesCostEntityFactory>("BudgetCrwAssumpFixedInvoicesDet", true, false, ref _budgetCrwAssumpFixedInvoicesCosts); }}

		/// <summary> Gets / sets related entity of type 'BudgetVesselFlagEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual BudgetVesselFlagEntity BudgetVesselFlag
		{
			get { return _budgetVesselFlag; }
			// During deserialization the sync is set up directly, bypassing the navigator logic,
			// which would try to update the other side of a relation that is still being rebuilt.
			set { if(this.IsDeserializing) { SetupSyncBudgetVesselFlag(value);} else { SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpFixedInvoicesDets", "BudgetVesselFlag", _budgetVesselFlag, true); }}
		}
		/// <summary> Gets / sets related entity of type 'CrewRankCategoryEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewRankCategoryEntity CrewRankCategory
		{
			get { return _crewRankCategory; }
			set { if(this.IsDeserializing) { SetupSyncCrewRankCategory(value);} else { SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpFixedInvoicesDets", "CrewRankCategory", _crewRankCategory, true); }}
		}
		/// <summary> Gets / sets related entity of type 'NationalityEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual NationalityEntity Nationality
		{
			get { return _nationality; }
			set { if(this.IsDeserializing) { SetupSyncNationality(value);} else { SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpFixedInvoicesDets", "Nationality", _nationality, true); }}
		}
		/// <summary> Gets / sets related entity of type 'VestypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VestypeEntity Vestype
		{
			get { return _vestype; }
			set { if(this.IsDeserializing) { SetupSyncVestype(value);} else { SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpFixedInvoicesDets", "Vestype", _vestype, true); }}
		}



		/// <summary> Gets the InheritanceHierarchyType value for this entity.</summary>
		/// <remarks>Will return InheritanceHierarchyType.None if the entity is not in an inheritance structure (so is standalone), overridden by subclasses if the entity is in some hierarchy.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary> Determines whether this entity is a subtype i.e. it is in a hierarchy and is not the root entity.</summary>
		/// <remarks>Will return false if the entity is not in an inheritance structure (so is standalone), overridden by subclasses if the entity is in some hierarchy.</remarks>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesDetEntity; } }


		#region Custom Entity code

		/// <inheritdoc/>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region IDataErrorInfo

		/// <summary>
		/// Event to raise whenever validation state changes. UI can be a listener and use this to
		/// update its elements that are bound to this entity.
		/// </summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Indicates whether current data passes all validation defined for it.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// ValidationChanged fires only on a real change of state, so repeated validations
				// with the same outcome raise no event.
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
		/// Executes all validation rules for the instance and Updates the ErrorsForFields collection. 
		/// Also checks if the instance is valid after validation.
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule is keyed by the field name its error message is attached to. A rule
			// returns the error text, or null or empty when the value is acceptable.
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				var result = validationRule.Value();
				// A rule that returns null or empty counts as passed. A passing rule does not
				// remove an error set earlier for that field.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					// Raising PropertyChanged for the field lets bound UI refresh its
					// IDataErrorInfo display for that field.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is judged from the whole per-field error collection, not only the rules run
			// here. Errors set elsewhere, for example through SetRelatedEntityFieldError, also
			// make the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		#region Automatic Auditing Fields
		
		/// <summary>
		/// This method called to set the actual value of auditable fields.
		/// </summary>
		/// 
		private void SetAuditFields()
		{

			// The user service is resolved on every save, so the service locator must be
			// configured before any entity of this type is saved.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. Here that means FidCreatedBy, FidCreatedOn,
			// FidUpdatedBy and FidUpdatedOn.
			foreach (string f in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new, so an update never
				// overwrites the original creator or creation time.
				if (IsNew && f.EndsWith("CreatedBy"))
				{
					// If the current user has no id, the CreatedBy and UpdatedBy fields keep their
					// previous value instead of being set to null.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[f].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (IsNew && f.EndsWith("CreatedOn"))
				{
					// Local server time is used, not UTC, so the stored times depend on the time
					// zone of the process that saves.
					Fields[f].CurrentValue = System.DateTime.Now;
				}
				// Updated fields are stamped on every save, including the first insert. A new row
				// therefore has matching created and updated values, apart from the few ticks
				// between the two DateTime.Now reads.
				if (f.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[f].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (f.EndsWith("UpdatedOn"))
				{
					Fields[f].CurrentValue = System.DateTime.Now;
				}
			}

		}


		/// <summary>
		/// Set this before saving to keep audit field values supplied by the caller.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		#endregion

		

		protected override void OnBeforeEntitySave()
		{
			
			// The base hook runs first, so anything it changes is then overwritten by the audit
			// stamping and checked by validation below.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing keeps whatever audit values the caller assigned, for
			// example when copying rows that must retain their original creator and timestamps.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			// Validation runs after the audit fields are stamped, so rules that read the created
			// or updated values see the values about to be written.
			if (!ValidateThis())
			{
				StringBuilder sbErrors = new StringBuilder();
				// The error dictionary may be null even when validation failed. In that case the
				// exception is thrown with only the fixed message text.
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in base.DataErrorInfoErrorsPerField)
					{
						sbErrors.Append(Environment.NewLine);
						sbErrors.Append(item.Value);
					}
				}
				// Throwing here aborts the save before key generation, so an invalid new entity
				// never gets a generated key. The message lists one error per line in the order
				// the error dictionary yields them.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbErrors.ToString(), this);
			}
			

			if (this.IsNew)
			{
				// Key generation applies only to a single-field key. A composite key is never
				// filled in here and must be set by the caller.
				if(this.PrimaryKeyFields.Count == 1)
				{
					// A non-string key type is skipped, because the generator produces a string
					// value for the one key field.
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator only when a new
							// entity has a single string key that is still null, so a caller that
							// assigns FidId before saving keeps its own value and no generator
							// lookup happens.
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// only generate primary keys if we are using the standard id generation convention
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}

		}
		
		
		/// <summary>
		/// Records an error on a field from outside the rule set and notifies bound UI. The error
		/// stays until cleared elsewhere and causes the next ValidateThis to report the entity as
		/// invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{			
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);			
		}


		#endregion Custom Entity code
		
        /// <summary>
        /// Member names match the strings used by SetRelatedEntityProperty, GetRelationsForField
        /// and GetRelatedData, so they can be used in place of literals.
        /// </summary>
        public static class MemberNames
        {

            public static readonly string BudgetVesselFlag = "BudgetVesselFlag";

            public static readonly string CrewRankCategory = "CrewRankCategory";

            public static readonly string Nationality = "Nationality";

            public static readonly string Vestype = "Vestype";

            public static readonly string BudgetCrwAssumpFixedInvoicesCosts = "BudgetCrwAssumpFixedInvoicesCosts";
        }

	}
}
