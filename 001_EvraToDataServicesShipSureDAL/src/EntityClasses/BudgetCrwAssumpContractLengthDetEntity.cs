using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetCrwAssumpContractLengthDet'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class BudgetCrwAssumpContractLengthDetEntity : CommonEntityBase
	{
				/// <summary>
				/// Only holds the header object; the ClhId field holds the key. SetupSync and
				/// DesetupSync keep the two in step.
				/// </summary>
				private BudgetCrwAssumpContractLengthHdrEntity _budgetCrwAssumpContractLengthHdr;
		/// <summary>
		/// Static and shared by every instance. The static constructor fills it once per AppDomain
		/// before any instance exists.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static BudgetCrwAssumpContractLengthDetEntity()
		{
			// Runs before any instance constructor, so CustomProperties and FieldsCustomProperties
			// are never null when read through an instance.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public BudgetCrwAssumpContractLengthDetEntity():base("BudgetCrwAssumpContractLengthDetEntity")
		{
			// Every public constructor goes through InitClassEmpty, so fields, validator and
			// dependency injection are set up the same way however the entity is created.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property. This parameter can be null.
		/// </param>
		public BudgetCrwAssumpContractLengthDetEntity(IEntityFields2 fields):base("BudgetCrwAssumpContractLengthDetEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this BudgetCrwAssumpContractLengthDetEntity</param>
		public BudgetCrwAssumpContractLengthDetEntity(IValidator validator):base("BudgetCrwAssumpContractLengthDetEntity")
		{
			InitClassEmpty(validator, null);
		}
				/// <summary> CTor</summary>
		/// <param name="actId">PK value for BudgetCrwAssumpContractLengthDet which data should be fetched into this BudgetCrwAssumpContractLengthDet object</param>
		public BudgetCrwAssumpContractLengthDetEntity(System.String actId):base("BudgetCrwAssumpContractLengthDetEntity")
		{
			InitClassEmpty(null, null);
			// ActId is set after InitClassEmpty because Fields must exist before SetValue can
			// store it. This only sets the key value; nothing is fetched here.
			this.ActId = actId;
		}

		/// <summary> CTor</summary>
		/// <param name="actId">PK value for BudgetCrwAssumpContractLengthDet which data should be fetched into this BudgetCrwAssumpContractLengthDet object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpContractLengthDetEntity</param>
		public BudgetCrwAssumpContractLengthDetEntity(System.String actId, IValidator validator):base("BudgetCrwAssumpContractLengthDetEntity")
		{
			InitClassEmpty(validator, null);
			this.ActId = actId;
		}
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"> The serialization info.</param>
		/// <param name="context"> The streaming context. </param>
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected BudgetCrwAssumpContractLengthDetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			// Deserialization skips the field initializers of the other constructors. The rule
			// dictionary is therefore created here, so ValidateThis does not enumerate null after
			// a round trip.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode GetObjectData wrote no header entry, so reading it here would fail. The
			// related header is then absent after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetCrwAssumpContractLengthHdr = (BudgetCrwAssumpContractLengthHdrEntity)info.GetValue("_budgetCrwAssumpContractLengthHdr", typeof(BudgetCrwAssumpContractLengthHdrEntity));
				if(_budgetCrwAssumpContractLengthHdr!=null)
				{
					// The AfterSave subscription is lost in serialization and is restored for the
					// deserialized header. Without it this entity would not hear when the header
					// is saved.
					_budgetCrwAssumpContractLengthHdr.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs after the header is restored so that field info can be reattached with the
				// related object already in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		#endregion



		/// <summary> Performs the desync setup when a FK field is changed. </summary>
		/// <param name="fieldIndex">The FK field index which is being changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The field index arrives as an int and is mapped onto this entity's field enum. Only
			// ClhId is a foreign key here; other indexes go to the base.
			switch((BudgetCrwAssumpContractLengthDetFieldIndex)fieldIndex)
			{
				case BudgetCrwAssumpContractLengthDetFieldIndex.ClhId:
				{
					// A changed ClhId no longer matches the loaded header, so the reference is
					// dropped. The related side is signalled, and the FK is not reset, because the
					// caller has just set it.
					DesetupSyncBudgetCrwAssumpContractLengthHdr(true, false);
					break;
				}
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}



		/// <summary> Method which allows derived classes to set the property name/related entity. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetCrwAssumpContractLengthHdr":
					// The cast throws if an entity of another type is passed under this name.
					this.BudgetCrwAssumpContractLengthHdr = (BudgetCrwAssumpContractLengthHdrEntity)entity;
					break;
				default:
					// Unknown names go to a hook, so partial-class code can handle extra related
					// properties.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the active relations for the entity field given, for the BudgetCrwAssumpContractLengthDetEntity</summary>
		/// <param name="fieldName">Name of the field to get the active relations for.</param>
		/// <returns>A RelationCollection instance with all active relations for the field specified. Can be empty.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations for the entity field given. Retrieves all relations for a field, which can be used for
		/// property change monitoring, often used in ReceiveChange() method. </summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>A RelationCollection instance with the relations for the field specified. Can be empty.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetCrwAssumpContractLengthHdr":
					// Only the header property has a relation. Any other name returns an empty
					// collection, never null.
					toReturn.Add(Relations.BudgetCrwAssumpContractLengthHdrEntityUsingClhId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Returns true if the relation is an m:1 which is represented by a FK and which can be set using a different PK
		/// as the 1-side of the FK. In this case the named setter has to be used for that relation
		/// (e.g. in Order for the relation with Customer). </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the specified property should be populated using a named setter, which takes the actual object instead of the generic command
		/// ReceiveGeneratedPKValues,which has only the row's value for the PK which has triggered the PK change. The named setter has a parameter
		/// for each PK value while ReceiveGeneratedPKValues only has one single PK value which might not be enough if the relation uses more
		/// than one PK field. By having an extra method, it's also easier to differentiate receiving a changed PK based on a many:1 relation
		/// (where the PK is the field in the 'many' side) versus the changed PK coming from the 1:1 relation.</returns>
		/// <remarks>
		/// Note: be careful when using named setters to setup the relations. Please read the chapter
		/// 'Working with properties and foreign key fields' in the manual. 
		/// </remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// No FK fields defined which can be set through named setters.
					break;
			}
			// Always zero here, so the result depends only on the base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field for which the relation is setup.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpContractLengthHdr":
					// Goes through the sync setup, not the property setter, so the relation is
					// wired without routing back through the navigator logic.
					this.SetupSyncBudgetCrwAssumpContractLengthHdr(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the fieldname specified and removes the relation. If the property is a collection, it could remove
		/// the entity from that collection if signalRelatedEntityManyToOne is set to false</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field for which the relation is setup.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will update the entity which is related to this entity, through it's OneToMany relation with this entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpContractLengthHdr":
					// Here the FK field is reset and the related side is not signalled. This is
					// the reverse of the FK-change path above.
					DesetupSyncBudgetCrwAssumpContractLengthHdr(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by properties of this entity (so the targets of Many-To-One and One-To-One relatons).
		/// It does not include prefetch paths.</summary>
		/// <returns>List with zero or more IEntity objects.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities related to properties of this entity (so the targets of One-To-Many and One-To-One relatons).
		/// It does not include prefetch paths. </summary>
		/// <returns>List with zero or more IEntity objects.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The header is what this row's ClhId points to, so it is returned as
			// dependent-related. A null header gives an empty list.
			if(_budgetCrwAssumpContractLengthHdr!=null)
			{
				toReturn.Add(_budgetCrwAssumpContractLengthHdr);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections which store entities which are related to this entity</summary>
		/// <returns>List with zero or more IEntity objects.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Adds Serialization info for members of this entity (e.g. fields, related entities).</summary>
		/// <param name="info">Serialization info to add to.</param>
		/// <param name="context">Serialization context to use.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A header is not written for an entity marked for deletion, so a deleted detail
				// does not carry its header across.
				info.AddValue("_budgetCrwAssumpContractLengthHdr", (!this.MarkedForDeletion?_budgetCrwAssumpContractLengthHdr:null));

			}
			// Runs after this entity's own values are added, in both Fast and non-Fast modes.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns the relations this entity has, with their respective related entities. This method can be used for when an entity is dirty
		/// to perform save actions.</summary>
		/// <returns>Collection with IEntityRelation objects which specify all active relations for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrwAssumpContractLengthDetRelations().GetAllRelations();
		}
		
		/// <summary> Gets the predicatebucket which contains predicates to define this relationship. </summary>
		/// <returns> Filled with predicates bucket </returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpContractLengthHdr()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters the header table on this row's ClhId. A null ClhId gives a predicate
			// comparing against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpContractLengthHdrFields.ClhId, null, ComparisonOperator.Equal, this.ClhId));

			return toReturn;
		}

		#region Custom Entity code

		/// <summary> Creates a new IEntityFactory2 instance.</summary>
		/// <returns>A newly created IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpContractLengthDetEntityFactory));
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
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Fills the queues for member entity collections which should be fetched, and updates the required boolean for each fetch.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{

			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets the related entities of this entity, keyed by the name of the property which holds them.
		/// </summary> 
		/// <returns>Dictionary with the related data per property name.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The key is always present, even when the header is null.
			toReturn.Add("BudgetCrwAssumpContractLengthHdr", _budgetCrwAssumpContractLengthHdr);
			return toReturn;
		}




				
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Runs during construction, so dependencies are injected before
			// OnInitClassMembersComplete and any code that needs them.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets its own empty dictionary. A new object is created per key so
			// that the fields share no state.
			_fieldsCustomProperties.Add("ActContractLength", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActVacationPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _budgetCrwAssumpContractLengthHdr</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the SetRelatedEntityProperty of the related entity, otherwise it will not</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetCrwAssumpContractLengthHdr(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-change handler from the old header and updates its
			// BudgetCrwAssumpContractLengthDets collection if signalRelatedEntity is true. ClhId
			// is cleared only if resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _budgetCrwAssumpContractLengthHdr, new PropertyChangedEventHandler( OnBudgetCrwAssumpContractLengthHdrPropertyChanged ), "BudgetCrwAssumpContractLengthHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpContractLengthDetRelations.BudgetCrwAssumpContractLengthHdrEntityUsingClhIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpContractLengthDets", resetFKFields, new int[] { (int)BudgetCrwAssumpContractLengthDetFieldIndex.ClhId } );
			// Cleared after the base call, which still needs the old reference to unhook it.
			_budgetCrwAssumpContractLengthHdr = null;
		}

		/// <summary> setups the sync logic for member _budgetCrwAssumpContractLengthHdr</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetCrwAssumpContractLengthHdr(IEntityCore relatedEntity)
		{
			// Compares by reference, so assigning the same header again does nothing and does not
			// re-trigger sync.
			if(_budgetCrwAssumpContractLengthHdr!=relatedEntity)
			{		
				// The old header is released, with a signal and an FK reset, before the new one is
				// stored. Otherwise the old header would keep this detail in its collection.
				DesetupSyncBudgetCrwAssumpContractLengthHdr(true, true);
				_budgetCrwAssumpContractLengthHdr = (BudgetCrwAssumpContractLengthHdrEntity)relatedEntity;
				// Hooks property changes of the new header. The empty array means no header fields
				// are mirrored into this entity.
				base.PerformSetupSyncRelatedEntity( _budgetCrwAssumpContractLengthHdr, new PropertyChangedEventHandler( OnBudgetCrwAssumpContractLengthHdrPropertyChanged ), "BudgetCrwAssumpContractLengthHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpContractLengthDetRelations.BudgetCrwAssumpContractLengthHdrEntityUsingClhIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of related entities. It will throw the related entity's property changed events.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnBudgetCrwAssumpContractLengthHdrPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				// No header property is handled, so header property changes are ignored here.
				default:
					break;
			}
		}



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrwAssumpContractLengthDetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gets a fresh field set, so Fields is never null after
			// construction.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields and Validator are set, because member setup and injection may read
			// them.
			InitClassMembers();
			OnInitialized();
		}

		#endregion
	}
}
