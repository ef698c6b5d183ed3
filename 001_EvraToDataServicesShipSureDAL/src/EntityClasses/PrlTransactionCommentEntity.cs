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

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'PrlTransactionComment'.<br /><br /></summary>
	[Serializable]
	public class PrlTransactionCommentEntity : CommonEntityBase
	{
		private PrlPeriodAccumulatorEntity _prlPeriodAccumulator;
		private PRLPeriodInputEntity _pRLPeriodInput;
		private PRLPeriodTran2Entity _pRLPeriodTran2;
	
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;		
		private bool _isValid;
		static PrlTransactionCommentEntity ()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>The validation rules per field name.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		public PrlTransactionCommentEntity() : base("PrlTransactionCommentEntity")
		{
			InitClassEmpty(null, null);
		}
		

		

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PrlTransactionCommentEntity(IEntityFields2 fields) : base("PrlTransactionCommentEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PrlTransactionCommentEntity</param>
		public PrlTransactionCommentEntity(IValidator validator) : base("PrlTransactionCommentEntity")
		{
			InitClassEmpty(validator, null);
				
		}
				
		/// <summary>CTor</summary>
		/// <param name="ptcId">PK value for PrlTransactionComment which data should be fetched into this PrlTransactionComment object</param>
		public PrlTransactionCommentEntity(System.String ptcId) : base("PrlTransactionCommentEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here only marks which row should be fetched. No data is loaded until
			// a fetch is done with an adapter.
			this.PtcId = ptcId;
		}
	
		/// <summary> CTor</summary>
		/// <param name="ptcId">PK value for PrlTransactionComment which data should be fetched into this PrlTransactionComment object</param>
		/// <param name="validator">The custom validator object for this PrlTransactionCommentEntity</param>
		public PrlTransactionCommentEntity(System.String ptcId, IValidator validator) : base("PrlTransactionCommentEntity")
		{
			InitClassEmpty(validator, null);
			this.PtcId = ptcId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="PrlTransactionCommentEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlTransactionCommentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization the related entities were never written, so none are read
			// back here. GetObjectData writes them under the same condition and the same key
			// names, and the two must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_prlPeriodAccumulator = (PrlPeriodAccumulatorEntity)info.GetValue("_prlPeriodAccumulator", typeof(PrlPeriodAccumulatorEntity));
				if(_prlPeriodAccumulator!=null)
				{
					// The after-save handler is hooked up again on each restored related entity,
					// because event subscriptions are not carried through serialization.
					_prlPeriodAccumulator.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLPeriodInput = (PRLPeriodInputEntity)info.GetValue("_pRLPeriodInput", typeof(PRLPeriodInputEntity));
				if(_pRLPeriodInput!=null)
				{
					_pRLPeriodInput.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLPeriodTran2 = (PRLPeriodTran2Entity)info.GetValue("_pRLPeriodTran2", typeof(PRLPeriodTran2Entity));
				if(_pRLPeriodTran2!=null)
				{
					_pRLPeriodTran2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all three related entities have been restored, so it sees
				// the complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field changes value. It will dereference related entities with a new value and remove it from that related entity's collection, if the prefetch path points to a single entity.</summary>
		/// <param name="fieldIndex">field index which changed</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// When a foreign key value changes, the matching related entity is detached so that
			// the reference cannot point at a row the key no longer names. Other fields are passed
			// on to the base class.
			switch((PrlTransactionCommentFieldIndex)fieldIndex)
			{
				case PrlTransactionCommentFieldIndex.PlaId:
					DesetupSyncPrlPeriodAccumulator(true, false);
					break;
				case PrlTransactionCommentFieldIndex.PpiId:
					DesetupSyncPRLPeriodInput(true, false);
					break;
				case PrlTransactionCommentFieldIndex.PpoId:
					DesetupSyncPRLPeriodTran2(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data binding only.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PrlPeriodAccumulator":
					this.PrlPeriodAccumulator = (PrlPeriodAccumulatorEntity)entity;
					break;
				case "PRLPeriodInput":
					this.PRLPeriodInput = (PRLPeriodInputEntity)entity;
					break;
				case "PRLPeriodTran2":
					this.PRLPeriodTran2 = (PRLPeriodTran2Entity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations a certain entity had with this entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations among the entities</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations which are mapped by the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				// Names that are not listed here return an empty collection rather than throwing.
				case "PrlPeriodAccumulator":
					toReturn.Add(PrlTransactionCommentEntity.Relations.PrlPeriodAccumulatorEntityUsingPlaId);
					break;
				case "PRLPeriodInput":
					toReturn.Add(PrlTransactionCommentEntity.Relations.PRLPeriodInputEntityUsingPpiId);
					break;
				case "PRLPeriodTran2":
					toReturn.Add(PrlTransactionCommentEntity.Relations.PRLPeriodTran2EntityUsingPpoId);
					break;
			}

			return toReturn;
		}
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// 			will check if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is single sided</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// A null property name asks whether any one-way relation exists. This entity adds
				// none of its own, so the answer comes from the base class.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the passed in related entity to the member which corresponds with the FieldName field. Used by the datalayer only. </summary>
		/// <param name="relatedEntity">Entity to set</param>
		/// <param name="fieldName">Name of the field in this entity which has a mapping with the other entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PrlPeriodAccumulator":
					SetupSyncPrlPeriodAccumulator(relatedEntity);
					break;
				case "PRLPeriodInput":
					SetupSyncPRLPeriodInput(relatedEntity);
					break;
				case "PRLPeriodTran2":
					SetupSyncPRLPeriodTran2(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets (sets to null) the passed in related entity which is related to this entity through the mapping in fieldName. </summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="fieldName">Name of the field in this entity which has a mapping with the other entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PrlPeriodAccumulator":
					// Called when the related side unsets this entity, so the related entity is
					// not signalled back and the foreign key field is reset.
					DesetupSyncPrlPeriodAccumulator(false, true);
					break;
				case "PRLPeriodInput":
					DesetupSyncPRLPeriodInput(false, true);
					break;
				case "PRLPeriodTran2":
					DesetupSyncPRLPeriodTran2(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>Collects the related entities which currently could depend on field / properties for their filters. For example, entity X currently 
		/// has relations defined with field A to entity Y and entity Z. If this method is called, entity Y and Z are returned. For fields A, B and C this means, entity Y and Z are the only entities returned.</summary>
		/// <returns>Filled list with zero or more IEntity2 instances </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();	
			return toReturn;
		}

		/// <summary>Collects the related entities which currently could be depending on this entity for one or more of their fields. For example, entity X currently 
		/// has relations defined with field A to entity Y and entity Z. If this method is called, entity Y and Z are returned.</summary>
		/// <returns>Filled list with zero or more IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All three many-to-one parents are returned, which lets them be saved before this
			// entity so that their keys are available for its foreign keys.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_prlPeriodAccumulator!=null)
			{
				toReturn.Add(_prlPeriodAccumulator);
			}
			if(_pRLPeriodInput!=null)
			{
				toReturn.Add(_pRLPeriodInput);
			}
			if(_pRLPeriodTran2!=null)
			{
				toReturn.Add(_pRLPeriodTran2);
			}
			return toReturn;
		}

		/// <summary>Collects all member entity collections which are related with this entity. This method is recursive by design.
		/// For example, if an orderentity is saved which has ordersEmployeeEarnings and orderDetails collections set, this method returns
		/// those collections. </summary>
		/// <returns>List with zero or more IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so a
				// deleted row does not drag its graph across the wire.
				info.AddValue("_prlPeriodAccumulator", (!this.MarkedForDeletion?_prlPeriodAccumulator:null));
				info.AddValue("_pRLPeriodInput", (!this.MarkedForDeletion?_pRLPeriodInput:null));
				info.AddValue("_pRLPeriodTran2", (!this.MarkedForDeletion?_pRLPeriodTran2:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Returns a list with all relations this entity has with other entities.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlTransactionCommentRelations().GetAllRelations();
		}
		
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPeriodAccumulator()
		{
			var bucket = new RelationPredicateBucket();

			// This filter matches on the current PlaId. If PlaId is null, the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPeriodAccumulatorFields.PlaId, null, ComparisonOperator.Equal, this.PlaId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodInput()
		{
			var bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodInputFields.PpiId, null, ComparisonOperator.Equal, this.PpiId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTran2()
		{
			var bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTran2Fields.PpoId, null, ComparisonOperator.Equal, this.PpoId));
			return bucket;
		}
	


		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects of the type this collection is for.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrlTransactionCommentEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Indicates whether this entity has member entity collections.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Null entries are kept, so callers always see all three names, even when nothing is
			// loaded.
			toReturn.Add("PrlPeriodAccumulator", _prlPeriodAccumulator);
			toReturn.Add("PRLPeriodInput", _pRLPeriodInput);
			toReturn.Add("PRLPeriodTran2", _pRLPeriodTran2);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The field names below must match the entity's field names exactly. Each field starts
			// with an empty custom property set.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtcCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtcComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtcIsRequiredInPayslip", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _prlPeriodAccumulator</summary>
		private void DesetupSyncPrlPeriodAccumulator(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _prlPeriodAccumulator, new PropertyChangedEventHandler( OnPrlPeriodAccumulatorPropertyChanged ), "PrlPeriodAccumulator", StaticPrlTransactionCommentRelations.PrlPeriodAccumulatorEntityUsingPlaIdStatic, true, signalRelatedEntity, "PrlTransactionComments", resetFKFields, new int[] { (int)PrlTransactionCommentFieldIndex.PlaId } );		
			// The field is cleared after detaching, so a later setup always starts from no
			// reference.
			_prlPeriodAccumulator = null;
		}
		
		/// <summary>setups the sync logic for member _prlPeriodAccumulator</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPrlPeriodAccumulator(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already set is a no-op. Otherwise the old entity is
			// fully detached, with a signal and a foreign key reset, before the new one is
			// attached.
			if(_prlPeriodAccumulator!=relatedEntity)
			{		
				DesetupSyncPrlPeriodAccumulator(true, true);
				_prlPeriodAccumulator = (PrlPeriodAccumulatorEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _prlPeriodAccumulator, new PropertyChangedEventHandler( OnPrlPeriodAccumulatorPropertyChanged ), "PrlPeriodAccumulator", StaticPrlTransactionCommentRelations.PrlPeriodAccumulatorEntityUsingPlaIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from a related entity of type PrlPeriodAccumulatorEntity which has to be handled</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">the PropertyChangedEventArgs instance containing the event data</param>
		private void OnPrlPeriodAccumulatorPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _pRLPeriodInput</summary>
		private void DesetupSyncPRLPeriodInput(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pRLPeriodInput, new PropertyChangedEventHandler( OnPRLPeriodInputPropertyChanged ), "PRLPeriodInput", StaticPrlTransactionCommentRelations.PRLPeriodInputEntityUsingPpiIdStatic, true, signalRelatedEntity, "PrlTransactionComments", resetFKFields, new int[] { (int)PrlTransactionCommentFieldIndex.PpiId } );		
			_pRLPeriodInput = null;
		}
		
		/// <summary>setups the sync logic for member _pRLPeriodInput</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLPeriodInput(IEntityCore relatedEntity)
		{
			// The same rule applies as for the accumulator: the old input entity is detached
			// before the new one is attached.
			if(_pRLPeriodInput!=relatedEntity)
			{		
				DesetupSyncPRLPeriodInput(true, true);
				_pRLPeriodInput = (PRLPeriodInputEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pRLPeriodInput, new PropertyChangedEventHandler( OnPRLPeriodInputPropertyChanged ), "PRLPeriodInput", StaticPrlTransactionCommentRelations.PRLPeriodInputEntityUsingPpiIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from a related entity of type PRLPeriodInputEntity which has to be handled</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">the PropertyChangedEventArgs instance containing the event data</param>
		private void OnPRLPeriodInputPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _pRLPeriodTran2</summary>
		private void DesetupSyncPRLPeriodTran2(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pRLPeriodTran2, new PropertyChangedEventHandler( OnPRLPeriodTran2PropertyChanged ), "PRLPeriodTran2", StaticPrlTransactionCommentRelations.PRLPeriodTran2EntityUsingPpoIdStatic, true, signalRelatedEntity, "PrlTransactionComments", resetFKFields, new int[] { (int)PrlTransactionCommentFieldIndex.PpoId } );		
			_pRLPeriodTran2 = null;
		}
		
		/// <summary>setups the sync logic for member _pRLPeriodTran2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLPeriodTran2(IEntityCore relatedEntity)
		{
			// The same rule applies as for the accumulator: the old transaction entity is detached
			// before the new one is attached.
			if(_pRLPeriodTran2!=relatedEntity)
			{		
				DesetupSyncPRLPeriodTran2(true, true);
				_pRLPeriodTran2 = (PRLPeriodTran2Entity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pRLPeriodTran2, new PropertyChangedEventHandler( OnPRLPeriodTran2PropertyChanged ), "PRLPeriodTran2", StaticPrlTransactionCommentRelations.PRLPeriodTran2EntityUsingPpoIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from a related entity of type PRLPeriodTran2Entity which has to be handled</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">the PropertyChangedEventArgs instance containing the event data</param>
		private void OnPRLPeriodTran2PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
				/// <summary>Initializes this class with empty value</summary>
		/// <param name="validator">The custom validator implementation for this entity</param>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gets a fresh default field set, so every constructor leaves
			// the entity with fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
		
			OnInitialized();
		}
		
			



		/// <summary>Represents the navigator which is capable of returning the relations this entity has.</summary>
		public static PrlTransactionCommentRelations Relations
		{
			// Each call builds a new relations object. Cache the result when it is used
			// repeatedly.
			get	{ return new PrlTransactionCommentRelations(); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PrlPeriodAccumulator' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPeriodAccumulator
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// this name.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodAccumulatorEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPeriodAccumulator")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlTransactionCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodAccumulatorEntity, 0, null, null, null, null, "PrlPeriodAccumulator", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PRLPeriodInput' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodInput
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodInputEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodInput")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlTransactionCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodInputEntity, 0, null, null, null, null, "PRLPeriodInput", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PRLPeriodTran2' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTran2
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTran2EntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodTran2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlTransactionCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity, 0, null, null, null, null, "PRLPeriodTran2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Indicates which entity is used as the base entity in the type hierarchy this entity is in</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>Indicates whether the entity which represents this entity is a subtype. Read-only property</summary>
		protected override bool LLBLGenProIsSubType { get { return (false); } }
				/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only usable on derived entities</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties per field for this entity type.</summary>
		/// <remarks>Only usable on derived entities</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

		/// <summary>The PlaId property of the Entity PrlTransactionComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_TransactionComments"."PLA_Id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PlaId
		{
			get { return (System.String) GetValue((int)PrlTransactionCommentFieldIndex.PlaId, true); }
			set	{ SetValue((int)PrlTransactionCommentFieldIndex.PlaId, value); }
		}

		/// <summary>The PpiId property of the Entity PrlTransactionComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_TransactionComments"."PPI_Id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PpiId
		{
			get { return (System.String) GetValue((int)PrlTransactionCommentFieldIndex.PpiId, true); }
			set	{ SetValue((int)PrlTransactionCommentFieldIndex.PpiId, value); }
		}

		/// <summary>The PpoId property of the Entity PrlTransactionComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_TransactionComments"."PPO_Id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PpoId
		{
			get { return (System.String) GetValue((int)PrlTransactionCommentFieldIndex.PpoId, true); }
			set	{ SetValue((int)PrlTransactionCommentFieldIndex.PpoId, value); }
		}

		/// <summary>The PtcCancelled property of the Entity PrlTransactionComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_TransactionComments"."PTC_Cancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> PtcCancelled
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PrlTransactionCommentFieldIndex.PtcCancelled, false); }
			set	{ SetValue((int)PrlTransactionCommentFieldIndex.PtcCancelled, value); }
		}

		/// <summary>The PtcComments property of the Entity PrlTransactionComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_TransactionComments"."PTC_Comments".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PtcComments
		{
			get { return (System.String) GetValue((int)PrlTransactionCommentFieldIndex.PtcComments, true); }
			set	{ SetValue((int)PrlTransactionCommentFieldIndex.PtcComments, value); }
		}

		/// <summary>The PtcCreatedBy property of the Entity PrlTransactionComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_TransactionComments"."PTC_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PtcCreatedBy
		{
			get { return (System.String) GetValue((int)PrlTransactionCommentFieldIndex.PtcCreatedBy, true); }
			set	{ SetValue((int)PrlTransactionCommentFieldIndex.PtcCreatedBy, value); }
		}

		/// <summary>The PtcCreatedOn property of the Entity PrlTransactionComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_TransactionComments"."PTC_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PtcCreatedOn
		{
			get { return (System.DateTime) GetValue((int)PrlTransactionCommentFieldIndex.PtcCreatedOn, true); }
			set	{ SetValue((int)PrlTransactionCommentFieldIndex.PtcCreatedOn, value); }
		}

		/// <summary>The PtcId property of the Entity PrlTransactionComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_TransactionComments"."PTC_Id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String PtcId
		{
			get { return (System.String) GetValue((int)PrlTransactionCommentFieldIndex.PtcId, true); }
			set	{ SetValue((int)PrlTransactionCommentFieldIndex.PtcId, value); }
		}

		/// <summary>The PtcIsRequiredInPayslip property of the Entity PrlTransactionComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_TransactionComments"."PTC_IsRequiredInPayslip".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> PtcIsRequiredInPayslip
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PrlTransactionCommentFieldIndex.PtcIsRequiredInPayslip, false); }
			set	{ SetValue((int)PrlTransactionCommentFieldIndex.PtcIsRequiredInPayslip, value); }
		}

		/// <summary>The PtcUpdatedBy property of the Entity PrlTransactionComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_TransactionComments"."PTC_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PtcUpdatedBy
		{
			get { return (System.String) GetValue((int)PrlTransactionCommentFieldIndex.PtcUpdatedBy, true); }
			set	{ SetValue((int)PrlTransactionCommentFieldIndex.PtcUpdatedBy, value); }
		}

		/// <summary>The PtcUpdatedOn property of the Entity PrlTransactionComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_TransactionComments"."PTC_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PtcUpdatedOn
		{
			get { return (System.DateTime) GetValue((int)PrlTransactionCommentFieldIndex.PtcUpdatedOn, true); }
			set	{ SetValue((int)PrlTransactionCommentFieldIndex.PtcUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity PrlTransactionComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_TransactionComments"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid) GetValue((int)PrlTransactionCommentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlTransactionCommentFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets / sets related entity of type 'PrlPeriodAccumulatorEntity' which this entity refers to (many to one). </summary>
		[Browsable(false)]
		public virtual PrlPeriodAccumulatorEntity PrlPeriodAccumulator
		{
			get { return _prlPeriodAccumulator; }
			set 
			{
				// During deserialization the sync is wired directly, which skips the navigator
				// logic that would notify the related side's collection while the graph is still
				// incomplete.
				if(base.IsDeserializing)
				{
					SetupSyncPrlPeriodAccumulator(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator( value, "PrlTransactionComments", "PrlPeriodAccumulator", _prlPeriodAccumulator, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PRLPeriodInputEntity' which this entity refers to (many to one). </summary>
		[Browsable(false)]
		public virtual PRLPeriodInputEntity PRLPeriodInput
		{
			get { return _pRLPeriodInput; }
			set 
			{
				if(base.IsDeserializing)
				{
					SetupSyncPRLPeriodInput(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator( value, "PrlTransactionComments", "PRLPeriodInput", _pRLPeriodInput, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PRLPeriodTran2Entity' which this entity refers to (many to one). </summary>
		[Browsable(false)]
		public virtual PRLPeriodTran2Entity PRLPeriodTran2
		{
			get { return _pRLPeriodTran2; }
			set 
			{
				if(base.IsDeserializing)
				{
					SetupSyncPRLPeriodTran2(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator( value, "PrlTransactionComments", "PRLPeriodTran2", _pRLPeriodTran2, true);
				}
			}
		}

		/// <summary>Returns the EntityType value of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlTransactionCommentEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Event which is raised when the validity of the entity has changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity is valid. Raises ValidationChanged when the value changes.</summary>
		public bool IsValidEntity
		{
						get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually changes, so repeated
				// validation with the same outcome raises no event.
				if (_isValid != value)
				{
					_isValid = value;

					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Validates this instance.</summary>
		public bool ValidateThis()
		{
			// Rules only ever add errors. A rule that returns null or empty does not clear an
			// error left from an earlier run, so validity depends on every error that has
			// accumulated in DataErrorInfoErrorsPerField.
			foreach(var pair in _validationRules)
			{
				var result = pair.Value.Invoke();
				if(!string.IsNullOrEmpty(result))
				{					
					this.SetEntityFieldError(pair.Key, result, false);
					this.OnPropertyChanged(pair.Key);
				}
			}

			// Validity is read from the base class error store, not just from this run's rules. An
			// error set through SetRelatedEntityFieldError therefore also makes the entity
			// invalid.
			IsValidEntity = (base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}
		
				
		#region Audit Handling
		/// <summary>Sets the created and updated audit fields from the current user and time.</summary>
		private void SetAuditFields()
		{
			// The service is resolved through the service locator on each save. If no locator is
			// configured, or IContextUserService is not registered, the save fails at this point.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			// Fields are matched by name suffix rather than by index, so any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled. Renaming a column so that it
			// no longer ends with one of these suffixes drops it from auditing.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so saving an existing
				// row never overwrites who created it or when.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field unchanged. The column is not nullable,
						// so a new entity saved with no current user depends on the caller having
						// filled CreatedBy.
						if (userService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local server time, not UTC. Every field that matches
						// the suffix gets its own read of the clock, so CreatedOn and UpdatedOn
						// can differ by a few ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are refreshed on every save, new or existing, unless auditing is
				// bypassed.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion
		

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps whatever audit values the caller has already set,
			// for example when data is imported. Validation and key generation still run either
			// way.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so any rule that checks those
			// fields sees the values that will be saved. Moving this above the audit step would
			// validate stale created and updated values.
			if (!ValidateThis())
			{
				var builder = new StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in base.DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(error.Value);
					}
				}
				// The exception message joins every field error, one per line. Example: two
				// failing fields give the header, a newline, then each of the two messages on its
				// own line.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString(), this);
			}

			// A key is generated only for a new entity with a single string primary key that is
			// still null. Composite keys, non-string keys and keys the caller has already set are
			// left as they are.
			if (this.IsNew && this.PrimaryKeyFields.Count == 1)
			{
				if (this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier
						// format. If it does not, the key stays null and the save goes ahead
						// without one.
						if (keyGenerator.IsEvraToStandardIdentifier(this))
						{
							var keyId = keyGenerator.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = keyId;
						}
					}
				}
			}
		}

		/// <summary>Set the field error on the entity for the fieldName field and set it to dirty if is existent.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error to set to the field or null</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without marking the field dirty, then property change is
			// raised so that bound controls refresh their error display.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>MemberNames class which is used for Data Binding.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PrlPeriodAccumulator</summary>
			public static readonly string PrlPeriodAccumulator = "PrlPeriodAccumulator";
			/// <summary>Member name PRLPeriodInput</summary>
			public static readonly string PRLPeriodInput = "PRLPeriodInput";
			/// <summary>Member name PRLPeriodTran2</summary>
			public static readonly string PRLPeriodTran2 = "PRLPeriodTran2";
		}
	}
}
