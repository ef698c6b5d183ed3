using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetMgmtServicesIncluded'.<br/><br/></summary>
	[Serializable]
	public class BudgetMgmtServicesIncludedEntity : CommonEntityBase
	{
		private BudgetBudgetOptionEntity _budgetBudgetOption;
		private RalriRiaServiceEntity _ralriRiaService;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static BudgetMgmtServicesIncludedEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so looking up any field name listed here
			// never returns a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GsiCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GsiCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GsiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GsiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GsiUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmsId", fieldHashtable);
		}
		#endregion

		/// <summary> A dictionary of delegates, keyed by entity property names, which describe how to calculate specific
		/// validation rules.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="BudgetMgmtServicesIncludedEntity"/> class.</summary>
		public BudgetMgmtServicesIncludedEntity() : base("BudgetMgmtServicesIncludedEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetMgmtServicesIncludedEntity"/> class using the fields object passed in.
		/// This constructor is provided for use by an
		/// OR Mapper or to do more entity centric programming. It's advised to use the static Factory methods
		/// found in FactoryClasses. </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>The entity will become the owner of the fields object, meaning that after the constructor
		/// the fields object is owned by the entity.</remarks>
		public BudgetMgmtServicesIncludedEntity(IEntityFields2 fields) : base("BudgetMgmtServicesIncludedEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetMgmtServicesIncludedEntity"/> class using a validator which could contain other validators as well (like
		/// a chained validator)</summary>
		/// <param name="validator">The validator to use for this entity. Can be a an IValidator inheriting object or a ValidatorBase inheriting object.</param>
		public BudgetMgmtServicesIncludedEntity(IValidator validator) : base("BudgetMgmtServicesIncludedEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetMgmtServicesIncludedEntity"/> class.</summary>
		/// <param name="gsiId">PK value for BudgetMgmtServicesIncluded which data should be fetched into this entity.</param>
		public BudgetMgmtServicesIncludedEntity(System.String gsiId) : base("BudgetMgmtServicesIncludedEntity")
		{
			// The key is set after initialization so the fields object already exists. This only
			// assigns GsiId and does not fetch anything.
			InitClassEmpty(null, null);
			GsiId = gsiId;
	
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetMgmtServicesIncludedEntity"/> class using a validator which could contain other validators as well (like a chained validator)</summary>
		/// <param name="gsiId">PK value for BudgetMgmtServicesIncluded which data should be fetched into this entity.</param>
		/// <param name="validator">The validator to use for this entity. Can be a an IValidator inheriting object or a ValidatorBase inheriting object.</param>
		public BudgetMgmtServicesIncludedEntity(System.String gsiId, IValidator validator) : base("BudgetMgmtServicesIncludedEntity")
		{
			InitClassEmpty(validator, null);
			GsiId = gsiId;
	
		}
		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetMgmtServicesIncludedEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization path does not run field initializers, so the rule dictionary has
			// to be created again here. Without it, ValidateThis would skip every rule.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities were never written by GetObjectData, so
			// reading them here would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetBudgetOption = (BudgetBudgetOptionEntity)info.GetValue("_budgetBudgetOption", typeof(BudgetBudgetOptionEntity));
				if(_budgetBudgetOption!=null)
				{
					// Re-attaching the AfterSave handler keeps this entity notified when the
					// deserialized parent is saved, which it was before serialization.
					_budgetBudgetOption.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ralriRiaService = (RalriRiaServiceEntity)info.GetValue("_ralriRiaService", typeof(RalriRiaServiceEntity));
				if(_ralriRiaService!=null)
				{
					_ralriRiaService.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixups post deserialization
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#region Class Property Declarations

		/// <summary>Performs the desync setup when a FK value field gets set. This method is called by SetNewFieldValue, so all entities, except the currently
		/// calling one, will be desync'ed</summary>
		/// <param name="fieldIndex">FieldIndex that's changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching related entity, so the navigator
			// never points at a parent that disagrees with the key value.
			switch((BudgetMgmtServicesIncludedFieldIndex)fieldIndex)
			{
				case BudgetMgmtServicesIncludedFieldIndex.BudId:
					DesetupSyncBudgetBudgetOption(true, false);
					break;
				case BudgetMgmtServicesIncludedFieldIndex.VmsId:
					DesetupSyncRalriRiaService(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>This method will set the value for the navigator identified by propertyName to the instance specified by entity. When the instance is
		/// set to null, and the instance wasn't null before, the old instance will be unset. When an instance is set, the instance will
		/// be set to 'dirty' (SetDirty()) when it wasn't dirty before. The references will be updated accordingly. This method will only update the
		/// single property, not its counterparts. For example, if the parameter propertyName equals "Customer" the property "Orders" of "Customer"
		/// isn't updated accordingly. This method is meant to be a utility to implement single 1:1/m:1 properties.</summary>
		/// <param name="propertyName">Name of the property to set the related entity for</param>
		/// <param name="entity">Entity to set as the related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetBudgetOption":
					this.BudgetBudgetOption = (BudgetBudgetOptionEntity)entity;
					break;
				case "RalriRiaService":
					this.RalriRiaService = (RalriRiaServiceEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a list of all the relations the fieldname specified is mapped on.</summary>
		/// <param name="fieldName">Name of field mapping onto a relation.</param>
		/// <returns>A RelationCollection
		/// with the relations the field represented by the fieldname is mapped on.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets a list of all the relations the fieldname specified is mapped on.</summary>
		/// <param name="fieldName">Name of field mapping onto a relation.</param>
		/// <returns>A RelationCollection
		/// with the relations the field represented by the fieldname is mapped on.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					toReturn.Add(Relations.BudgetBudgetOptionEntityUsingBudId);
					break;
				case "RalriRiaService":
					toReturn.Add(Relations.RalriRiaServiceEntityUsingVmsId);
					break;
				// An unknown name returns an empty collection rather than throwing.
				default:
					break;
			}
			return toReturn;
		}


	
		/// <summary> Calculates which one-way relation counterparts are affected by an entity being in the HasChanges state and returns true if at least one is found.
		/// One way relation counterparts are affected by changes because the entity that contains
		/// a field that's targeted by a one-way relation, when being deleted (or other action), represents a potential pending 
		/// change on a related entity (e.g. a field targeted by a FK that's toggling). This method is used to determine if related entities are 
		/// in fetches for deletion. </summary>
		/// <param name="propertyName">Name of property to check one-way counterparts for</param>
		/// <returns> True if propertyName is targeting one-way relation counterparts of which at least one is indirectly affected due to this entity being marked as changed</returns>
		/// <remarks>Be aware that this routine doesn't detect if any counterpart is actually affected, it just establishes if they can be affected based on the hierarchy types and if 
		/// the field referenced by the property is changed.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Performs the sync logic for the related entity which is identified by fieldName. Performs Delete and Set actions.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity to an entity of this type</param>
		/// <param name="fieldName">Name of field to which the entity will be mapped when setting a relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					SetupSyncBudgetBudgetOption(relatedEntity);
					break;
				case "RalriRiaService":
					SetupSyncRalriRiaService(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Performs the sync logic when an entity is about to be unset, and the entity currently referenced should also be 'unset'. </summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Field to which the entity is mapped.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call UnsetRelatedEntity on the entity mapped with propertyname on the entity referenced by relatedEntity. </param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					DesetupSyncBudgetBudgetOption(false, true);
					break;
				case "RalriRiaService":
					DesetupSyncRalriRiaService(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all the directly depending related entities, entities which are mapped by a RelatedEntityInfo object.</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all the directly dependent entities, entities which have a RelatedEntityInfo mapping for this entity.</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only parents that are actually loaded are returned, so an unset navigator adds
			// nothing to the list.
			if(_budgetBudgetOption!=null)
			{
				toReturn.Add(_budgetBudgetOption);
			}
			if(_ralriRiaService!=null)
			{
				toReturn.Add(_ralriRiaService);
			}

			return toReturn;
		}


		/// <summary>Gets a list of the member variables of this instance which are IEntityCollection instances</summary>
		/// <returns>List of IEntityCollection</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}
		/// <summary>Performs the serialization of the object's non-lazyloaded references. Serialization is needed in entity framework scenarios, where entities are passed
		/// over a remoting channel to a client. NOTE: due to the nature of serialization (it's technically impossible to export
		/// an object's reference list to another object), serialization support is limited. One-to-many, many-to-many references
		/// are for example not fully supported as the referenced object can't serialize their references to this object using the same 
		/// serializer (the InitClassMembers() has to be called with the current object as the parameter, which methodInfo thosse objects
		/// can't start. Therefore we've decided to exclude support for serialization for N:M and 1:N references, these scenario's should be
		/// solved using prefetch path definitions instead.</summary>
		/// <param name="info">object to write serialized data to</param>
		/// <param name="context">context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, so
				// deleting it does not drag the parents along.
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));
				info.AddValue("_ralriRiaService", (!this.MarkedForDeletion?_ralriRiaService:null));
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		
		
		/// <summary>Returns all relations of this entity, whether they're directly or indirectly related to this entity. Used for recursive persistence of entity graphs.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetMgmtServicesIncludedRelations().GetAllRelations();
		}

		/// <summary> Creates a relation predicate bucket which filters on the related entity of type 'BudgetBudgetOption', using a relation of type 'm:1' (or 'n:1')</summary>
		/// <returns>A bucket with the filter which selects the 'BudgetBudgetOptionEntity' related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters on this entity's current BudId. A null BudId gives a comparison against
			// null and matches no parent.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket which filters on the related entity of type 'RalriRiaService', using a relation of type 'm:1' (or 'n:1')</summary>
		/// <returns>A bucket with the filter which selects the 'RalriRiaServiceEntity' related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRalriRiaService()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters on this entity's current VmsId. A null VmsId gives a comparison against
			// null and matches no service.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RalriRiaServiceFields.VmsId, null, ComparisonOperator.Equal, this.VmsId));
			return bucket;
		}




		/// <summary> CreateEntityFactory
		/// <br/><br/>
		/// Creates an entity factory for the entity represented by this instance.
		/// </summary>
		/// <returns>IEntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetMgmtServicesIncludedEntityFactory));
		}

			
		#endregion

		#region Custom Methods
		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();;
		}
	

		/// <summary> Create lists of member entity collections and required flags indicating whether the collections need to be fetched populate.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary> Gets the related data.</summary>
		/// <returns> List of all parent entities</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, with a null value when the parent has not been loaded
			// or set.
			toReturn.Add("BudgetBudgetOption", _budgetBudgetOption);
			toReturn.Add("RalriRiaService", _ralriRiaService);
			return toReturn;
		}

		#endregion

		#region Included Code

		#endregion

		#region Custom Entity code
		/// <summary>Inits all member variables</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		private void DesetupSyncBudgetBudgetOption(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing only the BudId index limits any key reset to that one field when the link is
			// broken.
			this.PerformDesetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetMgmtServicesIncludedRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, signalRelatedEntity, "BudgetMgmtServicesIncludeds", resetFKFields, new int[] { (int)BudgetMgmtServicesIncludedFieldIndex.BudId } );		
			_budgetBudgetOption = null;
		}
		
		/// <summary>setups the sync logic for member _budgetBudgetOption</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBudgetOption(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. This avoids unhooking and rehooking the
			// property-changed handler.
			if(_budgetBudgetOption!=relatedEntity)
			{		
				// The old parent must be unhooked before the new one is stored, or the old one
				// would keep a handler pointing back to this entity.
				DesetupSyncBudgetBudgetOption(true, true);
				_budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetMgmtServicesIncludedRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for signalling BudgetMgmtServicesIncludedEntity instances that a property of a related entity changed.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnBudgetBudgetOptionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}
		private void DesetupSyncRalriRiaService(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ralriRiaService, new PropertyChangedEventHandler( OnRalriRiaServicePropertyChanged ), "RalriRiaService", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetMgmtServicesIncludedRelations.RalriRiaServiceEntityUsingVmsIdStatic, true, signalRelatedEntity, "BudgetMgmtServicesIncludeds", resetFKFields, new int[] { (int)BudgetMgmtServicesIncludedFieldIndex.VmsId } );		
			_ralriRiaService = null;
		}
		
		/// <summary>setups the sync logic for member _ralriRiaService</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRalriRiaService(IEntityCore relatedEntity)
		{
			if(_ralriRiaService!=relatedEntity)
			{		
				// The old service must be unhooked before the new one is stored, so only the
				// current related service raises change events for this entity.
				DesetupSyncRalriRiaService(true, true);
				_ralriRiaService = (RalriRiaServiceEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ralriRiaService, new PropertyChangedEventHandler( OnRalriRiaServicePropertyChanged ), "RalriRiaService", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetMgmtServicesIncludedRelations.RalriRiaServiceEntityUsingVmsIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for signalling BudgetMgmtServicesIncludedEntity instances that a property of a related entity changed.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnRalriRiaServicePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetMgmtServicesIncludedEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty_Start
			// __LLBLGENPRO_USER_CODE_REGION_END
	
			Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();



			OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty_End
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion

		#region Class Property Declarations
		/// <summary> Gets / sets the related entity of type 'BudgetBudgetOptionEntity' which has to be set using a fetch action earlier. If no related entity
		/// was set for this property yet, setting this property won't do anything.</summary>
		/// <remarks>Setting this property to null will make it a 'dirty' relationship. To break, set the related entity to be null explicitly by
		/// calling SetRelatedEntity on this entity instance.</remarks>
		[Browsable(false)]
		public virtual BudgetBudgetOptionEntity BudgetBudgetOption
		{
			get { return _budgetBudgetOption; }
			set
			{				
				// While deserializing, the link is wired directly without the normal set logic.
				// This avoids marking the entity dirty or touching the other side of the relation
				// mid-stream.
				if(IsDeserializing)
				{
					SetupSyncBudgetBudgetOption(value);
				}
				else
				{
					// deserializing has finished. Per definition of Set, any previous relations are to be unset.
					SetSingleRelatedEntityNavigator(value, "BudgetMgmtServicesIncludeds", "BudgetBudgetOption", _budgetBudgetOption, true);
				}
			}
		}
		
		/// <summary> Gets / sets the related entity of type 'RalriRiaServiceEntity' which has to be set using a fetch action earlier. If no related entity
		/// was set for this property yet, setting this property won't do anything.</summary>
		/// <remarks>Setting this property to null will make it a 'dirty' relationship. To break, set the related entity to be null explicitly by
		/// calling SetRelatedEntity on this entity instance.</remarks>
		[Browsable(false)]
		public virtual RalriRiaServiceEntity RalriRiaService
		{
			get { return _ralriRiaService; }
			set
			{				
				if(IsDeserializing)
				{
					SetupSyncRalriRiaService(value);
				}
				else
				{
					// deserializing has finished. Per definition of Set, any previous relations are to be unset.
					SetSingleRelatedEntityNavigator(value, "BudgetMgmtServicesIncludeds", "RalriRiaService", _ralriRiaService, true);
				}
			}
		}





		/// <summary>Returns hashtable</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetMgmtServicesIncludedRelations Relations
		{
			// Each access returns a new relations object, so callers cannot share or change one
			// instance between calls.
			get	{ return new BudgetMgmtServicesIncludedRelations(); }
		}


		#region Custom Entity Code
		/// <summary> Represents the navigator which is mapped onto the association 'BudgetMgmtServicesIncluded.BudgetBudgetOption - BudgetBudgetOption.BudgetMgmtServicesIncluded (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption
		{
			// Index 0 is valid because GetRelationsForField always adds exactly one relation for
			// this name.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))) , (IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetMgmtServicesIncludedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", RelationType.ManyToOne ); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'BudgetMgmtServicesIncluded.RalriRiaService - RalriRiaService.BudgetMgmtServicesIncluded (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathRalriRiaService
		{
			// Index 0 is valid because GetRelationsForField always adds exactly one relation for
			// this name.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RalriRiaServiceEntityFactory))) , (IEntityRelation)GetRelationsForField("RalriRiaService")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetMgmtServicesIncludedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RalriRiaServiceEntity, 0, null, null, null, null, "RalriRiaService", RelationType.ManyToOne ); }
		}

		#endregion
		
		#region Custom Properties
		/// <summary> Returns hashtable with custom properties for this entity. The propertyname is the key, the value is an Hashtable
		/// with per languagecode (key) the value to return.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get{ return CustomProperties;}
		}

		/// <summary>Returns hashtable</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Returns hashtable with custom field properties for this entity. The propertyname is the key, the value is an Hashtable
		/// with per languagecode (key) the value to return.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get{ return FieldsCustomProperties;}
		}
		#endregion
		

		/// <summary> The BudId property of the Entity BudgetMgmtServicesIncluded<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_mgmt_services_included"."bud_id"<br/>
		/// Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 6<br/></remarks>
		public virtual System.String BudId
		{
			get { return (System.String)GetValue((int)BudgetMgmtServicesIncludedFieldIndex.BudId, true); }
			set	{ SetValue((int)BudgetMgmtServicesIncludedFieldIndex.BudId, value);}
		}

		/// <summary> The GsiCreatedBy property of the Entity BudgetMgmtServicesIncluded<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_mgmt_services_included"."gsi_created_by"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50<br/></remarks>
		public virtual System.String GsiCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetMgmtServicesIncludedFieldIndex.GsiCreatedBy, true); }
			set	{ SetValue((int)BudgetMgmtServicesIncludedFieldIndex.GsiCreatedBy, value);}
		}

		/// <summary> The GsiCreatedOn property of the Entity BudgetMgmtServicesIncluded<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_mgmt_services_included"."gsi_created_on"<br/>
		/// Table field type characteristics (type, precision, scale, length): DATETIME, 3, 0, 0<br/></remarks>
		public virtual System.Nullable<System.DateTime> GsiCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetMgmtServicesIncludedFieldIndex.GsiCreatedOn, false); }
			set	{ SetValue((int)BudgetMgmtServicesIncludedFieldIndex.GsiCreatedOn, value);}
		}

		/// <summary> The GsiId property of the Entity BudgetMgmtServicesIncluded<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_mgmt_services_included"."gsi_id"<br/>
		/// Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 16<br/></remarks>
		public virtual System.String GsiId
		{
			get { return (System.String)GetValue((int)BudgetMgmtServicesIncludedFieldIndex.GsiId, true); }
			set	{ SetValue((int)BudgetMgmtServicesIncludedFieldIndex.GsiId, value);}
		}

		/// <summary> The GsiUpdatedBy property of the Entity BudgetMgmtServicesIncluded<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_mgmt_services_included"."gsi_updated_by"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50<br/></remarks>
		public virtual System.String GsiUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetMgmtServicesIncludedFieldIndex.GsiUpdatedBy, true); }
			set	{ SetValue((int)BudgetMgmtServicesIncludedFieldIndex.GsiUpdatedBy, value);}
		}

		/// <summary> The GsiUpdatedOn property of the Entity BudgetMgmtServicesIncluded<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_mgmt_services_included"."gsi_updated_on"<br/>
		/// Table field type characteristics (type, precision, scale, length): DATETIME, 3, 0, 0<br/></remarks>
		public virtual System.Nullable<System.DateTime> GsiUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetMgmtServicesIncludedFieldIndex.GsiUpdatedOn, false); }
			set	{ SetValue((int)BudgetMgmtServicesIncludedFieldIndex.GsiUpdatedOn, value);}
		}

		/// <summary> The Rowguid property of the Entity BudgetMgmtServicesIncluded<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_mgmt_services_included"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UNIQUEIDENTIFIER, 0, 0, 16<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetMgmtServicesIncludedFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetMgmtServicesIncludedFieldIndex.Rowguid, value);}
		}

		/// <summary> The VmsId property of the Entity BudgetMgmtServicesIncluded<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_mgmt_services_included"."vms_id"<br/>
		/// Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 6<br/></remarks>
		public virtual System.String VmsId
		{
			get { return (System.String)GetValue((int)BudgetMgmtServicesIncludedFieldIndex.VmsId, true); }
			set	{ SetValue((int)BudgetMgmtServicesIncludedFieldIndex.VmsId, value);}
		}










		
		#endregion
        #region Custom Entity Code

        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => InheritanceHierarchyType.None;

        protected override bool LLBLGenProIsSubType => false;

        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue => (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetMgmtServicesIncludedEntity;

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        public event EventHandler ValidationChanged;

        private bool _isValid;
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on a real change of state, so repeated validations with the
                // same outcome do not raise it again.
                if (_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool ValidateThis()
        {
            if (_validationRules != null)
            {
                // The rule dictionary starts empty and nothing in this class adds to it. With no
                // rules, the result depends only on errors already recorded.
                foreach (var validationRule in _validationRules)
                {
                    string result = validationRule.Value();
                    if (!string.IsNullOrEmpty(result))
                    {
                        // A non-empty result marks the field in error. An empty or null result
                        // does not clear an earlier error on that field.
                        SetEntityFieldError(validationRule.Key, result, false);
                        // Raising the property change lets bound UI pick up the new error text for
                        // that field.
                        OnPropertyChanged(validationRule.Key);
                    }
                }
            }
            // Validity is decided by the whole per-field error set, not only by the rules run just
            // now. An error set earlier, for example through SetRelatedEntityFieldError, still
            // makes the entity invalid even if every rule here passes.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
        private void SetAuditFields()
        {
            // This is resolved from the service locator on every save, so a container must be
            // configured before any entity is saved, or the call fails.
            var UserContext = ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
            // Fields are matched by name suffix, not by a fixed list. For this entity
            // "GsiCreatedBy" matches "CreatedBy" and "GsiUpdatedOn" matches "UpdatedOn", so
            // renaming a column so it no longer ends with one of these suffixes silently stops it
            // being stamped.
            foreach (var fld in Fields.GetFieldNames())
            {
                // The created pair is written only while the entity is new. Updates to an existing
                // row keep the original creator and creation time.
                if (IsNew)
                {
                    if (fld.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the field keeps whatever value it
                        // already held instead of being cleared.
                        if (UserContext.GetCurrentUser().UserId != null)
                            Fields[fld].CurrentValue = UserContext.GetCurrentUser().UserId;
                    }

                    if (fld.EndsWith("CreatedOn"))
                        Fields[fld].CurrentValue = DateTime.Now;
                }

                // The updated pair is stamped on every save, including the first one, so a new
                // record gets both its created and updated values set.
                if (fld.EndsWith("UpdatedBy"))
                {
                    if (UserContext.GetCurrentUser().UserId != null)
                        Fields[fld].CurrentValue = UserContext.GetCurrentUser().UserId;
                }

                if (fld.EndsWith("UpdatedOn"))
                    Fields[fld].CurrentValue = DateTime.Now;
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            // The base handler runs first, so anything it does to the fields happens before the
            // audit values and the generated key are applied on top.
            base.OnBeforeEntitySave();
  
            // When ByPassAutoAuditing is true, the caller's own created and updated values are
            // saved untouched, for example when copying records that must keep their original
            // stamps.
            if (!ByPassAutoAuditing)
                SetAuditFields();
            // Validation runs after the audit fields are filled in. A rule that checks
            // GsiCreatedBy or GsiUpdatedOn therefore sees the values about to be saved rather than
            // the caller's values.
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var v in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(v.Value);
                    }
                // Every message collected in DataErrorInfoErrorsPerField is joined onto its own
                // line, and throwing here stops the save before any key is generated. A record
                // that fails validation therefore never receives a generated primary key.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
            }


            // A key is generated only for a new record with exactly one primary key field, of type
            // string, whose value is still null. An empty string is not null, so it is left alone
            // and saved as given. Composite keys and non-string keys are never filled in here.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it says no, the key stays null and the save
                            // goes ahead with no key set here.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var key = pkGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This records an error against a field, for example one found while checking a
            // related entity. It then counts toward the next ValidateThis result until cleared.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        public static class MemberNames
        {
            public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
            public static readonly string RalriRiaService = "RalriRiaService";
        }
        #endregion
    }
}
