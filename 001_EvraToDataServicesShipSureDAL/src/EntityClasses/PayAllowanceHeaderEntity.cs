using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PayAllowanceHeader'.<br/><br/></summary>
	[Serializable]
	public class PayAllowanceHeaderEntity : CommonEntityBase
	{
		private EntityCollection<PayAllowanceDetailEntity>	_payAllowanceDetails;
		private EntityCollection<PayAllowanceVesselEntity>	_payAllowanceVessels;
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;

		private static Dictionary<string, string> _customProperties = null;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties = null;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static PayAllowanceHeaderEntity()
		{
			// Every field gets an empty property table, so lookups by these names always succeed;
			// names are the property names and must track any renamed field.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlhActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlhAllRanks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlhCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlhCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlhDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlhEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlhNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlhStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes a new instance of the <see cref="PayAllowanceHeaderEntity"/> class.</summary>
		public PayAllowanceHeaderEntity()
			: base("PayAllowanceHeaderEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PayAllowanceHeaderEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PayAllowanceHeaderEntity(IEntityFields2 fields)
			: base("PayAllowanceHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PayAllowanceHeaderEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this PayAllowanceHeaderEntity</param>
		public PayAllowanceHeaderEntity(IValidator validator)
			: base("PayAllowanceHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PayAllowanceHeaderEntity"/> class</summary>
		/// <param name="alhId">PK value for PayAllowanceHeader which data should be fetched into this PayAllowanceHeader object</param>
		public PayAllowanceHeaderEntity(System.String alhId) 
			: base("PayAllowanceHeaderEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here does not fetch anything; the entity stays empty until an
			// adapter fills it.
			this.AlhId = alhId;
		}

		/// <summary>Initializes a new instance of the <see cref="PayAllowanceHeaderEntity"/> class</summary>
		/// <param name="alhId">PK value for PayAllowanceHeader which data should be fetched into this PayAllowanceHeader object</param>
		/// <param name="validator">The custom validator object for this PayAllowanceHeaderEntity</param>
		public PayAllowanceHeaderEntity(System.String alhId, IValidator validator)
			: base("PayAllowanceHeaderEntity")
		{
			InitClassEmpty(validator, null);
			this.AlhId = alhId;
		}

		/// <summary>Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PayAllowanceHeaderEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The field initializer does not run on the deserialization path, so the rules
			// dictionary must be created here or it would be null.
			this._validationRules = new Dictionary<string, Func<string>>();

			// With Fast serialization the related members are not written by GetObjectData, so
			// they must not be read here either; both sides must check the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._payAllowanceDetails = (EntityCollection<PayAllowanceDetailEntity>)info.GetValue("_payAllowanceDetails", typeof(EntityCollection<PayAllowanceDetailEntity>));
				this._payAllowanceVessels = (EntityCollection<PayAllowanceVesselEntity>)info.GetValue("_payAllowanceVessels", typeof(EntityCollection<PayAllowanceVesselEntity>));
				this._crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				if(this._crewPayScaleItemName!=null)
				{
					// The AfterSave handler is wired up again by hand because event subscriptions
					// are not kept through serialization.
					this._crewPayScaleItemName.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after all members have been restored, so the field info it
				// relies on can reach the related objects.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Performs the desync setup when a FK field value has been changed. The method will look up which navigator field is appropriate for the field and will reset that. Will also desync the normal member fields mapped onto that field if they're in sync.</summary>
		/// <param name="fieldIndex">Fieldindex of the field which is to be desynced</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PayAllowanceHeaderFieldIndex)fieldIndex)
			{
				// Changing PsnId breaks the link to the loaded CrewPayScaleItemName, because that
				// object would no longer match the key; the related side is told, but the FK field
				// is not reset, since it holds the new value.
				case PayAllowanceHeaderFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				case "PayAllowanceDetails":
					this.PayAllowanceDetails.Add((PayAllowanceDetailEntity)entity);
					break;
				case "PayAllowanceVessels":
					this.PayAllowanceVessels.Add((PayAllowanceVesselEntity)entity);
					break;
				default:
					// Names not known here are passed to the partial hook instead of being
					// ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the field specified by the fieldName param.</summary>
		/// <param name="fieldName">Name of the field of which to get the relations.</param>
		/// <returns>the relations mapped on this field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field specified by the fieldName param.</summary>
		/// <param name="fieldName">Name of the field of which to get the relations.</param>
		/// <returns>the relations mapped on this field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					// Relations is a property that builds a new relations object on every call, so
					// each call here allocates.
					toReturn.Add(Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				case "PayAllowanceDetails":
					toReturn.Add(Relations.PayAllowanceDetailEntityUsingAlhId);
					break;
				case "PayAllowanceVessels":
					toReturn.Add(Relations.PayAllowanceVesselEntityUsingAlhId);
					break;
				default:
					break;
			}
			return toReturn;
		}



		/// <summary> Checks whether the relation registered for the propertyname specified is a one way relation. The propertyname will be the name 
		/// of the member variable holding the reference</summary>
		/// <param name="propertyName">the name of the property which, when found, will return whether the relation property is a one way relation or not</param>
		/// <returns>true if the mapping is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int multiplicityOfRelation=0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No property is listed as one-way here, so the result always comes from the base
			// class.
			return (multiplicityOfRelation > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. This method looks up the corresponding field for the property name specified and will set the related entity using that fieldname. </summary>
		/// <remarks>Used by data-binding.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field for which the property that needs the related entity is mapped on.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				case "PayAllowanceDetails":
					this.PayAllowanceDetails.Add((PayAllowanceDetailEntity)relatedEntity);
					break;
				case "PayAllowanceVessels":
					this.PayAllowanceVessels.Add((PayAllowanceVesselEntity)relatedEntity);
					break;

				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection</summary>
		/// <remarks>Used by data-binding.</remarks>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">The PK fieldname in this entity for which the property thrat needs the related entity is mapped on.</param>
		/// <param name="signalRelatedEntityManyToOne">When true, any related entities are recursed as well</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					// Here the FK field is reset as well, because the related object is being
					// removed rather than the key being changed.
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				case "PayAllowanceDetails":
					base.PerformRelatedEntityRemoval(this.PayAllowanceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PayAllowanceVessels":
					base.PerformRelatedEntityRemoval(this.PayAllowanceVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities which are depending on the entity property with the propertyname specified. Propertyname will be a member name of this entity class. This method is used for recursive saving of entities.</summary>
		/// <returns>Dependent relations of this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entity depends on this one through an embedded key here; the details and
			// vessels are saved through the member collections instead.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all entities which this entity is dependent upon. Dependent upon entities have to be saved before this entity can be saved. </summary>
		/// <remarks>Retrieves all related entities of type 'ManyToOne' and 'OneToOne' where the related entity properties are embedded in this entity. By retrieving these first, they'll be set before this entity is saved so the entity properties will be embedded correctly</remarks>
		/// <returns>List of all entities which are directly depending on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The linked pay scale item name must be saved before this header, so PsnId can be
			// filled from its key during a recursive save.
			List<IEntity2> toReturn = new List<IEntity2>();
			// CrewPayScaleItemNames
			if(_crewPayScaleItemName!=null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}

			return toReturn;
		}

		/// <summary>Returns a list of all the EntityCollections originating from this entity</summary>
		/// <remarks>Used in recursive saving of entities</remarks>
		/// <returns>List of references to all EntityCollections which are map as 1:n relations on this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PayAllowanceDetails);
			toReturn.Add(this.PayAllowanceVessels);
			return toReturn;
		}

		#region Custom Entity Serialization
		/// <summary>Adds the member data of this entity to the serialization info</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and the relations of an entity marked for deletion are written
				// as null, which keeps the payload small; after a round trip an empty collection
				// comes back null and is created again on first access.
				info.AddValue("_payAllowanceDetails", ((this._payAllowanceDetails!=null) && (this._payAllowanceDetails.Count>0) && !this.MarkedForDeletion)?this._payAllowanceDetails:null);
				info.AddValue("_payAllowanceVessels", ((this._payAllowanceVessels!=null) && (this._payAllowanceVessels.Count>0) && !this.MarkedForDeletion)?this._payAllowanceVessels:null);
				// The order of the names written here must match the names read in the
				// deserialization constructor.
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?_crewPayScaleItemName:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity type</summary>
		/// <returns>Relations of this entity type</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PayAllowanceHeaderRelations().GetAllRelations();
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains the predicate and relation collection to fetch the related entity of 1:1 relations. Used by DataAccessAdapter to be able to do eager loading of entities.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPayAllowanceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses AlhId as it stands now, so for a new entity whose key is not yet
			// generated it matches rows with a null key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PayAllowanceDetailFields.AlhId, null, ComparisonOperator.Equal, this.AlhId));
			return bucket;
		}

	
		/// <summary>Gets a IRelationPredicateBucket object which contains the predicate and relation collection to fetch the related entity of 1:1 relations. Used by DataAccessAdapter to be able to do eager loading of entities.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPayAllowanceVessels()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PayAllowanceVesselFields.AlhId, null, ComparisonOperator.Equal, this.AlhId));
			return bucket;
		}

	
		/// <summary>Gets a IRelationPredicateBucket object which contains the predicate and relation collection to fetch the related entity of 1:1 relations. Used by DataAccessAdapter to be able to do eager loading of entities.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Fetches by the current PsnId value, not by the loaded related object.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}

	
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PayAllowanceHeaderEntityFactory));
		}

		/// <summary>Adds the member collections to queue for deep save.</summary>
		/// <remarks>Used by DataAccessAdapter.SaveEntity()</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order in which items are enqueued must match the order in which
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue dequeue
			// them: details first, then vessels.
			collectionsQueue.Enqueue(_payAllowanceDetails);
			collectionsQueue.Enqueue(_payAllowanceVessels);
		}

		/// <summary>Gets the member collections from queue for deep save.</summary>
		/// <remarks>Used by DataAccessAdapter.SaveEntity()</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue enqueued; swapping
			// the two lines would fail on the casts.
			_payAllowanceDetails = (EntityCollection<PayAllowanceDetailEntity>)collectionsQueue.Dequeue();
			_payAllowanceVessels = (EntityCollection<PayAllowanceVesselEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has any populated member entity collections</summary>
		/// <returns>true if any member entity collection is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even if it holds no
			// items.
			toReturn |= (_payAllowanceDetails != null);
			toReturn |= (_payAllowanceVessels != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates for this entity a set of new entity collections for the collection collections which are related to this entity. </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is read per collection, in the same details-then-vessels order; a
			// false flag leaves that collection null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PayAllowanceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PayAllowanceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PayAllowanceVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PayAllowanceVesselEntityFactory))) : null);
		}

		/// <summary>Gets an array of all related data objects which are attached (get set) to this entity and should be persisted. Controller entity AfterSave() uses this method to store related data, if any.</summary>
		/// <returns>An array of related data objects or null if no related data objects where set.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Entries are added even when the member is null, so callers must handle null values.
			toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
			toReturn.Add("PayAllowanceDetails", _payAllowanceDetails);
			toReturn.Add("PayAllowanceVessels", _payAllowanceVessels);

			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#endregion


		/// <summary>Desets the sync setup of property CrewPayScaleItemName and the related fields. If resetFkFields is true, the fk fields which represent the property are set to null as well.</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields representing this property</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPayAllowanceHeaderRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "PayAllowanceHeaders", resetFKFields, new int[] { (int)PayAllowanceHeaderFieldIndex.PsnId } );
			// The field is cleared only after the base call, which still needs the old instance to
			// unhook its event handler.
			_crewPayScaleItemName = null;
		}
		
		/// <summary>setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing; a different instance first detaches
			// the old one and resets PsnId, then attaches the new one.
			if(_crewPayScaleItemName!=relatedEntity)
			{		
				DesetupSyncCrewPayScaleItemName(true, true);
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPayAllowanceHeaderRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity CrewPayScaleItemName. These events are subsequently forwarded.</summary>
		private void OnCrewPayScaleItemNamePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the entity with the validator and fields specified.</summary>
		/// <remarks>Creates a new IEntityFields2 collection when no fields are specified.</remarks>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed, a fresh field set is created, so the fields object is
			// never null after construction.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations


		/// <summary>Gets the relations object, which contains all relationships this entity has.</summary>
		public static PayAllowanceHeaderRelations Relations
		{
			get	{ return new PayAllowanceHeaderRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}


		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PayAllowanceDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPayAllowanceDetails 
		{ 
			// Index 0 is used because GetRelationsForField returns exactly one relation for each
			// of these names; an unknown name would return an empty collection and the index would
			// throw.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PayAllowanceDetailEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PayAllowanceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PayAllowanceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceDetailEntity, 0, null, null, null, null, "PayAllowanceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PayAllowanceVessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPayAllowanceVessels 
		{ 
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PayAllowanceVesselEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PayAllowanceVesselEntityFactory))), (IEntityRelation)GetRelationsForField("PayAllowanceVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceVesselEntity, 0, null, null, null, null, "PayAllowanceVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewPayScaleItemName' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName 
		{ 
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPayScaleItemNameEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties hashtable per type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PayAllowanceHeaderEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PayAllowanceHeaderEntity.FieldsCustomProperties; }
		}

		/// <summary>The AlhActive property of the Entity PayAllowanceHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceHeader"."ALHActive"<br/>Table field type characteristics: bit, 0, 0</remarks>
		public virtual System.Boolean AlhActive
		{
			// A non-nullable getter on a column with a null value casts null to a value type and
			// throws; nullable columns use nullable types and pass false.
			get { return (System.Boolean)GetValue((int)PayAllowanceHeaderFieldIndex.AlhActive, true); }
			set	{ SetValue((int)PayAllowanceHeaderFieldIndex.AlhActive, value); }
		}

		/// <summary>The AlhAllRanks property of the Entity PayAllowanceHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceHeader"."ALHAllRanks"<br/>Table field type characteristics: bit, 0, 1</remarks>
		public virtual Nullable<System.Boolean> AlhAllRanks
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PayAllowanceHeaderFieldIndex.AlhAllRanks, false); }
			set	{ SetValue((int)PayAllowanceHeaderFieldIndex.AlhAllRanks, value); }
		}

		/// <summary>The AlhCreatedBy property of the Entity PayAllowanceHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceHeader"."ALHCreatedBy"<br/>Table field type characteristics: nvarchar, 0, 0</remarks>
		public virtual System.String AlhCreatedBy
		{
			get { return (System.String)GetValue((int)PayAllowanceHeaderFieldIndex.AlhCreatedBy, true); }
			set	{ SetValue((int)PayAllowanceHeaderFieldIndex.AlhCreatedBy, value); }
		}

		/// <summary>The AlhCreatedOn property of the Entity PayAllowanceHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceHeader"."ALHCreatedOn"<br/>Table field type characteristics: datetimen, 0, 0</remarks>
		public virtual System.DateTime AlhCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PayAllowanceHeaderFieldIndex.AlhCreatedOn, true); }
			set	{ SetValue((int)PayAllowanceHeaderFieldIndex.AlhCreatedOn, value); }
		}

		/// <summary>The AlhDesc property of the Entity PayAllowanceHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceHeader"."ALHDesc"<br/>Table field type characteristics: nvarchar, 0, 0</remarks>
		public virtual System.String AlhDesc
		{
			get { return (System.String)GetValue((int)PayAllowanceHeaderFieldIndex.AlhDesc, true); }
			set	{ SetValue((int)PayAllowanceHeaderFieldIndex.AlhDesc, value); }
		}

		/// <summary>The AlhEndDate property of the Entity PayAllowanceHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceHeader"."ALHEndDate"<br/>Table field type characteristics: datetimen, 0, 1</remarks>
		public virtual Nullable<System.DateTime> AlhEndDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PayAllowanceHeaderFieldIndex.AlhEndDate, false); }
			set	{ SetValue((int)PayAllowanceHeaderFieldIndex.AlhEndDate, value); }
		}

		/// <summary>The AlhId property of the Entity PayAllowanceHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceHeader"."ALHId"<br/>Table field type characteristics: nvarchar, 0, 0</remarks>
		public virtual System.String AlhId
		{
			get { return (System.String)GetValue((int)PayAllowanceHeaderFieldIndex.AlhId, true); }
			set	{ SetValue((int)PayAllowanceHeaderFieldIndex.AlhId, value); }
		}

		/// <summary>The AlhNotes property of the Entity PayAllowanceHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceHeader"."ALHNotes"<br/>Table field type characteristics: ntext, 0, 0</remarks>
		public virtual System.String AlhNotes
		{
			get { return (System.String)GetValue((int)PayAllowanceHeaderFieldIndex.AlhNotes, true); }
			set	{ SetValue((int)PayAllowanceHeaderFieldIndex.AlhNotes, value); }
		}

		/// <summary>The AlhStartDate property of the Entity PayAllowanceHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceHeader"."ALHStartDate"<br/>Table field type characteristics: datetimen, 0, 1</remarks>
		public virtual Nullable<System.DateTime> AlhStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PayAllowanceHeaderFieldIndex.AlhStartDate, false); }
			set	{ SetValue((int)PayAllowanceHeaderFieldIndex.AlhStartDate, value); }
		}

		/// <summary>The AlhUpdatedBy property of the Entity PayAllowanceHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceHeader"."ALHUpdatedBy"<br/>Table field type characteristics: nvarchar, 0, 0</remarks>
		public virtual System.String AlhUpdatedBy
		{
			get { return (System.String)GetValue((int)PayAllowanceHeaderFieldIndex.AlhUpdatedBy, true); }
			set	{ SetValue((int)PayAllowanceHeaderFieldIndex.AlhUpdatedBy, value); }
		}

		/// <summary>The AlhUpdatedOn property of the Entity PayAllowanceHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceHeader"."ALHUpdatedOn"<br/>Table field type characteristics: datetimen, 0, 0</remarks>
		public virtual System.DateTime AlhUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PayAllowanceHeaderFieldIndex.AlhUpdatedOn, true); }
			set	{ SetValue((int)PayAllowanceHeaderFieldIndex.AlhUpdatedOn, value); }
		}

		/// <summary>The CurId property of the Entity PayAllowanceHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceHeader"."CURId"<br/>Table field type characteristics: nvarchar, 0, 0</remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)PayAllowanceHeaderFieldIndex.CurId, true); }
			set	{ SetValue((int)PayAllowanceHeaderFieldIndex.CurId, value); }
		}

		/// <summary>The PsnId property of the Entity PayAllowanceHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceHeader"."PSNId"<br/>Table field type characteristics: nvarchar, 0, 0</remarks>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)PayAllowanceHeaderFieldIndex.PsnId, true); }
			set	{ SetValue((int)PayAllowanceHeaderFieldIndex.PsnId, value); }
		}

		/// <summary>The Rowguid property of the Entity PayAllowanceHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceHeader"."rowguid"<br/>Table field type characteristics: uniqueidentifier, 0, 0</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PayAllowanceHeaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PayAllowanceHeaderFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the related entities in a one-to-many relation to the entity PayAllowanceDetailEntity</summary>
		[TypeContainedAttribute(typeof(PayAllowanceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceDetailEntity> PayAllowanceDetails
		{
			get
			{
				// The collection is created on first read, so reading this property makes
				// HasPopulatedMemberEntityCollections return true.
				return GetOrCreateEntityCollection<PayAllowanceDetailEntity, PayAllowanceDetailEntityFactory>("PayAllowanceHeader", true, false, ref _payAllowanceDetails);
			}
		}

		/// <summary> Gets / sets the related entities in a one-to-many relation to the entity PayAllowanceVesselEntity</summary>
		[TypeContainedAttribute(typeof(PayAllowanceVesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesselEntity> PayAllowanceVessels
		{
			get
			{
				return GetOrCreateEntityCollection<PayAllowanceVesselEntity, PayAllowanceVesselEntityFactory>("PayAllowanceHeader", true, false, ref _payAllowanceVessels);
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPayScaleItemNameEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get
			{
				return _crewPayScaleItemName;
			}
			set
			{
				// During deserialization the sync is wired up directly; the normal navigator path
				// also notifies the other side, which at that point may not be fully restored.
				if(IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					// The normal path also keeps the inverse PayAllowanceHeaders collection on the
					// related entity in step with this reference.
					SetSingleRelatedEntityNavigator(value, "PayAllowanceHeaders", "CrewPayScaleItemName", _crewPayScaleItemName, true); 
				}
			}
		}
		#endregion
		
		#region Custom Entity Code

		
		#endregion
		#region LLBLGenProEntityName Methods

		/// <summary>Returns the 'inheritance hierarchy' type this Entity instance is a part of, needed for the Inheritance Designer</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;	}
		}

		/// <summary>Returns true if this Entity instance is a subtype of another type in the inheritance structure</summary>
		protected override bool LLBLGenProIsSubType
		{
			get	{ return false;	}
		}
		
		/// <summary>Returns the value of the Entity Type field for this object instance. The Entity Type field is specified on Entity level in the project and contains the value
		/// which indicates in a filter the Entity Type of the object, for use with PredicateExpression and RelationPredicateBucket</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceHeaderEntity; }
		}		
		#endregion

		#region Included Code

		#endregion
		/// <summary>
		/// Executed when the entity was succesfully initialized with data. Can be used to execute code after this step of the element's startup.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region "Entity Validation"

		/// <summary>
		/// Notified when IsValidEntity changes
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid; // Used for Distribution of IsValidEntity
		/// <summary>
		/// Calculates the validity of the Data. Foreach field which has an error set, the Field's Error property is set to the Key part of the Error Collection Item.
		/// When an error is for the entity itself, the key 'Entity' is used and should be checked if its empty after validation
		/// </summary>
		
		public bool IsValidEntity 
		{ 
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change of validity, so repeated validations
				// with the same outcome raise nothing.
				if (_isValid != value)
				{
                    _isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, new EventArgs());
				}
			}
		}

		/// <summary>
		/// Checks on Entity level if it's valid
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Each rule is keyed by a field name; a non-empty result becomes that field's
					// error, and the property-changed event lets bound UI show it.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
            }

            // The entity counts as valid only when no field errors remain at all, including errors
            // set earlier through SetRelatedEntityFieldError, not just those raised by the rules
            // in this pass.
            IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
		}
		#endregion

		#region "AutoAudit"
        private void SetAuditFields()
        {
            // The user service is resolved through the service locator on each save, so a locator
            // provider must be configured before any entity is saved.
            var ContextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are found by name suffix rather than by field index, so any field whose
            // name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Here those are
            // AlhCreatedBy, AlhCreatedOn, AlhUpdatedBy and AlhUpdatedOn.
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // Created fields are set only while the entity is new, so later saves leave the
                // original creator and creation time unchanged.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the existing By value is kept rather
                        // than cleared, while the On timestamp is still refreshed.
                        if (ContextUser.GetCurrentUser().UserId != null)
                            this.Fields[fieldName].CurrentValue = ContextUser.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC, so values depend on the
                        // server's time zone.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (ContextUser.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = ContextUser.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// A flag to allow bypassing auto auditing (some columns may not be pertinent to audit, etc.)
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
		#endregion

		#region Validate Entity & Dispatch
		/// <summary>
		/// Added to enable validation before saving 
		/// REF: http://www.llblgen.com/tinyforum/Messages.aspx?ThreadID=14828
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
		    // Auditing is skipped only when ByPassAutoAuditing is set; otherwise every save
		    // overwrites the Updated fields, and also the Created fields if the entity is new.
		    if (!ByPassAutoAuditing)
		    {
		        SetAuditFields();
		    }
			// Validation runs after the audit fields are filled in, so rules that read the created
			// or updated values see the values that will be saved.
			if (!ValidateThis())
			{
                var errorMessage = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var validationError in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(validationError.Value);
                    }
                }
                
			    // The thrown exception carries this entity, and its message lists every error
			    // found, each on its own line after a fixed heading, so callers get all problems
			    // at once rather than only the first.
			    throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);
			}    

            // Auto-generate a string primary key for new entities
            if (this.IsNew)
            {
                // A key is generated only when there is exactly one primary key field, it is a
                // string, and it has no value yet; a key the caller has already set is always
                // kept.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            //its a string and has NO current value - set it then...
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator first decides whether this entity uses the standard
                            // identifier scheme; if it does not, the key is left null and the save
                            // goes ahead with no key set.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
                            }
                        }
                    }
                }
            }
		}
     
		/// <summary>
		/// Sets a validation error against the specified related field causing UI refresh
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
            // Unlike ValidateThis, this sets the error without recomputing IsValidEntity; the next
            // validation picks it up.
            this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Member Names
		public static class MemberNames
		{
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
			public static readonly string PayAllowanceDetails = "PayAllowanceDetails";
			public static readonly string PayAllowanceVessels = "PayAllowanceVessels";
		}
		#endregion

    }
}
