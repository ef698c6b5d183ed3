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
	/// <summary>
	/// Entity class which represents the entity 'ApsPayslipActivityLog'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ApsPayslipActivityLogEntity : CommonEntityBase
	{
		private ApsCrewAllotmentEntity _apsCrewAllotment;
		private ApsPayslipBatchEntity _apsPayslipBatch;
		private ApsVesselPeriodEntity _apsVesselPeriod;
		private ApsListItemEntity _apsListItem;
		private ApsListItemEntity _apsListItem1;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructor

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static ApsPayslipActivityLogEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// This field is keyed by field name; each rule returns an error message or null/empty when
		/// the value is acceptable. The deserialization constructor creates its own instance
		/// because initialisers of this kind do not run on that path.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary> CTor</summary>
		public ApsPayslipActivityLogEntity():base("ApsPayslipActivityLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsPayslipActivityLogEntity(IEntityFields2 fields):base("ApsPayslipActivityLogEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApsPayslipActivityLogEntity</param>
		public ApsPayslipActivityLogEntity(IValidator validator):base("ApsPayslipActivityLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> CTor</summary>
		/// <param name="apgId">PK value for ApsPayslipActivityLog which data should be fetched into this ApsPayslipActivityLog object</param>		
		public ApsPayslipActivityLogEntity(System.String apgId) : base("ApsPayslipActivityLogEntity")
		{
			InitClassEmpty(null, null);
			// Only the key field is set; nothing is fetched here. A separate adapter fetch is
			// needed to load the row.
			this.ApgId = apgId;
		}

		/// <summary> CTor</summary>
		/// <param name="apgId">PK value for ApsPayslipActivityLog which data should be fetched into this ApsPayslipActivityLog object</param>
		/// <param name="validator">The validator object for this ApsPayslipActivityLogEntity</param>
		public ApsPayslipActivityLogEntity(System.String apgId, IValidator validator) : base("ApsPayslipActivityLogEntity")
		{
			InitClassEmpty(validator, null);
			this.ApgId = apgId;
		}
		
		/// <summary> Protected CTor, for (de)serialization </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsPayslipActivityLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// validation rules must be in constructor
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization, the related entities are not restored here; the base class
			// handles the graph instead. GetObjectData writes these five values under the same
			// condition, so the two methods have to stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsCrewAllotment = (ApsCrewAllotmentEntity)info.GetValue("_apsCrewAllotment", typeof(ApsCrewAllotmentEntity));
				if(_apsCrewAllotment!=null)
				{
					// Each restored related entity gets this entity's AfterSave handler again,
					// because event subscriptions are not carried over by serialization.
					_apsCrewAllotment.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsPayslipBatch = (ApsPayslipBatchEntity)info.GetValue("_apsPayslipBatch", typeof(ApsPayslipBatchEntity));
				if(_apsPayslipBatch!=null)
				{
					_apsPayslipBatch.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsVesselPeriod = (ApsVesselPeriodEntity)info.GetValue("_apsVesselPeriod", typeof(ApsVesselPeriodEntity));
				if(_apsVesselPeriod!=null)
				{
					_apsVesselPeriod.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsListItem = (ApsListItemEntity)info.GetValue("_apsListItem", typeof(ApsListItemEntity));
				if(_apsListItem!=null)
				{
					_apsListItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsListItem1 = (ApsListItemEntity)info.GetValue("_apsListItem1", typeof(ApsListItemEntity));
				if(_apsListItem1!=null)
				{
					_apsListItem1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				// Fixup runs only once all five references have been read back, so it sees the
				// complete set of related entities.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The index of the FK field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign-key field detaches the matching cached related entity, so the
			// navigator cannot keep pointing at the old row. The arguments (true, false) signal
			// the related side but leave the FK value that was just set as it is.
			switch((ApsPayslipActivityLogFieldIndex)fieldIndex)
			{
				case ApsPayslipActivityLogFieldIndex.AcaIdAllotment:
					DesetupSyncApsCrewAllotment(true, false);
					break;
				case ApsPayslipActivityLogFieldIndex.AliIdPayslipActivity:
					DesetupSyncApsListItem(true, false);
					break;
				case ApsPayslipActivityLogFieldIndex.AliIdPayslipActivityStatus:
					DesetupSyncApsListItem1(true, false);
					break;
				case ApsPayslipActivityLogFieldIndex.ApbIdBatch:
					DesetupSyncApsPayslipBatch(true, false);
					break;
				case ApsPayslipActivityLogFieldIndex.AvpIdVesselPeriod:
					DesetupSyncApsVesselPeriod(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
				
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsCrewAllotment":
					this.ApsCrewAllotment = (ApsCrewAllotmentEntity)entity;
					break;
				case "ApsPayslipBatch":
					this.ApsPayslipBatch = (ApsPayslipBatchEntity)entity;
					break;
				case "ApsVesselPeriod":
					this.ApsVesselPeriod = (ApsVesselPeriodEntity)entity;
					break;
				case "ApsListItem":
					this.ApsListItem = (ApsListItemEntity)entity;
					break;
				case "ApsListItem1":
					this.ApsListItem1 = (ApsListItemEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which are there for the FK field specified and use the type specified</summary>
		/// <param name="fieldName">Name of the FK field to get the relation for</param>
		/// <returns>RelationCollection with the relations which are used for the FK field to navigate to the related entity. For example, with fieldname 'CustomerId' this RelationCollection contains the relation(s) to Customer entities.</returns>
		/// <remarks>Used by the DataAccessAdapter</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Returns an empty RelationCollection for a name it does not know. Callers that index
			// [0], such as the PrefetchPath properties, depend on the name matching one of the
			// cases.
			return ApsPayslipActivityLogEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ApsCrewAllotment":
					toReturn.Add(ApsPayslipActivityLogEntity.Relations.ApsCrewAllotmentEntityUsingAcaIdAllotment);
					break;
				case "ApsPayslipBatch":
					toReturn.Add(ApsPayslipActivityLogEntity.Relations.ApsPayslipBatchEntityUsingApbIdBatch);
					break;
				case "ApsVesselPeriod":
					toReturn.Add(ApsPayslipActivityLogEntity.Relations.ApsVesselPeriodEntityUsingAvpIdVesselPeriod);
					break;
				case "ApsListItem":
					toReturn.Add(ApsPayslipActivityLogEntity.Relations.ApsListItemEntityUsingAliIdPayslipActivity);
					break;
				case "ApsListItem1":
					toReturn.Add(ApsPayslipActivityLogEntity.Relations.ApsListItemEntityUsingAliIdPayslipActivityStatus);
					break;
				default:
					break;
			}
			return toReturn;
		}
		#region Included Code

		#endregion

		#region Custom Relation code

		#endregion


		/// <summary>Returns true if there is at least one property valued mapped onto the one way relation specified </summary>
		/// <remarks>Used in validating prefetch paths</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			
			switch(propertyName)
			{
				default:
					break;
			}

			// There are no one-way relations for this entity, so the answer always comes from the
			// base class.
			return (numberOfOneWayRelations > 0)?true:base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsCrewAllotment":
					SetupSyncApsCrewAllotment(relatedEntity);
					break;
				case "ApsPayslipBatch":
					SetupSyncApsPayslipBatch(relatedEntity);
					break;
				case "ApsVesselPeriod":
					SetupSyncApsVesselPeriod(relatedEntity);
					break;
				case "ApsListItem":
					SetupSyncApsListItem(relatedEntity);
					break;
				case "ApsListItem1":
					SetupSyncApsListItem1(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the property which should be set.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsCrewAllotment":
					DesetupSyncApsCrewAllotment(false, true);
					break;
				case "ApsPayslipBatch":
					DesetupSyncApsPayslipBatch(false, true);
					break;
				case "ApsVesselPeriod":
					DesetupSyncApsVesselPeriod(false, true);
					break;
				case "ApsListItem":
					DesetupSyncApsListItem(false, true);
					break;
				case "ApsListItem1":
					DesetupSyncApsListItem1(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities of type 'EntityCore' which are related to this entity with a depending relation.</summary>
		/// <returns>IList with entities of type 'EntityCore' which are related to this entity with a depending relation.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}


		/// <summary>Gets a list of all entities of type 'EntityCore' which are related to this entity with a dependent relation.</summary>
		/// <returns>IList with entities of type 'EntityCore' which are related to this entity with a dependent relation.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The m:1 targets (allotment, batch, vessel period, both list items) count as entities
			// this row depends on, so a recursive save writes them before this row, which needs
			// their keys.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			if(_apsCrewAllotment!=null)
			{
				toReturn.Add(_apsCrewAllotment);
			}
			if(_apsPayslipBatch!=null)
			{
				toReturn.Add(_apsPayslipBatch);
			}
			if(_apsVesselPeriod!=null)
			{
				toReturn.Add(_apsVesselPeriod);
			}
			if(_apsListItem!=null)
			{
				toReturn.Add(_apsListItem);
			}
			if(_apsListItem1!=null)
			{
				toReturn.Add(_apsListItem1);
			}

			return toReturn;
		}


		/// <summary>Gets a list of all Entity Collections stores as member variables in this entity</summary>
		/// <returns>IList with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		#region Custom Serializer

		#endregion

		/// <summary> Infra structure method for deserialization support.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is serialized only when this entity is not marked for deletion.
				// Otherwise null is written, and on deserialization the relation comes back unset.
				info.AddValue("_apsCrewAllotment", (!this.MarkedForDeletion?_apsCrewAllotment:null));
				info.AddValue("_apsPayslipBatch", (!this.MarkedForDeletion?_apsPayslipBatch:null));
				info.AddValue("_apsVesselPeriod", (!this.MarkedForDeletion?_apsVesselPeriod:null));
				info.AddValue("_apsListItem", (!this.MarkedForDeletion?_apsListItem:null));
				info.AddValue("_apsListItem1", (!this.MarkedForDeletion?_apsListItem1:null));
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets a collection of all relations this EntityType has</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsPayslipActivityLogRelations().GetAllRelations();
		}
		/// <summary>Gets the related entity of type 'ApsCrewAllotmentEntity' which is related to this entity.</summary>
		/// <returns> The related entity of type 'ApsCrewAllotmentEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsCrewAllotment()
		{
			var relationBucket = new RelationPredicateBucket();
			// The predicate compares against the current FK value. When AcaIdAllotment is null,
			// the filter compares against null, and the fetch that results is up to LLBLGen.
			relationBucket.PredicateExpression.Add(ApsCrewAllotmentFields.AcaId == this.AcaIdAllotment);

			return relationBucket;
		}
		/// <summary>Gets the related entity of type 'ApsPayslipBatchEntity' which is related to this entity.</summary>
		/// <returns> The related entity of type 'ApsPayslipBatchEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsPayslipBatch()
		{
			var relationBucket = new RelationPredicateBucket();
			relationBucket.PredicateExpression.Add(ApsPayslipBatchFields.ApbId == this.ApbIdBatch);

			return relationBucket;
		}
		/// <summary>Gets the related entity of type 'ApsVesselPeriodEntity' which is related to this entity.</summary>
		/// <returns> The related entity of type 'ApsVesselPeriodEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsVesselPeriod()
		{
			var relationBucket = new RelationPredicateBucket();
			relationBucket.PredicateExpression.Add(ApsVesselPeriodFields.AvpId == this.AvpIdVesselPeriod);

			return relationBucket;
		}
		/// <summary>Gets the related entity of type 'ApsListItemEntity' which is related to this entity.</summary>
		/// <returns> The related entity of type 'ApsListItemEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem()
		{
			var relationBucket = new RelationPredicateBucket();
			relationBucket.PredicateExpression.Add(ApsListItemFields.AliId == this.AliIdPayslipActivity);

			return relationBucket;
		}
		/// <summary>Gets the related entity of type 'ApsListItemEntity' which is related to this entity.</summary>
		/// <returns> The related entity of type 'ApsListItemEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem1()
		{
			var relationBucket = new RelationPredicateBucket();
			relationBucket.PredicateExpression.Add(ApsListItemFields.AliId == this.AliIdPayslipActivityStatus);

			return relationBucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsPayslipActivityLogEntityFactory));
		}

		#region Custom AddToMemberEntityCollectionsQueue/GetFromMemberEntityCollectionsQueue code

		#endregion
		protected override  void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);	
		}

		protected override  void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);	
		}

		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);	
		}

		/// <summary> Returns the related entities as name-value pairs, in the form propertyname-related entity.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Every one of the five entries is added even when it is null, so callers always see
			// all the keys.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsCrewAllotment", _apsCrewAllotment);
			toReturn.Add("ApsPayslipBatch", _apsPayslipBatch);
			toReturn.Add("ApsVesselPeriod", _apsVesselPeriod);
			toReturn.Add("ApsListItem", _apsListItem);
			toReturn.Add("ApsListItem1", _apsListItem1);
			return toReturn;
		}

		#region Custom Entity code
		#endregion

		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}


		#region Custom  Code

		#endregion

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The per-field dictionaries are all empty; they exist so that looking up any field
			// name in FieldsCustomProperties succeeds. The list of names has to follow the
			// entity's fields.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaIdAllotment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdPayslipActivity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdPayslipActivityStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApbIdBatch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApgCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApgCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApgEmailId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApgErrorReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApgUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApgUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvpIdVesselPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _apsCrewAllotment</summary>
		private void DesetupSyncApsCrewAllotment(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsCrewAllotment, new PropertyChangedEventHandler( OnApsCrewAllotmentPropertyChanged ), "ApsCrewAllotment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsPayslipActivityLogRelations.ApsCrewAllotmentEntityUsingAcaIdAllotmentStatic, true, signalRelatedEntity, "ApsPayslipActivityLogs", resetFKFields, new int[] { (int)ApsPayslipActivityLogFieldIndex.AcaIdAllotment } );
			_apsCrewAllotment = null;
		}
		
		/// <summary>setups the sync logic for member _apsCrewAllotment</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsCrewAllotment(IEntityCore relatedEntity)
		{
			// The reference-equality check makes assigning the same entity a no-op. Without it,
			// the FK would be reset and then set up again.
			if(_apsCrewAllotment!=relatedEntity)
			{		
				// The old entity is detached with resetFKFields true before the new one is
				// attached, so for a moment the FK is cleared. It is then repopulated by
				// PerformSetupSyncRelatedEntity.
				DesetupSyncApsCrewAllotment(true, true);
				_apsCrewAllotment = (ApsCrewAllotmentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsCrewAllotment, new PropertyChangedEventHandler( OnApsCrewAllotmentPropertyChanged ), "ApsCrewAllotment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsPayslipActivityLogRelations.ApsCrewAllotmentEntityUsingAcaIdAllotmentStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type ApsCrewAllotmentEntity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void OnApsCrewAllotmentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				// no actions 
				default:
					// No action
					break;
			}
		}
		/// <summary>Removes the sync logic for member _apsPayslipBatch</summary>
		private void DesetupSyncApsPayslipBatch(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsPayslipBatch, new PropertyChangedEventHandler( OnApsPayslipBatchPropertyChanged ), "ApsPayslipBatch", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsPayslipActivityLogRelations.ApsPayslipBatchEntityUsingApbIdBatchStatic, true, signalRelatedEntity, "ApsPayslipActivityLogs", resetFKFields, new int[] { (int)ApsPayslipActivityLogFieldIndex.ApbIdBatch } );
			_apsPayslipBatch = null;
		}
		
		/// <summary>setups the sync logic for member _apsPayslipBatch</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsPayslipBatch(IEntityCore relatedEntity)
		{
			if(_apsPayslipBatch!=relatedEntity)
			{		
				DesetupSyncApsPayslipBatch(true, true);
				_apsPayslipBatch = (ApsPayslipBatchEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsPayslipBatch, new PropertyChangedEventHandler( OnApsPayslipBatchPropertyChanged ), "ApsPayslipBatch", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsPayslipActivityLogRelations.ApsPayslipBatchEntityUsingApbIdBatchStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type ApsPayslipBatchEntity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void OnApsPayslipBatchPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				// no actions 
				default:
					// No action
					break;
			}
		}
		/// <summary>Removes the sync logic for member _apsVesselPeriod</summary>
		private void DesetupSyncApsVesselPeriod(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsVesselPeriod, new PropertyChangedEventHandler( OnApsVesselPeriodPropertyChanged ), "ApsVesselPeriod", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsPayslipActivityLogRelations.ApsVesselPeriodEntityUsingAvpIdVesselPeriodStatic, true, signalRelatedEntity, "ApsPayslipActivityLogs", resetFKFields, new int[] { (int)ApsPayslipActivityLogFieldIndex.AvpIdVesselPeriod } );
			_apsVesselPeriod = null;
		}
		
		/// <summary>setups the sync logic for member _apsVesselPeriod</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsVesselPeriod(IEntityCore relatedEntity)
		{
			if(_apsVesselPeriod!=relatedEntity)
			{		
				DesetupSyncApsVesselPeriod(true, true);
				_apsVesselPeriod = (ApsVesselPeriodEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsVesselPeriod, new PropertyChangedEventHandler( OnApsVesselPeriodPropertyChanged ), "ApsVesselPeriod", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsPayslipActivityLogRelations.ApsVesselPeriodEntityUsingAvpIdVesselPeriodStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type ApsVesselPeriodEntity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void OnApsVesselPeriodPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				// no actions 
				default:
					// No action
					break;
			}
		}
		/// <summary>Removes the sync logic for member _apsListItem</summary>
		private void DesetupSyncApsListItem(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsPayslipActivityLogRelations.ApsListItemEntityUsingAliIdPayslipActivityStatic, true, signalRelatedEntity, "ApsPayslipActivityLogs", resetFKFields, new int[] { (int)ApsPayslipActivityLogFieldIndex.AliIdPayslipActivity } );
			_apsListItem = null;
		}
		
		/// <summary>setups the sync logic for member _apsListItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem(IEntityCore relatedEntity)
		{
			if(_apsListItem!=relatedEntity)
			{		
				DesetupSyncApsListItem(true, true);
				_apsListItem = (ApsListItemEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsPayslipActivityLogRelations.ApsListItemEntityUsingAliIdPayslipActivityStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type ApsListItemEntity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void OnApsListItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				// no actions 
				default:
					// No action
					break;
			}
		}
		/// <summary>Removes the sync logic for member _apsListItem1</summary>
		private void DesetupSyncApsListItem1(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation is registered on the list-item side as ApsPayslipActivityLogs1, to
			// keep it apart from the AliIdPayslipActivity relation, which goes to the same entity
			// type as ApsPayslipActivityLogs.
			this.PerformDesetupSyncRelatedEntity( _apsListItem1, new PropertyChangedEventHandler( OnApsListItem1PropertyChanged ), "ApsListItem1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsPayslipActivityLogRelations.ApsListItemEntityUsingAliIdPayslipActivityStatusStatic, true, signalRelatedEntity, "ApsPayslipActivityLogs1", resetFKFields, new int[] { (int)ApsPayslipActivityLogFieldIndex.AliIdPayslipActivityStatus } );
			_apsListItem1 = null;
		}
		
		/// <summary>setups the sync logic for member _apsListItem1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem1(IEntityCore relatedEntity)
		{
			if(_apsListItem1!=relatedEntity)
			{		
				DesetupSyncApsListItem1(true, true);
				_apsListItem1 = (ApsListItemEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsListItem1, new PropertyChangedEventHandler( OnApsListItem1PropertyChanged ), "ApsListItem1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsPayslipActivityLogRelations.ApsListItemEntityUsingAliIdPayslipActivityStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type ApsListItemEntity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void OnApsListItem1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				// no actions 
				default:
					// No action
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsPayslipActivityLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are supplied, they are used as they are instead of a fresh set being
			// created, so the caller owns their state, including any values already in them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}
		#region Class Property Declarations
		
		/// <summary>Returns a new relations object which contains all the relations available for this entity.</summary>
		public static new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsPayslipActivityLogRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsPayslipActivityLogRelations(); }
		}
		

		/// <summary>Returns the custom properties defined for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns an IPrefetchPathElement object which contains all the relations available for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewAllotment
		{
			// The relation name passed here must be a case in GetRelationsForField, or indexing
			// [0] throws ArgumentOutOfRangeException.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewAllotment")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsPayslipActivityLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, 0, null, null, null, null, "ApsCrewAllotment", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns an IPrefetchPathElement object which contains all the relations available for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsPayslipBatch
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsPayslipBatchEntityFactory))), (IEntityRelation)GetRelationsForField("ApsPayslipBatch")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsPayslipActivityLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsPayslipBatchEntity, 0, null, null, null, null, "ApsPayslipBatch", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns an IPrefetchPathElement object which contains all the relations available for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsVesselPeriod
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsVesselPeriodEntityFactory))), (IEntityRelation)GetRelationsForField("ApsVesselPeriod")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsPayslipActivityLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselPeriodEntity, 0, null, null, null, null, "ApsVesselPeriod", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns an IPrefetchPathElement object which contains all the relations available for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsListItem
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsPayslipActivityLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns an IPrefetchPathElement object which contains all the relations available for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsListItem1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsPayslipActivityLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		#endregion
		
		#region Custom Entity properties
		
		#region Class Property Declarations

		/// <summary>Returns a hashtable with custom field properties for the type of this entity. It's a mapping between the field name and a custom properties hashtable</summary>
		[Browsable(false), XmlIgnoreAttribute]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ApsPayslipActivityLogEntity.CustomProperties;}
		}

		/// <summary>Returns a hashtable, with per field a hashtable with custom properties. Is a copy of _fieldsCustomProperties so it can be accessed through the entity object</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns a hashtable, with per field a hashtable with custom properties. Is a copy of _fieldsCustomProperties so it can be accessed through the entity object</summary>
		[Browsable(false), XmlIgnoreAttribute]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApsPayslipActivityLogEntity.FieldsCustomProperties;}
		}
		#endregion

		/// <summary> The AcaIdAllotment property of the Entity ApsPayslipActivityLog<br/><br/></summary>
		public virtual System.String AcaIdAllotment
		{
			get { return (System.String)GetValue((int)ApsPayslipActivityLogFieldIndex.AcaIdAllotment, true); }
			set	{ SetValue((int)ApsPayslipActivityLogFieldIndex.AcaIdAllotment, value); }
		}

		/// <summary> The AliIdPayslipActivity property of the Entity ApsPayslipActivityLog<br/><br/></summary>
		public virtual System.String AliIdPayslipActivity
		{
			get { return (System.String)GetValue((int)ApsPayslipActivityLogFieldIndex.AliIdPayslipActivity, true); }
			set	{ SetValue((int)ApsPayslipActivityLogFieldIndex.AliIdPayslipActivity, value); }
		}

		/// <summary> The AliIdPayslipActivityStatus property of the Entity ApsPayslipActivityLog<br/><br/></summary>
		public virtual System.String AliIdPayslipActivityStatus
		{
			get { return (System.String)GetValue((int)ApsPayslipActivityLogFieldIndex.AliIdPayslipActivityStatus, true); }
			set	{ SetValue((int)ApsPayslipActivityLogFieldIndex.AliIdPayslipActivityStatus, value); }
		}

		/// <summary> The ApbIdBatch property of the Entity ApsPayslipActivityLog<br/><br/></summary>
		public virtual System.String ApbIdBatch
		{
			get { return (System.String)GetValue((int)ApsPayslipActivityLogFieldIndex.ApbIdBatch, true); }
			set	{ SetValue((int)ApsPayslipActivityLogFieldIndex.ApbIdBatch, value); }
		}

		/// <summary> The ApgCreatedBy property of the Entity ApsPayslipActivityLog<br/><br/></summary>
		public virtual System.String ApgCreatedBy
		{
			get { return (System.String)GetValue((int)ApsPayslipActivityLogFieldIndex.ApgCreatedBy, true); }
			set	{ SetValue((int)ApsPayslipActivityLogFieldIndex.ApgCreatedBy, value); }
		}

		/// <summary> The ApgCreatedOn property of the Entity ApsPayslipActivityLog<br/><br/></summary>
		public virtual System.DateTime ApgCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsPayslipActivityLogFieldIndex.ApgCreatedOn, true); }
			set	{ SetValue((int)ApsPayslipActivityLogFieldIndex.ApgCreatedOn, value); }
		}

		/// <summary> The ApgEmailId property of the Entity ApsPayslipActivityLog<br/><br/></summary>
		public virtual System.String ApgEmailId
		{
			get { return (System.String)GetValue((int)ApsPayslipActivityLogFieldIndex.ApgEmailId, true); }
			set	{ SetValue((int)ApsPayslipActivityLogFieldIndex.ApgEmailId, value); }
		}

		/// <summary> The ApgErrorReason property of the Entity ApsPayslipActivityLog<br/><br/></summary>
		public virtual System.String ApgErrorReason
		{
			get { return (System.String)GetValue((int)ApsPayslipActivityLogFieldIndex.ApgErrorReason, true); }
			set	{ SetValue((int)ApsPayslipActivityLogFieldIndex.ApgErrorReason, value); }
		}

		/// <summary> The ApgId property of the Entity ApsPayslipActivityLog<br/><br/></summary>
		public virtual System.String ApgId
		{
			get { return (System.String)GetValue((int)ApsPayslipActivityLogFieldIndex.ApgId, true); }
			set	{ SetValue((int)ApsPayslipActivityLogFieldIndex.ApgId, value); }
		}

		/// <summary> The ApgUpdatedBy property of the Entity ApsPayslipActivityLog<br/><br/></summary>
		public virtual System.String ApgUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsPayslipActivityLogFieldIndex.ApgUpdatedBy, true); }
			set	{ SetValue((int)ApsPayslipActivityLogFieldIndex.ApgUpdatedBy, value); }
		}

		/// <summary> The ApgUpdatedOn property of the Entity ApsPayslipActivityLog<br/><br/></summary>
		public virtual System.DateTime ApgUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsPayslipActivityLogFieldIndex.ApgUpdatedOn, true); }
			set	{ SetValue((int)ApsPayslipActivityLogFieldIndex.ApgUpdatedOn, value); }
		}

		/// <summary> The AvpIdVesselPeriod property of the Entity ApsPayslipActivityLog<br/><br/></summary>
		public virtual System.String AvpIdVesselPeriod
		{
			get { return (System.String)GetValue((int)ApsPayslipActivityLogFieldIndex.AvpIdVesselPeriod, true); }
			set	{ SetValue((int)ApsPayslipActivityLogFieldIndex.AvpIdVesselPeriod, value); }
		}

		/// <summary> The CrwId property of the Entity ApsPayslipActivityLog<br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)ApsPayslipActivityLogFieldIndex.CrwId, true); }
			set	{ SetValue((int)ApsPayslipActivityLogFieldIndex.CrwId, value); }
		}

		/// <summary> The Rowguid property of the Entity ApsPayslipActivityLog<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsPayslipActivityLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsPayslipActivityLogFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'ApsCrewAllotmentEntity' which is related to this entity via a relation of type 'm:1'. <br/><br/></summary>
		[Browsable(false)]
		public virtual ApsCrewAllotmentEntity ApsCrewAllotment
		{
			get	{ return _apsCrewAllotment; }
			set
			{
				// While deserializing, the navigator is wired up directly and the related
				// collection is not notified, because the other side is being rebuilt at the same
				// time.
				if(IsDeserializing)
				{
					SetupSyncApsCrewAllotment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsPayslipActivityLogs", "ApsCrewAllotment", _apsCrewAllotment, true); 
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'ApsPayslipBatchEntity' which is related to this entity via a relation of type 'm:1'. <br/><br/></summary>
		[Browsable(false)]
		public virtual ApsPayslipBatchEntity ApsPayslipBatch
		{
			get	{ return _apsPayslipBatch; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncApsPayslipBatch(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsPayslipActivityLogs", "ApsPayslipBatch", _apsPayslipBatch, true); 
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'ApsVesselPeriodEntity' which is related to this entity via a relation of type 'm:1'. <br/><br/></summary>
		[Browsable(false)]
		public virtual ApsVesselPeriodEntity ApsVesselPeriod
		{
			get	{ return _apsVesselPeriod; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncApsVesselPeriod(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsPayslipActivityLogs", "ApsVesselPeriod", _apsVesselPeriod, true); 
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'ApsListItemEntity' which is related to this entity via a relation of type 'm:1'. <br/><br/></summary>
		[Browsable(false)]
		public virtual ApsListItemEntity ApsListItem
		{
			get	{ return _apsListItem; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncApsListItem(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsPayslipActivityLogs", "ApsListItem", _apsListItem, true); 
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'ApsListItemEntity' which is related to this entity via a relation of type 'm:1'. <br/><br/></summary>
		[Browsable(false)]
		public virtual ApsListItemEntity ApsListItem1
		{
			get	{ return _apsListItem1; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncApsListItem1(value);
				}
				else
				{
					// This uses the ApsPayslipActivityLogs1 reverse name, matching
					// DesetupSyncApsListItem1. The two names have to agree, or the related
					// entity's collection will not be updated.
					SetSingleRelatedEntityNavigator(value, "ApsPayslipActivityLogs1", "ApsListItem1", _apsListItem1, true); 
				}
			}
		}

		/// <summary>Gets a value indicating which datasource inheritance has. Returns the value of InheritanceHierarchyType.None.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity is a subType, false otherwise</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		
		/// <summary> Gets a value indicating the type of the entity represented by this object
		/// being either an entity, or a subtype in a hierarchy. For entities which
		/// are used as subtype in an inheritance hierarchy, this value isn't used and the
		/// related infrastructure classes won't initialize it. Instead, the value provided
		/// by the method LLBLGenProIsSubTypeOrEntityTypeValue() is used.</summary>
		[Browsable(false), XmlIgnoreAttribute]
		protected override int LLBLGenProEntityTypeValue
		{
			// This is the type code the framework uses to identify this entity; it has to match
			// the generated EntityType value for ApsPayslipActivityLogEntity.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsPayslipActivityLogEntity;}
		}
		#endregion

		#region Custom Entity Event handlers
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region Additional methods and event handler if feature ""ValidationSupportEntity"" is enabled.

		public event EventHandler	ValidationChanged;
		bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips. Setting the same
				// value twice raises no event.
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
			// _validationRules is never populated in the code shown, so this loop adds no errors
			// of its own. The outcome rests entirely on errors already recorded per field.
			foreach (var validationRule in _validationRules)
			{
				var validationResult = validationRule.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					// Errors are only ever added here, never cleared. An error recorded by an
					// earlier call stays until something else removes it, so calling this again
					// does not reset validity.
					this.SetEntityFieldError(validationRule.Key, validationResult, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is judged from all field errors on the entity, not only those raised by
			// _validationRules. An error set earlier through SetRelatedEntityFieldError, or by
			// LLBLGen itself, therefore also makes the entity invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		#region validate and audit

		/// <summary>
		/// if LLBL isNew, then set created fields createdby and createdon
		/// always set updatedby updatedon
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the global ServiceLocator on every save. The
			// locator has to be configured before any entity is saved, or this line throws.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextuser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fld in this.Fields.GetFieldNames())
			{
				// The created fields are written only while the entity is new, so an update never
				// overwrites who created the row or when. The updated fields below are written on
				// every save, including the first, which means a new row starts with created and
				// updated values that match.
				if (this.IsNew)
				{
					//check if fld Endswith "CreatedBy"
					if (fld.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing CreatedBy value untouched instead of
						// blanking it. GetCurrentUser is called twice here, so the user service
						// has to return the same user on both calls.
						if (contextuser.GetCurrentUser().UserId != null) this.Fields[fld].CurrentValue = contextuser.GetCurrentUser().UserId;
					}

					//check if fld Endswith "CreatedOn"
					if (fld.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn are
						// read in separate calls, so on a new row the two can differ by a few
						// ticks.
						this.Fields[fld].CurrentValue = DateTime.Now;
					}
				}


				//check if fld Endswith "UpdatedBy"
				if (fld.EndsWith("UpdatedBy"))
				{
					if (contextuser.GetCurrentUser().UserId != null) this.Fields[fld].CurrentValue = contextuser.GetCurrentUser().UserId;
				}

				//check if fld Endswith "UpdatedOn"
				if (fld.EndsWith("UpdatedOn"))
				{
					this.Fields[fld].CurrentValue = DateTime.Now;
				}


			}
		}

		/// <summary>
		/// When this is true, SetAuditFields is skipped entirely, so whatever audit values the
		/// caller set are saved unchanged. Validation and key generation still run either way.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamp, so rules that inspect the audit fields see
			// the values about to be saved rather than the old ones. Any rule that returns a
			// non-empty message blocks the save with ORMEntityValidationException, and nothing is
			// written.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var e in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(e.Value);
					}
				}

				// Each field's message goes on its own line after the header, so an entity with
				// two failing fields produces three lines.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine +
					sb.ToString(), this);
			}

			// The key is assigned only for a new entity with exactly one primary-key field that is
			// a string and still null. An empty string counts as set and is left alone, and
			// composite or non-string keys are never generated here.
			if (this.IsNew)
			{
				// This check is placed after validation, so a rule that requires ApgId to be
				// non-empty would reject a new row before its key is ever generated.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							//CHECK IF CAN GENERATED BY EvraTo StandardId
							var keygen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides per entity whether it owns the key. When it
							// declines, the key stays null and the save goes ahead with that
							// value.
							if (keygen.IsEvraToStandardIdentifier(this))
							{
								var key = keygen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error against a field and raises PropertyChanged so that bound UI refreshes.
		/// Because ValidateThis counts every field error, this also makes the next save fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


        #endregion


        /// <summary> Member name declarations, to provide compile time checking and support for refactoring.</summary>
        /// <remarks>To be used in conjunction with the data source property attribute.</remarks>
        public static class MemberNames
		{
			/// <summary>Member name ApsCrewAllotment.</summary>
			public static readonly string ApsCrewAllotment = "ApsCrewAllotment";

			/// <summary>Member name ApsPayslipBatch.</summary>
			public static readonly string ApsPayslipBatch = "ApsPayslipBatch";

			/// <summary>Member name ApsVesselPeriod.</summary>
			public static readonly string ApsVesselPeriod = "ApsVesselPeriod";

			/// <summary>Member name ApsListItem.</summary>
			public static readonly string ApsListItem = "ApsListItem";

			/// <summary>Member name ApsListItem1.</summary>
			public static readonly string ApsListItem1 = "ApsListItem1";

		}

	}
}
