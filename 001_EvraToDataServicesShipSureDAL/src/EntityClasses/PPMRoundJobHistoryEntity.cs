using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PPMRoundJobHistory'.<br/><br/></summary>
	[Serializable]
	public class PPMRoundJobHistoryEntity : CommonEntityBase
	{
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PPMRoundJobParameterEntity _pPMRoundJobParameter;
		private WorkOrderHistoryEntity _workOrderHistory;
		private VesselEntity _vessel;

        private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance creation of this entity class or derived classes.</summary>
		static PPMRoundJobHistoryEntity()
		{
			// This runs once per type, before the first instance, and fills one empty property
			// table for each mapped field.
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public PPMRoundJobHistoryEntity() : base("PPMRoundJobHistoryEntity")
		{
			this.InitClassEmpty(null, null);
		}

		///<summary> CTor</summary>
		/// <param name="fields">Fields object. The fields object will be stored in the entity instance and will be used during the lifetime of the entity.</param>
		public PPMRoundJobHistoryEntity(IEntityFields2 fields)
			: base("PPMRoundJobHistoryEntity")
		{
			this.InitClassEmpty(null, fields);
		}

		/// <param name="validator">The custom validator object for this PPMRoundJobHistoryEntity</param>
		public PPMRoundJobHistoryEntity(IValidator validator)
			: base("PPMRoundJobHistoryEntity")
		{
			this.InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="rwhId">PK value for PPMRoundJobHistory which data should be fetched into this PPMRoundJobHistory object</param>
		public PPMRoundJobHistoryEntity(System.String rwhId)
			: base("PPMRoundJobHistoryEntity")
		{
			this.InitClassEmpty(null, null);
			this.RwhId = rwhId;
		}

		/// <summary> CTor</summary>
		/// <param name="rwhId">PK value for PPMRoundJobHistory which data should be fetched into this PPMRoundJobHistory object</param>
		/// <param name="validator">The custom validator object for this PPMRoundJobHistoryEntity</param>
		public PPMRoundJobHistoryEntity(System.String rwhId, IValidator validator)
			: base("PPMRoundJobHistoryEntity")
		{
			this.InitClassEmpty(validator, null);
			this.RwhId = rwhId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PPMRoundJobHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// During deserialization the field initializer is not run, so the rule dictionary has
			// to be created here. Without it, ValidateThis would hit a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization the related entities are not part of the stream, so nothing
			// is read back or re-wired.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if (_ppmAttributeLookup!=null) 
				{
					// The AfterSave handler is re-attached so that saving a related entity after
					// deserialization still notifies this entity.
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pPMRoundJobParameter = (PPMRoundJobParameterEntity)info.GetValue("_pPMRoundJobParameter", typeof(PPMRoundJobParameterEntity));
				if (_pPMRoundJobParameter!=null) 
				{
					_pPMRoundJobParameter.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_workOrderHistory = (WorkOrderHistoryEntity)info.GetValue("_workOrderHistory", typeof(WorkOrderHistoryEntity));
				if (_workOrderHistory!=null) 
				{
					_workOrderHistory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if (_vessel!=null) 
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fix-up is done only after all four related entities have been restored and
				// hooked.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}

		/// <summary>Performs the desync setup when a FK field has been changed. This function makes sure the referenced entities are updated accoordingly.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the cached related entity it pointed to. The
			// foreign key value itself is left as set.
			switch((PPMRoundJobHistoryFieldIndex)fieldIndex)
			{
				case PPMRoundJobHistoryFieldIndex.MlaIdDatatype:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PPMRoundJobHistoryFieldIndex.PwhId:
					DesetupSyncWorkOrderHistory(true, false);
					break;
				case PPMRoundJobHistoryFieldIndex.RjpId:
					DesetupSyncPPMRoundJobParameter(true, false);
					break;
				case PPMRoundJobHistoryFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property on this entity. Used for Related Data Binding.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PPMRoundJobParameter":
					this.PPMRoundJobParameter = (PPMRoundJobParameterEntity)entity;
					break;
				case "WorkOrderHistory":
					this.WorkOrderHistory = (WorkOrderHistoryEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations object for the field with the name specified, so the RelationCollection which represents the relation for the field specified. Will throw an exception if the field isn't present or isn't mapped onto a relation.</summary>
		/// <param name="fieldName">Name of the field to bind relation to.</param>
		/// <returns>The relationcollection object for the foreign key field specified, so the relation which represents the relation for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations object for the field with the name specified, so the RelationCollection which represents the relation for the field specified. Will throw an exception if the field isn't present or isn't mapped onto a relation.</summary>
		/// <param name="fieldName">Name of the field to bind relation to.</param>
		/// <returns>The relationcollection object for the foreign key field specified, so the relation which represents the relation for the field specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection. The prefetch path getters index it
			// with [0], so they rely on these four names.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					relations.Add(PPMRoundJobHistoryEntity.Relations.PpmAttributeLookupEntityUsingMlaIdDatatype);
					break;
				case "PPMRoundJobParameter":
					relations.Add(PPMRoundJobHistoryEntity.Relations.PPMRoundJobParameterEntityUsingRjpId);
					break;
				case "WorkOrderHistory":
					relations.Add(PPMRoundJobHistoryEntity.Relations.WorkOrderHistoryEntityUsingPwhId);
					break;
				case "Vessel":
					relations.Add(PPMRoundJobHistoryEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return relations;
		}
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it will return true if ANY of the properties is a one way relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is a one way relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count is always zero. The result then
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PPMRoundJobParameter":
					SetupSyncPPMRoundJobParameter(relatedEntity);
					break;
				case "WorkOrderHistory":
					SetupSyncWorkOrderHistory(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param> 
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					// When detached through the related side, the foreign key field is reset, but
					// that side is not signalled again. This avoids a call back to where the
					// change came from.
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PPMRoundJobParameter":
					DesetupSyncPPMRoundJobParameter(false, true);
					break;
				case "WorkOrderHistory":
					DesetupSyncWorkOrderHistory(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities where this entity has a relation to. These entities should be persisted after this entity, if this entity is new.</summary>
		/// <returns>IEnumerable with references to all entities this entity has a depending relation with, and which have to be persisted after this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which have a relation to this entity. These entities should be persisted after this entity.</summary>
		/// <returns>IEnumerable with references to all entities which have a depending relation with this entity, and hence should be persisted after this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_pPMRoundJobParameter!=null)
			{
				toReturn.Add(_pPMRoundJobParameter);
			}
			if(_workOrderHistory!=null)
			{
				toReturn.Add(_workOrderHistory);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		/// <summary>Gets a list of all entity collections where this entity is directly related to, prefetch path element version, when there are nested types which inherit from the target type.</summary>
		/// <returns>IEnumerable with references to all entity collections this entity has a direct relation to.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs Serialization functionality, derived classes can override to add additional info objects</summary>
		/// <param name="info">Native serialization info object.</param>
		/// <param name="context">Native streaming context object.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion is serialized without its related entities, so they do
				// not travel with it.
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_pPMRoundJobParameter", (!this.MarkedForDeletion?_pPMRoundJobParameter:null));
				info.AddValue("_workOrderHistory", (!this.MarkedForDeletion?_workOrderHistory:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all entity classes in the relation tree of the entities they're in (PK entities -> FK entities) , which extend upon the ORM type hierarchy tree.</summary>
		/// <returns>List of all entity classes which extend upon the ORM type hierarchy tree.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PPMRoundJobHistoryRelations().GetAllRelations();
		}

		/// <summary> Creates a RelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmAttributeLookup'.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdDatatype));
			return bucket;
		}
		/// <summary> Creates a RelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PPMRoundJobParameter'.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRoundJobParameter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMRoundJobParameterFields.RjpId, null, ComparisonOperator.Equal, this.RjpId));
			return bucket;
		}
		/// <summary> Creates a RelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'WorkOrderHistory'.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderHistoryFields.PwhId, null, ComparisonOperator.Equal, this.PwhId));
			return bucket;
		}
		/// <summary> Creates a RelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel'.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this typed entity, is used when the entity is de-serialized.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMRoundJobHistoryEntityFactory));
		}

		/// <summary>Adds the member collections to the collection queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collection queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue, which indicates which collection is required by a fetch query and which isn't.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Gets a dictionary of all the entity referenced as dependent entities. Key is the fieldname corresponding to the entity</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PPMRoundJobParameter", _pPMRoundJobParameter);
			toReturn.Add("WorkOrderHistory", _workOrderHistory);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdDatatype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RjpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwhCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwhCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwhIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwhIsReadOnly", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwhParameterName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwhSequenceNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwhValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticPPMRoundJobHistoryRelations.PpmAttributeLookupEntityUsingMlaIdDatatypeStatic, true, signalRelatedEntity, "PPMRoundJobHistories", resetFKFields, new int[] { (int)PPMRoundJobHistoryFieldIndex.MlaIdDatatype } );
			_ppmAttributeLookup = null;
		}
	
		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already attached is a no-op. Otherwise the old entity
			// is detached first, with its foreign key reset, and then the new one is attached.
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticPPMRoundJobHistoryRelations.PpmAttributeLookupEntityUsingMlaIdDatatypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entity of type PpmAttributeLookupEntity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _pPMRoundJobParameter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPPMRoundJobParameter(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pPMRoundJobParameter, new PropertyChangedEventHandler( OnPPMRoundJobParameterPropertyChanged ), "PPMRoundJobParameter", StaticPPMRoundJobHistoryRelations.PPMRoundJobParameterEntityUsingRjpIdStatic, true, signalRelatedEntity, "PPMRoundJobHistories", resetFKFields, new int[] { (int)PPMRoundJobHistoryFieldIndex.RjpId } );
			_pPMRoundJobParameter = null;
		}
	
		/// <summary>setups the sync logic for member _pPMRoundJobParameter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPPMRoundJobParameter(IEntityCore relatedEntity)
		{
			if(_pPMRoundJobParameter!=relatedEntity)
			{		
				DesetupSyncPPMRoundJobParameter(true, true);
				_pPMRoundJobParameter = (PPMRoundJobParameterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pPMRoundJobParameter, new PropertyChangedEventHandler( OnPPMRoundJobParameterPropertyChanged ), "PPMRoundJobParameter", StaticPPMRoundJobHistoryRelations.PPMRoundJobParameterEntityUsingRjpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entity of type PPMRoundJobParameterEntity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnPPMRoundJobParameterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _workOrderHistory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkOrderHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", StaticPPMRoundJobHistoryRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, signalRelatedEntity, "PPMRoundJobHistories", resetFKFields, new int[] { (int)PPMRoundJobHistoryFieldIndex.PwhId } );
			_workOrderHistory = null;
		}
	
		/// <summary>setups the sync logic for member _workOrderHistory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrderHistory(IEntityCore relatedEntity)
		{
			if(_workOrderHistory!=relatedEntity)
			{		
				DesetupSyncWorkOrderHistory(true, true);
				_workOrderHistory = (WorkOrderHistoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", StaticPPMRoundJobHistoryRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entity of type WorkOrderHistoryEntity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnWorkOrderHistoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPPMRoundJobHistoryRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PPMRoundJobHistories", resetFKFields, new int[] { (int)PPMRoundJobHistoryFieldIndex.VesId } );
			_vessel = null;
		}
	
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPPMRoundJobHistoryRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entity of type VesselEntity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMRoundJobHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
 		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
        /// <summary>Returns the hashtable with custom properties for this entity-type: PPMRoundJobHistoryEntity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns the hashtable with the field custom properties for this entity-type: PPMRoundJobHistoryEntity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		#endregion

		/// <summary>Creates a new PPMRoundJobHistoryRelations object.</summary>
		/// <returns></returns>
		public static PPMRoundJobHistoryRelations Relations
		{
			// Each access builds a new relations object, so callers do not share state.
			get	{ return new PPMRoundJobHistoryRelations(); }
		}

		/// <summary>Gets the related entity of type 'PpmAttributeLookupEntity' to return the related entity of type 'PpmAttributeLookupEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }

		}
		/// <summary>Gets the related entity of type 'PPMRoundJobParameterEntity' to return the related entity of type 'PPMRoundJobParameterEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMRoundJobParameter
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PPMRoundJobParameterEntityFactory))), (IEntityRelation)GetRelationsForField("PPMRoundJobParameter")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobParameterEntity, 0, null, null, null, null, "PPMRoundJobParameter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }

		}
		/// <summary>Gets the related entity of type 'WorkOrderHistoryEntity' to return the related entity of type 'WorkOrderHistoryEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistory
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrderHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }

		}
		/// <summary>Gets the related entity of type 'VesselEntity' to return the related entity of type 'VesselEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }

		}

		/// <summary>Gets the custom properties hashtable which is stored in the classes of the TypedEntity class hierarchy.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PPMRoundJobHistoryEntity.CustomProperties; }
		}
		
		/// <summary>Gets the field custom properties hashtable which is stored in the classes of the TypedEntity class hierarchy.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PPMRoundJobHistoryEntity.FieldsCustomProperties; }
		}

		/// <summary>Gets or sets the MlaIdDatatype.</summary>
		public virtual System.String MlaIdDatatype
		{
			get { return (System.String)GetValue((int)PPMRoundJobHistoryFieldIndex.MlaIdDatatype, true); }
			set	{ SetValue((int)PPMRoundJobHistoryFieldIndex.MlaIdDatatype, value); }
		}

		/// <summary>Gets or sets the PwhId.</summary>
		public virtual System.String PwhId
		{
			get { return (System.String)GetValue((int)PPMRoundJobHistoryFieldIndex.PwhId, true); }
			set	{ SetValue((int)PPMRoundJobHistoryFieldIndex.PwhId, value); }
		}

		/// <summary>Gets or sets the RjpId.</summary>
		public virtual System.String RjpId
		{
			get { return (System.String)GetValue((int)PPMRoundJobHistoryFieldIndex.RjpId, true); }
			set	{ SetValue((int)PPMRoundJobHistoryFieldIndex.RjpId, value); }
		}

		/// <summary>Gets or sets the Rowguid.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMRoundJobHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMRoundJobHistoryFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the RwhCreatedBy.</summary>
		public virtual System.String RwhCreatedBy
		{
			get { return (System.String)GetValue((int)PPMRoundJobHistoryFieldIndex.RwhCreatedBy, true); }
			set	{ SetValue((int)PPMRoundJobHistoryFieldIndex.RwhCreatedBy, value); }
		}

		/// <summary>Gets or sets the RwhCreatedOn.</summary>
		public virtual System.Nullable<System.DateTime> RwhCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PPMRoundJobHistoryFieldIndex.RwhCreatedOn, false); }
			set	{ SetValue((int)PPMRoundJobHistoryFieldIndex.RwhCreatedOn, value); }
		}

		/// <summary>Gets or sets the RwhId.</summary>
		public virtual System.String RwhId
		{
			get { return (System.String)GetValue((int)PPMRoundJobHistoryFieldIndex.RwhId, true); }
			set	{ SetValue((int)PPMRoundJobHistoryFieldIndex.RwhId, value); }
		}

		/// <summary>Gets or sets the RwhIsDeleted.</summary>
		public virtual System.Nullable<System.Boolean> RwhIsDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PPMRoundJobHistoryFieldIndex.RwhIsDeleted, false); }
			set	{ SetValue((int)PPMRoundJobHistoryFieldIndex.RwhIsDeleted, value); }
		}

		/// <summary>Gets or sets the RwhIsReadOnly.</summary>
		public virtual System.Nullable<System.Boolean> RwhIsReadOnly
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PPMRoundJobHistoryFieldIndex.RwhIsReadOnly, false); }
			set	{ SetValue((int)PPMRoundJobHistoryFieldIndex.RwhIsReadOnly, value); }
		}

		/// <summary>Gets or sets the RwhParameterName.</summary>
		public virtual System.String RwhParameterName
		{
			get { return (System.String)GetValue((int)PPMRoundJobHistoryFieldIndex.RwhParameterName, true); }
			set	{ SetValue((int)PPMRoundJobHistoryFieldIndex.RwhParameterName, value); }
		}

		/// <summary>Gets or sets the RwhSequenceNo.</summary>
		public virtual System.Nullable<System.Int32> RwhSequenceNo
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PPMRoundJobHistoryFieldIndex.RwhSequenceNo, false); }
			set	{ SetValue((int)PPMRoundJobHistoryFieldIndex.RwhSequenceNo, value); }
		}

		/// <summary>Gets or sets the RwhUpdatedBy.</summary>
		public virtual System.String RwhUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMRoundJobHistoryFieldIndex.RwhUpdatedBy, true); }
			set	{ SetValue((int)PPMRoundJobHistoryFieldIndex.RwhUpdatedBy, value); }
		}

		/// <summary>Gets or sets the RwhUpdatedOn.</summary>
		public virtual System.Nullable<System.DateTime> RwhUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PPMRoundJobHistoryFieldIndex.RwhUpdatedOn, false); }
			set	{ SetValue((int)PPMRoundJobHistoryFieldIndex.RwhUpdatedOn, value); }
		}

		/// <summary>Gets or sets the RwhValue.</summary>
		public virtual System.String RwhValue
		{
			get { return (System.String)GetValue((int)PPMRoundJobHistoryFieldIndex.RwhValue, true); }
			set	{ SetValue((int)PPMRoundJobHistoryFieldIndex.RwhValue, value); }
		}

		/// <summary>Gets or sets the VesId.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PPMRoundJobHistoryFieldIndex.VesId, true); }
			set	{ SetValue((int)PPMRoundJobHistoryFieldIndex.VesId, value); }
		}

		/// <summary>Gets or sets the entity of type 'PpmAttributeLookupEntity' which has a many:1 relation near (defined in this Entity) to it.</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get	{ return _ppmAttributeLookup; }
			set
			{
				// During deserialization the sync is wired directly. The navigator path, which
				// also updates the other side's collection, is used only at run time.
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMRoundJobHistories", "PpmAttributeLookup", _ppmAttributeLookup, true); 
				}
			}
		}
		/// <summary>Gets or sets the entity of type 'PPMRoundJobParameterEntity' which has a many:1 relation near (defined in this Entity) to it.</summary>
		[Browsable(false)]
		public virtual PPMRoundJobParameterEntity PPMRoundJobParameter
		{
			get	{ return _pPMRoundJobParameter; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPPMRoundJobParameter(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMRoundJobHistories", "PPMRoundJobParameter", _pPMRoundJobParameter, true); 
				}
			}
		}
		/// <summary>Gets or sets the entity of type 'WorkOrderHistoryEntity' which has a many:1 relation near (defined in this Entity) to it.</summary>
		[Browsable(false)]
		public virtual WorkOrderHistoryEntity WorkOrderHistory
		{
			get	{ return _workOrderHistory; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncWorkOrderHistory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMRoundJobHistories", "WorkOrderHistory", _workOrderHistory, true); 
				}
			}
		}
		/// <summary>Gets or sets the entity of type 'VesselEntity' which has a many:1 relation near (defined in this Entity) to it.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMRoundJobHistories", "Vessel", _vessel, true); 
				}
			}
		}
		
		/// <summary>Returns the value of LLBLGenProIsInHierarchyOfType, which is an indication by the framework if this entity is in a hierarchy and in a hierarchy of which type it is.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the value of the LLBLGen Pro Entity Type, which is an explicit indication of Type, used for shared-table tdbclass inheritance Support.</summary>		
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobHistoryEntity; }
		}
		#region Custom Entity code
		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion


		#region Validation Members
		private bool _isValid;
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get{ return _isValid; }
			set
			{
				// The ValidationChanged event is raised only when validity actually flips.
				// Repeated validations with the same outcome stay silent.
				if(_isValid == value)
					return;

				_isValid = value;

				if(ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		public bool ValidateThis()
		{
			// A rule that returns null or an empty string counts as passed. Only non-empty
			// messages are recorded against the field named by the rule's key.
			foreach(var item in _validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(item.Key, result, false);
					this.OnPropertyChanged(item.Key);
				}
			}

			// Validity is judged on all field errors held by the entity, not only on the errors
			// from these rules. An error set earlier, for example through
			// SetRelatedEntityFieldError, also makes the entity invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return this.IsValidEntity;
		}
		#endregion

		/// <summary>Sets the audit fields before saving</summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save, so a locator
			// must be configured before any save is attempted.
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix rather than by field index. Any field whose
			// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a
			// field changes whether it gets stamped.
			foreach (string field in Fields.GetFieldNames())
			{
				// Creation stamps are written only while the entity is new. On a later save the
				// original creator and creation time are kept.
				if(IsNew)
				{
					//add
					if(field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the CreatedBy value as it was instead of
						// overwriting it with null.
						if(user.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = user.GetCurrentUser().UserId;
					}

					if (field.EndsWith("CreatedOn"))
					{
						// The time is local server time from DateTime.Now, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				// UpdatedBy and UpdatedOn are stamped on every save, including the first one. A
				// new row therefore starts with equal created and updated stamps.
				if (field.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = user.GetCurrentUser().UserId;
				}

				//update
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets whether the audit fields are left unchanged on save
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Sotres auto fields
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing to true keeps the audit values already on the entity.
			// This lets imported or replayed rows keep their own creator and timestamps.
			if(ByPassAutoAuditing == false)
			{
				SetAuditFields();

			}
			// Validation runs after the audit fields are stamped, so the rules see the final
			// CreatedBy, CreatedOn, UpdatedBy and UpdatedOn values. Any failure throws, and the
			// save is abandoned.
			if (!this.ValidateThis())
			{
				// Each field error goes on its own line after the header text. For example, two
				// failing fields give the header followed by two lines, one per error.
				var everything = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						everything.Append(Environment.NewLine);
						everything.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + everything, this);
			}

			// A key is generated only for a new entity whose primary key is a single string field
			// that is still null. A preset key, a composite key or a non-string key is saved as
			// given.
			if (this.IsNew && ((IEntity2) this).PrimaryKeyFields.Count == 1)
			{
				if (((IEntity2) this).PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (((IEntity2) this).PrimaryKeyFields[0].CurrentValue == null)
					{
						var pKGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides per entity whether the standard key format
						// applies. When it says no, the key stays null and the save goes ahead
						// with that null.
						if(pKGenerator.IsEvraToStandardIdentifier(this))
						{
							var newKey = pKGenerator.GeneratePrimaryKey(this);
							((IEntity2) this).PrimaryKeyFields[0].CurrentValue = newKey;
						}

					}
				}
			}
		}

		///<summary>
		/// Sets a validation error on the specified field and raises a property change for it
		///</summary>
		///<param name="result"></param>
		///<param name="fieldname"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		
		/// <summary>Member names</summary>
		public static class MemberNames
		{
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name PPMRoundJobParameter</summary>
			public static readonly string PPMRoundJobParameter = "PPMRoundJobParameter";
			/// <summary>Member name WorkOrderHistory</summary>
			public static readonly string WorkOrderHistory = "WorkOrderHistory";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";

		}
	}
}
