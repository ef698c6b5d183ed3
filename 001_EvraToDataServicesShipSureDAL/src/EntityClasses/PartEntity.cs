#pragma warning disable 1591

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using System.Runtime.Serialization;
	using System.Data;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;
	using System.Text;
	using System.Xml.Serialization;
	
	/// <summary>Entity class which represents the entity 'Part'.<br/><br/></summary>
	[Serializable]
	public class PartEntity : CommonEntityBase
	{
		private EntityCollection<PpmPartPictureEntity> _ppmPartPictures;
		private EntityCollection<VesInventoryEntity> _vesInventories;
		private MeasurementunitEntity _measurementunit;
		private PpmmakerEntity _ppmmaker;
		private PmslibraryPartsConsumableEntity _pmslibraryPartsConsumable;
		/// <summary>
		/// Built once in the static constructor and shared by every instance. Each field maps to
		/// its own empty dictionary.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Starts false, so IsValidEntity reports invalid until ValidateThis has run at least once.
		/// </summary>
		private Boolean _isValid = false;

		#region Statics

		/// <summary>Static CTor for setting up custom property hashtables. </summary>
		static PartEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		#region Class Member Methods
		/// <summary>
		/// Keyed by field name. Each function returns an error message, or null or empty when the
		/// rule passes. Nothing in this class adds rules, so with an empty dictionary ValidateThis
		/// depends only on errors already recorded.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="PartEntity"/> class.</summary>
		/// <remarks>Uses the base class initialization routine.</remarks>
		public PartEntity():base("PartEntity")
		{
			InitClassEmpty(null, null);
		}
				
		
		/// <summary>Initializes a new instance of the <see cref="PartEntity"/> class using a IEntityFields2 object.</summary>
		/// <param name="fields">Fields object with all fields set which aren't mandatory and should be saved to the database.</param>
		/// <remarks>Uses the base class initialization routine, passes in the passed in Fields object which will be used as the Fields object for this entity.</remarks>
		public PartEntity(IEntityFields2 fields):base("PartEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="PartEntity"/> class using a IValidator object.</summary>
		/// <param name="validator">The validator object for this PartEntity</param>
		public PartEntity(IValidator validator):base("PartEntity")
		{
			InitClassEmpty(validator, null);
		}

		
		/// <summary>Initializes a new instance of the <see cref="PartEntity"/> class.</summary>
		/// <param name="parId">PK value for Part which data should be fetched into this Part object.</param>
		/// <remarks>Uses the base class initialization routine.</remarks>
		public PartEntity(System.String parId):base("PartEntity")
		{
			InitClassEmpty(null, null);
			this.ParId = parId;
		}
				
		/// <summary>Initializes a new instance of the <see cref="PartEntity"/> class using a IValidator object.</summary>
		/// <param name="parId">PK value for Part which data should be fetched into this Part object.</param>
		/// <param name="validator">The custom validator object for this PartEntity</param>
		public PartEntity(System.String parId, IValidator validator):base("PartEntity")
		{
			InitClassEmpty(validator, null);
			this.ParId = parId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PartEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization skips field initializers, so the rules dictionary has to be
			// recreated here, or ValidateThis would meet a null dictionary.
			this._validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities are not read back here, because the framework's
			// optimized path restores them, so this constructor returns early.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			_ppmPartPictures = (EntityCollection<PpmPartPictureEntity>)info.GetValue("_ppmPartPictures", typeof(EntityCollection<PpmPartPictureEntity>));
			_vesInventories = (EntityCollection<VesInventoryEntity>)info.GetValue("_vesInventories", typeof(EntityCollection<VesInventoryEntity>));
			_measurementunit = (MeasurementunitEntity)info.GetValue("_measurementunit", typeof(MeasurementunitEntity));
			// AfterSave handlers are delegates that binary deserialization does not reconnect, so
			// they are re-attached for each related entity that came back.
			if(_measurementunit!=null)
			{
				_measurementunit.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_ppmmaker = (PpmmakerEntity)info.GetValue("_ppmmaker", typeof(PpmmakerEntity));
			if(_ppmmaker!=null)
			{
				_ppmmaker.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_pmslibraryPartsConsumable = (PmslibraryPartsConsumableEntity)info.GetValue("_pmslibraryPartsConsumable", typeof(PmslibraryPartsConsumableEntity));
			if(_pmslibraryPartsConsumable!=null)
			{
				_pmslibraryPartsConsumable.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when a FK field value has been changed. The related entity for which a new PK field value is set will be desync'ed</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PartFieldIndex)fieldIndex)
			{
				case PartFieldIndex.CmpId:
					DesetupSyncPpmmaker(true, false);
					break;
				case PartFieldIndex.MunId:
					DesetupSyncMeasurementunit(true, false);
					break;
				 default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property links to a single entity it will set that entity, otherwise it will add the entity to the collection referenced.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Measurementunit":
					this.Measurementunit = (MeasurementunitEntity)entity;
					break;
				case "Ppmmaker":
					this.Ppmmaker = (PpmmakerEntity)entity;
					break;
				case "PpmPartPictures":
					this.PpmPartPictures.Add((PpmPartPictureEntity)entity);
					break;
				case "VesInventories":
					this.VesInventories.Add((VesInventoryEntity)entity);
					break;
				case "PmslibraryPartsConsumable":
					this.PmslibraryPartsConsumable = (PmslibraryPartsConsumableEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the referenced field of type entity. It will throw if the referenced field isn't of type entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns> Containing the RelationCollection instance for this field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the referenced field of type entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns> Containing the RelationCollection instance for this field.</returns>
		internal new static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Measurementunit":
					toReturn.Add(Relations.MeasurementunitEntityUsingMunId);
					break;
				case "Ppmmaker":
					toReturn.Add(Relations.PpmmakerEntityUsingCmpId);
					break;
				case "PpmPartPictures":
					toReturn.Add(Relations.PpmPartPictureEntityUsingParId);
					break;
				case "VesInventories":
					toReturn.Add(Relations.VesInventoryEntityUsingParId);
					break;
				case "PmslibraryPartsConsumable":
					toReturn.Add(Relations.PmslibraryPartsConsumableEntityUsingParId);
					break;
				// Unknown field names give an empty collection, not an error.
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks the one-way relations of this entity for the property specified.</summary>
		/// <param name="propertyName">Name of the property which directs to a navigator or therefore is <i>depending upon</i>.</param>
		/// <returns>true if the one-way relation check succeeds, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// Part declares no one-way relations, so the counter stays zero and the base
					// class decides.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the relation property to the related entity given.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Measurementunit":
					SetupSyncMeasurementunit(relatedEntity);
					break;
				case "Ppmmaker":
					SetupSyncPpmmaker(relatedEntity);
					break;
				case "PpmPartPictures":
					this.PpmPartPictures.Add((PpmPartPictureEntity)relatedEntity);
					break;
				case "VesInventories":
					this.VesInventories.Add((VesInventoryEntity)relatedEntity);
					break;
				case "PmslibraryPartsConsumable":
					SetupSyncPmslibraryPartsConsumable(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity which was previously linked by this entity.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">In case of a 1:n relation, the many side will be informed.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Unset from the related side: the FK field is reset and the related entity is not
				// signalled back, which avoids an endless two-way callback.
				case "Measurementunit":
					DesetupSyncMeasurementunit(false, true);
					break;
				case "Ppmmaker":
					DesetupSyncPpmmaker(false, true);
					break;
				case "PpmPartPictures":
					this.PerformRelatedEntityRemoval(this.PpmPartPictures, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInventories":
					this.PerformRelatedEntityRemoval(this.VesInventories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PmslibraryPartsConsumable":
					DesetupSyncPmslibraryPartsConsumable(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a List of all entity instances which are depending on this entity, via a real constraint in the database (so no predicate relations).</summary>
		/// <returns>List with entity instances which are depending on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The 1:1 consumable references Part by ParId, so it depends on this entity and is
			// saved after it.
			if(_pmslibraryPartsConsumable != null)
			{
				toReturn.Add(_pmslibraryPartsConsumable);
			}
			return toReturn;
		}
		
		/// <summary>Gets a List of all entity instances which this entity depends on (so via a real constraint in the database)</summary>
		/// <returns>List with entity instances which this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Part holds the foreign keys to the measurement unit and the maker, so these are
			// saved before this entity.
			if(_measurementunit != null)
			{
				toReturn.Add(_measurementunit);
			}
			if(_ppmmaker != null)
			{
				toReturn.Add(_ppmmaker);
			}

			return toReturn;
		}
		

		/// <summary>Gets a list of all entity collections stored as member variables in this instance.</summary>
		/// <returns>List with 0 or more IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PpmPartPictures);
			toReturn.Add(this.VesInventories);

			return toReturn;
		}

		/// <summary>Implementation of the real serializer so it can be overriden in abstract/derived classes selectively. </summary>
		/// <remarks>When writing a custom ObjectReference/DataContract serializer, call this method in the GetObjectData() call for the base/abstract
		/// class of the entity in your hierarchy.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and every related entity of an entity marked for deletion,
				// are written as null to keep the stream small. On reading, those members come
				// back null and are created lazily on first access.
				info.AddValue("_ppmPartPictures", ((_ppmPartPictures!=null) && (_ppmPartPictures.Count>0) && !this.MarkedForDeletion)?_ppmPartPictures:null);
				info.AddValue("_vesInventories", ((_vesInventories!=null) && (_vesInventories.Count>0) && !this.MarkedForDeletion)?_vesInventories:null);
				info.AddValue("_measurementunit", (!this.MarkedForDeletion?_measurementunit:null));
				info.AddValue("_ppmmaker", (!this.MarkedForDeletion?_ppmmaker:null));
				info.AddValue("_pmslibraryPartsConsumable", (!this.MarkedForDeletion?_pmslibraryPartsConsumable:null));
			}

			base.GetObjectData(info, context);
		}
				

		/// <summary>Gets the element's relations.</summary>
		/// <returns>Relations collection with the relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PartRelations().GetAllRelations();
		}
		
		/// <summary>Returns the IRelationPredicateBucket object for the related entity navigator PpmPartPictures</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmPartPictures()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmPartPictureFields.ParId, null, ComparisonOperator.Equal, this.ParId));
			return bucket;
		}
		
		/// <summary>Returns the IRelationPredicateBucket object for the related entity navigator VesInventories</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryFields.ParId, null, ComparisonOperator.Equal, this.ParId));
			return bucket;
		}
		
		/// <summary>Returns the IRelationPredicateBucket object for the related entity navigator Measurementunit</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMeasurementunit()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MeasurementunitFields.MunId, null, ComparisonOperator.Equal, this.MunId));
			return bucket;
		}
		
		/// <summary>Returns the IRelationPredicateBucket object for the related entity navigator Ppmmaker</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmmaker()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmmakerFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}
		
		/// <summary>Returns the IRelationPredicateBucket object for the related entity navigator PmslibraryPartsConsumable</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPmslibraryPartsConsumable()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PmslibraryPartsConsumableFields.ParId, null, ComparisonOperator.Equal, this.ParId));
			return bucket;
		}
		
		#endregion

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new Entity objects for the entity this instance isObjectOf.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PartEntityFactory));
		}

		#region Custom Property Hashtable Setup
		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_ppmPartPictures);
			collectionsQueue.Enqueue(_vesInventories);
		}

		/// <summary>Gets the member collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_ppmPartPictures = (EntityCollection<PpmPartPictureEntity>)collectionsQueue.Dequeue();
			_vesInventories = (EntityCollection<VesInventoryEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>True if there are populated member entity collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that has been created counts as populated even when it is empty.
			bool toReturn = false;
			toReturn |= _ppmPartPictures != null;
			toReturn |= _vesInventories != null;
			return (toReturn || base.HasPopulatedMemberEntityCollections());
		}

		/// <summary>Creates and initializes the member entity collections queue from the passed in queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Dequeues one flag per collection in the same order as
			// AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue, pictures
			// first, then inventories. Reordering one of them without the others mismatches the
			// collections.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<PpmPartPictureEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmPartPictureEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<VesInventoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryEntityFactory))) : null));
		}
		
		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();

			toReturn.Add("Measurementunit", _measurementunit);
			toReturn.Add("Ppmmaker", _ppmmaker);
			toReturn.Add("PpmPartPictures", _ppmPartPictures);
			toReturn.Add("VesInventories", _vesInventories);
			toReturn.Add("PmslibraryPartsConsumable", _pmslibraryPartsConsumable);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParCertificateRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParDangerousGoods", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParDrawingPos", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParHarmonizedNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParHarmonizedWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParMakersReference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParPackSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParPlateSheetNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _measurementunit</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMeasurementunit(bool signalRelatedEntity, bool resetFKFields)
		{
			// The first true marks Part as the FK side of this m:1 relation. MunId is the field
			// reset when resetFKFields is set.
			this.PerformDesetupSyncRelatedEntity( _measurementunit, new PropertyChangedEventHandler( OnMeasurementunitPropertyChanged ), "Measurementunit", StaticPartRelations.MeasurementunitEntityUsingMunIdStatic, true, signalRelatedEntity, "Parts", resetFKFields, new int[] { (int)PartFieldIndex.MunId } );
			_measurementunit = null;
		}

		/// <summary> setups the sync logic for member _measurementunit</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMeasurementunit(IEntityCore relatedEntity)
		{
			// Reference comparison: assigning the same instance again does nothing, so handlers
			// are not attached twice.
			if(_measurementunit!=relatedEntity)
			{
				DesetupSyncMeasurementunit(true, true);
				_measurementunit = (MeasurementunitEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _measurementunit, new PropertyChangedEventHandler( OnMeasurementunitPropertyChanged ), "Measurementunit", StaticPartRelations.MeasurementunitEntityUsingMunIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMeasurementunitPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmmaker</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmmaker(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmmaker, new PropertyChangedEventHandler( OnPpmmakerPropertyChanged ), "Ppmmaker", StaticPartRelations.PpmmakerEntityUsingCmpIdStatic, true, signalRelatedEntity, "Parts", resetFKFields, new int[] { (int)PartFieldIndex.CmpId } );
			_ppmmaker = null;
		}

		/// <summary> setups the sync logic for member _ppmmaker</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmmaker(IEntityCore relatedEntity)
		{
			if(_ppmmaker!=relatedEntity)
			{
				DesetupSyncPpmmaker(true, true);
				_ppmmaker = (PpmmakerEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmmaker, new PropertyChangedEventHandler( OnPpmmakerPropertyChanged ), "Ppmmaker", StaticPartRelations.PpmmakerEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPpmmakerPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _pmslibraryPartsConsumable</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPmslibraryPartsConsumable(bool signalRelatedEntity, bool resetFKFields)
		{
			// Here Part is the PK side of the 1:1, so ParId is never reset. Clearing the
			// consumable link must not wipe this entity's own primary key.
			this.PerformDesetupSyncRelatedEntity( _pmslibraryPartsConsumable, new PropertyChangedEventHandler( OnPmslibraryPartsConsumablePropertyChanged ), "PmslibraryPartsConsumable", StaticPartRelations.PmslibraryPartsConsumableEntityUsingParIdStatic, false, signalRelatedEntity, "Part", false, new int[] { (int)PartFieldIndex.ParId } );
			_pmslibraryPartsConsumable = null;
		}

		/// <summary> setups the sync logic for member _pmslibraryPartsConsumable</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPmslibraryPartsConsumable(IEntityCore relatedEntity)
		{
			if(_pmslibraryPartsConsumable!=relatedEntity)
			{
				DesetupSyncPmslibraryPartsConsumable(true, true);
				_pmslibraryPartsConsumable = (PmslibraryPartsConsumableEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pmslibraryPartsConsumable, new PropertyChangedEventHandler( OnPmslibraryPartsConsumablePropertyChanged ), "PmslibraryPartsConsumable", StaticPartRelations.PmslibraryPartsConsumableEntityUsingParIdStatic, false, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPmslibraryPartsConsumablePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PartEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		#endregion

		#region Class Property Declarations
		
		/// <summary> Gets the instance of the Relations class which is related to this entity.</summary>
		public static RelationClasses.PartRelations Relations
		{
			// A new relations object is built on every access. Callers that use it repeatedly
			// should keep a local reference.
			get	{ return new RelationClasses.PartRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		
		/// <summary>Returns prefetch path element which can be used for eager loading of the 1:n related PpmPartPictures, using the following relation: Part.ParId 1:n PpmPartPicture.ParId</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmPartPictures
		{
			// Indexing [0] relies on GetRelationsForField returning exactly one relation for each
			// known navigator name. An unknown name gives an empty collection, and [0] would
			// throw.
			get { return new PrefetchPathElement2(new EntityCollection<PpmPartPictureEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmPartPictureEntityFactory))), (IEntityRelation)GetRelationsForField("PpmPartPictures")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PartEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmPartPictureEntity, 0, null, null, null, null, "PpmPartPictures", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Returns prefetch path element which can be used for eager loading of the 1:n related VesInventories, using the following relation: Part.ParId 1:n VesInventory.ParId</summary>
		public static IPrefetchPathElement2 PrefetchPathVesInventories
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesInventoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PartEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, 0, null, null, null, null, "VesInventories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Returns prefetch path element which can be used for eager loading of the m:1 related Measurementunit, using the following relation: Part.MunId m:1 Measurementunit.MunId</summary>
		public static IPrefetchPathElement2 PrefetchPathMeasurementunit
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MeasurementunitEntityFactory))), (IEntityRelation)GetRelationsForField("Measurementunit")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PartEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MeasurementunitEntity, 0, null, null, null, null, "Measurementunit", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Returns prefetch path element which can be used for eager loading of the m:1 related Ppmmaker, using the following relation: Part.CmpId m:1 Ppmmaker.CmpId</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmmaker
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmmakerEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmmaker")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PartEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, 0, null, null, null, null, "Ppmmaker", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Returns prefetch path element which can be used for eager loading of the 1:1 related PmslibraryPartsConsumable, using the following relation: Part.ParId 1:1 PmslibraryPartsConsumable.ParId</summary>
		public static IPrefetchPathElement2 PrefetchPathPmslibraryPartsConsumable
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PmslibraryPartsConsumableEntityFactory))), (IEntityRelation)GetRelationsForField("PmslibraryPartsConsumable")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PartEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PmslibraryPartsConsumableEntity, 0, null, null, null, null, "PmslibraryPartsConsumable", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}


		/// <summary>Returns the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PartEntity.CustomProperties;}
		}

		/// <summary>Returns the custom properties for the fields of this entity type</summary>
		public static Dictionary<string, Dictionary<string,string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Returns the custom properties for the fields of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PartEntity.FieldsCustomProperties;}
		}
		
		/// <summary>Gets / sets the value of the CmpId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Part"."CmpId".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)PartFieldIndex.CmpId, true); }
			set	{ SetValue((int)PartFieldIndex.CmpId, value); }
		}
		/// <summary>Gets / sets the value of the MunId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Part"."MunId".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MunId
		{
			get { return (System.String)GetValue((int)PartFieldIndex.MunId, true); }
			set	{ SetValue((int)PartFieldIndex.MunId, value); }
		}
		/// <summary>Gets / sets the value of the ParCertificateRequired field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Part"."ParCertificateRequired".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> ParCertificateRequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PartFieldIndex.ParCertificateRequired, false); }
			set	{ SetValue((int)PartFieldIndex.ParCertificateRequired, value); }
		}
		/// <summary>Gets / sets the value of the ParDangerousGoods field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Part"."ParDangerousGoods".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> ParDangerousGoods
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PartFieldIndex.ParDangerousGoods, false); }
			set	{ SetValue((int)PartFieldIndex.ParDangerousGoods, value); }
		}
		/// <summary>Gets / sets the value of the ParDrawingPos field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Part"."ParDrawingPos".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ParDrawingPos
		{
			get { return (System.String)GetValue((int)PartFieldIndex.ParDrawingPos, true); }
			set	{ SetValue((int)PartFieldIndex.ParDrawingPos, value); }
		}
		/// <summary>Gets / sets the value of the ParHarmonizedNumber field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Part"."ParHarmonizedNumber".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ParHarmonizedNumber
		{
			get { return (System.String)GetValue((int)PartFieldIndex.ParHarmonizedNumber, true); }
			set	{ SetValue((int)PartFieldIndex.ParHarmonizedNumber, value); }
		}
		/// <summary>Gets / sets the value of the ParHarmonizedWeight field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Part"."ParHarmonizedWeight".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> ParHarmonizedWeight
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PartFieldIndex.ParHarmonizedWeight, false); }
			set	{ SetValue((int)PartFieldIndex.ParHarmonizedWeight, value); }
		}
		/// <summary>Gets / sets the value of the ParId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Part"."ParId".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, true, false</remarks>
		public virtual System.String ParId
		{
			get { return (System.String)GetValue((int)PartFieldIndex.ParId, true); }
			set	{ SetValue((int)PartFieldIndex.ParId, value); }
		}
		/// <summary>Gets / sets the value of the ParMakersReference field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Part"."ParMakersReference".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ParMakersReference
		{
			get { return (System.String)GetValue((int)PartFieldIndex.ParMakersReference, true); }
			set	{ SetValue((int)PartFieldIndex.ParMakersReference, value); }
		}
		/// <summary>Gets / sets the value of the ParName field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Part"."ParName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ParName
		{
			get { return (System.String)GetValue((int)PartFieldIndex.ParName, true); }
			set	{ SetValue((int)PartFieldIndex.ParName, value); }
		}
		/// <summary>Gets / sets the value of the ParPackSize field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Part"."ParPackSize".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ParPackSize
		{
			get { return (System.String)GetValue((int)PartFieldIndex.ParPackSize, true); }
			set	{ SetValue((int)PartFieldIndex.ParPackSize, value); }
		}
		/// <summary>Gets / sets the value of the ParPlateSheetNumber field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Part"."ParPlateSheetNumber".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ParPlateSheetNumber
		{
			get { return (System.String)GetValue((int)PartFieldIndex.ParPlateSheetNumber, true); }
			set	{ SetValue((int)PartFieldIndex.ParPlateSheetNumber, value); }
		}
		/// <summary>Gets / sets the value of the ParSource field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Part"."ParSource".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ParSource
		{
			get { return (System.String)GetValue((int)PartFieldIndex.ParSource, true); }
			set	{ SetValue((int)PartFieldIndex.ParSource, value); }
		}
		/// <summary>Gets / sets the value of the ParUpdatedBy field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Part"."ParUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ParUpdatedBy
		{
			get { return (System.String)GetValue((int)PartFieldIndex.ParUpdatedBy, true); }
			set	{ SetValue((int)PartFieldIndex.ParUpdatedBy, value); }
		}
		/// <summary>Gets / sets the value of the ParUpdatedOn field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Part"."ParUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ParUpdatedOn
		{
			// Not nullable in the database, so a new entity needs a value here. The audit stamping
			// before save supplies it unless ByPassAutoAuditing is set.
			get { return (System.DateTime)GetValue((int)PartFieldIndex.ParUpdatedOn, true); }
			set	{ SetValue((int)PartFieldIndex.ParUpdatedOn, value); }
		}
		/// <summary>Gets / sets the value of the PgrId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Part"."PgrId".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)PartFieldIndex.PgrId, true); }
			set	{ SetValue((int)PartFieldIndex.PgrId, value); }
		}
		/// <summary>Gets / sets the value of the Rowguid field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Part"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Not nullable in the database. Nothing in this class sets it, so a new entity needs a
			// value from elsewhere.
			get { return (System.Guid)GetValue((int)PartFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PartFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets the IEntityCollection object which represents the collection of related entities in a 1:n relation where this entity is the 1 side, and the other entity the n side. The set of entities related so is a collection of 'independent' entities. These related entities point to 'this' entity.</summary>
		[TypeContainedAttribute(typeof(PpmPartPictureEntity))]
		public virtual EntityCollection<PpmPartPictureEntity> PpmPartPictures
		{
			get { return GetOrCreateEntityCollection<PpmPartPictureEntity, PpmPartPictureEntityFactory>("Part", true, false, ref _ppmPartPictures);	}
		}
		/// <summary>Gets the IEntityCollection object which represents the collection of related entities in a 1:n relation where this entity is the 1 side, and the other entity the n side. The set of entities related so is a collection of 'independent' entities. These related entities point to 'this' entity.</summary>
		[TypeContainedAttribute(typeof(VesInventoryEntity))]
		public virtual EntityCollection<VesInventoryEntity> VesInventories
		{
			get { return GetOrCreateEntityCollection<VesInventoryEntity, VesInventoryEntityFactory>("Part", true, false, ref _vesInventories);	}
		}
		/// <summary>Gets / sets the related entity associated with the relation "Part.MunId - Measurementunit.MunId (m:1, N:1)".</summary>
		[Browsable(false)]
		public virtual MeasurementunitEntity Measurementunit
		{
			get
			{
				return _measurementunit;
			}
			set
			{
				// While deserializing, the framework's navigator logic with its events and
				// signalling is bypassed, and only the local sync is set up.
				if(base.IsDeserializing)
				{
					SetupSyncMeasurementunit(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Parts", "Measurementunit", _measurementunit, true);
				}
			}
		}
		
		/// <summary>Gets / sets the related entity associated with the relation "Part.CmpId - Ppmmaker.CmpId (m:1, N:1)".</summary>
		[Browsable(false)]
		public virtual PpmmakerEntity Ppmmaker
		{
			get
			{
				return _ppmmaker;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmmaker(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Parts", "Ppmmaker", _ppmmaker, true);
				}
			}
		}
		
		/// <summary>Gets / sets the related entity associated with the relation "Part.ParId - PmslibraryPartsConsumable.ParId (1:1)".</summary>
		/// <remarks>For 1:1 relations, the related entity will be exclusively owned by this PartEntity instance. </remarks>
		[Browsable(false)]
		public virtual PmslibraryPartsConsumableEntity PmslibraryPartsConsumable
		{
			get
			{
				return _pmslibraryPartsConsumable;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPmslibraryPartsConsumable(value);
					CallSetRelatedEntityDuringDeserialization(value, "Part");
				}
				else
				{
					// Assigning null detaches and signals the old consumable. The property-changed
					// event fires only if something was actually attached.
					if(value==null)
					{
						bool wasFetched = _pmslibraryPartsConsumable!=null;

						DesetupSyncPmslibraryPartsConsumable(true, true);
						if(wasFetched)
						{
							OnPropertyChanged("PmslibraryPartsConsumable");
						}
					}
					else
					{
						if(_pmslibraryPartsConsumable!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Part");
							SetupSyncPmslibraryPartsConsumable(value);
						}
					}
				}
			}
		}
		

		/// <summary>Returns the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType {get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity represents an entity which is a target of an inheritance structure, false otherwise</summary>
		protected override bool LLBLGenProIsSubType {get {return false;}}

		/// <summary>Returns the value object of the enum value indicating the type of the entity which this entity instance represents. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PartEntity;}
		}

		#endregion
		/// <summary>Override of OnInitialized, which is called when the initialization of the object, in derived classes, is ready (that is, all code has run which has to run to have a working construct)</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			
		}

		public event EventHandler ValidationChanged;

		/// <summary>The IsValidEntity property indicates if the entity is valid.
		/// </summary>		
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}


		/// <summary>
		/// Runs every registered rule and records each non-empty message as an error on the field
		/// named by the rule's key. Rules only add errors, and none are cleared here. Validity is
		/// judged from all field errors present, including those set by SetRelatedEntityFieldError
		/// or by earlier calls, so an error stays until something else clears it.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var error = rule.Value();
				if (string.IsNullOrEmpty(error))
					continue;
				SetEntityFieldError(rule.Key, error, false);
				OnPropertyChanged(rule.Key);
			}

			// Validity comes from the whole error dictionary, not just from this run's rules. A
			// null dictionary or a count of zero means valid.
			IsValidEntity =  DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fills audit columns by name suffix, not by fixed field, so the same code works on any
		/// entity whose fields follow the *CreatedBy / *CreatedOn / *UpdatedBy / *UpdatedOn
		/// pattern. On Part only ParUpdatedBy and ParUpdatedOn match. Created* fields are set only
		/// while the entity is new, and Updated* fields are set on every save.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved from the Common Service Locator at save time, so a container
			// must have IContextUserService registered before any save, or this call throws.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing value untouched instead of writing
						// null into the column.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Created and Updated values
						// stamped on the same save can differ by the few ticks between the two
						// calls.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before every save: audit stamping first, then validation, then key generation.
		/// Validation runs after stamping, so rules see the audit values that will be written. Key
		/// generation runs last, so an entity that fails validation never consumes a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true the UpdatedBy and UpdatedOn values already on the
			// entity are saved as they are. The caller then owns them, including a new record's
			// CreatedBy and CreatedOn if the table has such fields.
			if(!ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation throws, which aborts the save. The message joins every per-field
			// error, each on its own line. An empty error dictionary counts as valid.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();

				// DataErrorInfoErrorsPerField can be null when no error was ever recorded, so the
				// loop is guarded.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var  dataError in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(dataError.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			// A key is generated only for a new entity with a single string primary key whose
			// value is still null. A caller-supplied ParId is never overwritten. An empty string
			// is not null, so it is kept as the key.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether it uses the standard
							// identifier scheme. When it says no, the key stays null and the save
							// goes ahead with that value.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets outside code, for example checks that span related entities, put an error on a
		/// field. The error then makes the next ValidateThis, and so the next save, fail. The
		/// property-changed call lets bound UI show the error.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string Measurementunit = "Measurementunit";
			public static readonly string Ppmmaker = "Ppmmaker";
			public static readonly string PpmPartPictures = "PpmPartPictures";
			public static readonly string VesInventories = "VesInventories";
			public static readonly string PmslibraryPartsConsumable = "PmslibraryPartsConsumable";
		}
	}
}
#pragma warning restore 1591
