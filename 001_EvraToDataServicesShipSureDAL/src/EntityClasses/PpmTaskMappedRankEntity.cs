using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    /// <summary>
    /// Entity class which represents the entity 'PpmTaskMappedRank'.<br/><br/>
    /// </summary>
    [global::System.Serializable]
    public class PpmTaskMappedRankEntity : CommonEntityBase  {

        #region Members

        // __LLBLGENPRO_USER_CODE_REGION_START Members

        // __LLBLGENPRO_USER_CODE_REGION_END
        private CrewRankEntity _crewRank;
private CurrencyEntity _currency;
private PpmJobAttributeLookupEntity _ppmJobAttributeLookup;
private ScheduleTaskEntity _scheduleTask;

        private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

        #endregion


public void Clone(PpmTaskMappedRankEntity rank)
{
	this.RnkId = rank.RnkId;
        this.TmrManHours = rank.TmrManHours;
        this.TmrCost = rank.TmrCost;
        this.CurId = rank.CurId;
}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
        static PpmTaskMappedRankEntity()
        {
            SetupCustomPropertyHashtables();
        }
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        

        /// <summary> CTor</summary>
        public PpmTaskMappedRankEntity():base("PpmTaskMappedRankEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public PpmTaskMappedRankEntity(IEntityFields2 fields):base("PpmTaskMappedRankEntity")
        {
            InitClassEmpty(null, fields);
        }
                
        /// <summary> CTor</summary>
        /// <param name="validator">The validator object for this PpmTaskMappedRankEntity</param>
        public PpmTaskMappedRankEntity(IValidator validator):base("PpmTaskMappedRankEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary> CTor</summary>
        /// <param name="tmrId">PK value for PpmTaskMappedRank which data should be fetched into this PpmTaskMappedRank object</param>
        public PpmTaskMappedRankEntity(System.String tmrId):base("PpmTaskMappedRankEntity")
        {
            InitClassEmpty(null, null);
            this.TmrId = tmrId;
        }

        /// <summary> CTor</summary>
        /// <param name="tmrId">PK value for PpmTaskMappedRank which data should be fetched into this PpmTaskMappedRank object</param>
        /// <param name="validator">The custom validator object for this PpmTaskMappedRankEntity</param>
        public PpmTaskMappedRankEntity(System.String tmrId, IValidator validator):base("PpmTaskMappedRankEntity")
        {
            InitClassEmpty(validator, null);
            this.TmrId = tmrId;
        }

        /// <summary> Private CTor, for (de)serialization</summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
#if !CF
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
#endif
        protected PpmTaskMappedRankEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
	_validationRules = new Dictionary<string, Func<string>>();		
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                this._crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
                if(this._crewRank!=null)
                {
                    this._crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                this._currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
                if(this._currency!=null)
                {
                    this._currency.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                this._ppmJobAttributeLookup = (PpmJobAttributeLookupEntity)info.GetValue("_ppmJobAttributeLookup", typeof(PpmJobAttributeLookupEntity));
                if(this._ppmJobAttributeLookup!=null)
                {
                    this._ppmJobAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                this._scheduleTask = (ScheduleTaskEntity)info.GetValue("_scheduleTask", typeof(ScheduleTaskEntity));
                if(this._scheduleTask!=null)
                {
                    this._scheduleTask.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
			
			    base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		    }

            // Note, conform CR 404526, the Validators are field validation only, so we're not deserializing them here.
		}

        /// <summary> Performs the desync setup when a FK field has been changed. The related entity property is reset to null, to re-establish the relation with the related entity
        /// which is related through the field which has been changed.</summary>
        /// <param name="fieldIndex">Index of the field which was changed.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
	        // __LLBLGENPRO_USER_CODE_REGION_START DesyncFKSetup
	        // __LLBLGENPRO_USER_CODE_REGION_END
		    switch((PpmTaskMappedRankFieldIndex)fieldIndex)
		    {
			    case PpmTaskMappedRankFieldIndex.CurId:
				    DesetupSyncCurrency(true, false);
				    break;
			    case PpmTaskMappedRankFieldIndex.JalIdShoreStaffType:
				    DesetupSyncPpmJobAttributeLookup(true, false);
				    break;
			    case PpmTaskMappedRankFieldIndex.PstId:
				    DesetupSyncScheduleTask(true, false);
				    break;
			    case PpmTaskMappedRankFieldIndex.RnkId:
				    DesetupSyncCrewRank(true, false);
				    break;

		        default:
		            base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
		    }
	    }

        /// <summary> 
        /// Sets the related entity property to the entity specified. Can be used from derived classes. Is also used by the EntityCollection.ResetCollection()
        /// to set related entities to 'seen' during delete operations so no attempt is made to refetch the entity when it's already obsolete and being deleted.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">The entity.</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
        {
            switch(propertyName) 
            {
                case "CrewRank":
                    this.CrewRank = (CrewRankEntity)entity;
                    break;
                case "Currency":
                    this.Currency = (CurrencyEntity)entity;
                    break;
                case "PpmJobAttributeLookup":
                    this.PpmJobAttributeLookup = (PpmJobAttributeLookupEntity)entity;
                    break;
                case "ScheduleTask":
                    this.ScheduleTask = (ScheduleTaskEntity)entity;
                    break;
                default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
                        }
            }

        /// <summary>Gets the relations collection for the field with the name specified.</summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return PpmTaskMappedRankEntity.GetRelationsForField(fieldName);
        }
                
        /// <summary>Gets the relations collection for the field with the name specified. Static version.</summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection toReturn = new RelationCollection();
            switch(fieldName)
            {
                case "CrewRank":
                    toReturn.Add(PpmTaskMappedRankEntity.Relations.CrewRankEntityUsingRnkId);
                    break;
                case "Currency":
                    toReturn.Add(PpmTaskMappedRankEntity.Relations.CurrencyEntityUsingCurId);
                    break;
                case "PpmJobAttributeLookup":
                    toReturn.Add(PpmTaskMappedRankEntity.Relations.PpmJobAttributeLookupEntityUsingJalIdShoreStaffType);
                    break;
                case "ScheduleTask":
                    toReturn.Add(PpmTaskMappedRankEntity.Relations.ScheduleTaskEntityUsingPstId);
                    break;
            }
            return toReturn;
        }




    /// <summary> Returns true if the modified flags for directly or indirectly related one-to-one entities (so entities of which this
    /// entity is the PK part of a 1:1 relation) should also be examined when IsDirty() / IsAnyModifiedFieldVisible() is called, which
    /// means these flags are true. This method is being used by IsDirty() and IsAnyModifiedFieldVisible() and can be overridden inside
    /// a derived class to suppress examination (in order to always return false) if this is required for that derived class. </summary>
    /// <param name="propertyName">Name of the relation for which the one to one check is performed.</param>
    /// <returns>
    /// 	<br/><c>true</c> if the modified flags of indirect 1:1 therein should be examined, otherwise false
    /// </returns>
        protected override bool CheckOneWayRelations(string propertyName) {
            int numberOfOneToOneRelations = 0;
            switch(propertyName) {
                case null: 
                    return (numberOfOneToOneRelations > 0) || base.CheckOneWayRelations(null);
            }

            return base.CheckOneWayRelations(propertyName);
        } 

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <remarks>Used by data-binding</remarks>
        /// <param name="relatedEntity">Related entity to set as a property or add to a collection.</param>
        /// <param name="fieldName">Name of the field which holds the foreign key to the related entity.</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName) 
        {
            switch(fieldName) 
            {
                case "CrewRank":
                    SetupSyncCrewRank(relatedEntity);
                    break;
                case "Currency":
                    SetupSyncCurrency(relatedEntity);
                    break;
                case "PpmJobAttributeLookup":
                    SetupSyncPpmJobAttributeLookup(relatedEntity);
                    break;
                case "ScheduleTask":
                    SetupSyncScheduleTask(relatedEntity);
                    break;
                default:
                    break;
            }
        }
        
        /// <summary> Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
        /// <param name="relatedEntity">Related entity to unset as a property or remove from collection.</param>
        /// <param name="fieldName">Name of the field which holds the foreign key to the related entity.</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
        {
            switch(fieldName) 
            {
                case "CrewRank":
                    DesetupSyncCrewRank(false, true);
                    break;
                case "Currency":
                    DesetupSyncCurrency(false, true);
                    break;
                case "PpmJobAttributeLookup":
                    DesetupSyncPpmJobAttributeLookup(false, true);
                    break;
                case "ScheduleTask":
                    DesetupSyncScheduleTask(false, true);
                    break;
                default:
                    break;
            }
        }

        /// <summary> Gets a list of all the EntityBase2 derived objects which depend on this entity (so the FK is on their side).</summary>
        /// <returns>Dependency type.</returns>
        /// <remarks>Finds out dependency by looking through the associations defined on this entity.</remarks>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
			
            return toReturn;
        }
		

        /// <summary> Gets a list of all the EntityBase2 derived objects this entity depends on (so the FK is on this entity's side).</summary>
        /// <returns>Dependency type for the entities found to be dependent (so FK is on their side).</returns>
        /// <remarks>Finds out dependency by looking through the associations defined on this entity.</remarks>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
			if(this._crewRank != null)
			{
				toReturn.Add(this._crewRank);
			}
			if(this._currency != null)
			{
				toReturn.Add(this._currency);
			}
			if(this._ppmJobAttributeLookup != null)
			{
				toReturn.Add(this._ppmJobAttributeLookup);
			}
			if(this._scheduleTask != null)
			{
				toReturn.Add(this._scheduleTask);
			}
            return toReturn;
        }
		


		/// <summary> Collects all IEntityCollections this IEntity instance has and which have been marked dirty for persistence.</summary>
		/// <returns>Collected dirty entity collections for persistence</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            return toReturn;
		}

        
        /// <summary>Performs the serialization of this entity object.</summary>
        /// <param name="info">Serialization info object to add serialized data to.</param>
        /// <param name="context">Context for serialization. Not used.</param>
#if !CF
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
#endif
        protected override void GetObjectData(SerializationInfo info, StreamingContext context) 
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                info.AddValue("_crewRank", (!this.MarkedForDeletion?this._crewRank:null));
                info.AddValue("_currency", (!this.MarkedForDeletion?this._currency:null));
                info.AddValue("_ppmJobAttributeLookup", (!this.MarkedForDeletion?this._ppmJobAttributeLookup:null));
                info.AddValue("_scheduleTask", (!this.MarkedForDeletion?this._scheduleTask:null));
            }
            base.GetObjectData(info, context);
        }
        
        /// <summary>Gets a list of all entity relations defined in this entity class.</summary>
        /// <returns>Collection with all entity relations for this entity object</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new PpmTaskMappedRankRelations().GetAllRelations();
        }
 
		/// <summary>Gets an IRelationPredicateBucket object for the CrewRank relation.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}

		/// <summary>Gets an IRelationPredicateBucket object for the Currency relation.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}

		/// <summary>Gets an IRelationPredicateBucket object for the PpmJobAttributeLookup relation.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobAttributeLookupFields.JalId, null, ComparisonOperator.Equal, this.JalIdShoreStaffType));
			return bucket;
		}

		/// <summary>Gets an IRelationPredicateBucket object for the ScheduleTask relation.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoScheduleTask()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ScheduleTaskFields.PstId, null, ComparisonOperator.Equal, this.PstId));
			return bucket;
		}	
		

        /// <summary>Creates a new instance of the factory related to this entity</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmTaskMappedRankEntityFactory));
        }
        

        /// <summary>Adds the member collections to the collections queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END

            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Gets the member collections from the collections queue. Used by deserialization.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END

            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }
	
        /// <summary>Determines whether this entity has one or more populated member entity collections which aren't directly populated through prefetch paths.</summary>
        /// <returns>true if this entity has one or more populated member entity collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
            return toReturn || base.HasPopulatedMemberEntityCollections();
		}
	

		/// <summary>Creates the member collections queue, will all member collections which have to be queued</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }


        /// <summary>Gets the custom properties for this entity type</summary>
        /// <remarks>The returned Hashtable is static and shared between instances. We've chose for this approach to save memory. The hashtable is readonly,
        /// it will be filled in the static ctor of this class. </remarks>
        /// <returns>Hashtable with custom properties</returns>
#if !CF
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
#endif
        protected override Dictionary<string, string> CustomPropertiesOfType 
        { 
            get { return PpmTaskMappedRankEntity.CustomProperties; } 
        }

        /// <summary>Gets the custom properties for the fields of this entity type</summary>
        /// <remarks>The returned Hashtable is static and shared between instances. We've chose for this approach to save memory. The hashtable is readonly,
        /// it will be filled in the static ctor of this class.</remarks>
        /// <returns>Hashtable with per fieldname a hashtable with custom properties</returns>
#if !CF
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
#endif
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
        { 
            get { return PpmTaskMappedRankEntity.FieldsCustomProperties; } 
        }

        /// <summary>Retrieves all related data of this entity which hasn't been fetched yet into this entity, as an object array, to be used to set the related data property of this entity. Used by serialization.</summary>
        /// <returns>An object array with all related data which hasn't been fetched into this entity already. The related data object and its type are listed in the RelatedDataPropertyNameToSet property. </returns>
        protected override Dictionary<string, object> GetRelatedData() 
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", this._crewRank);
			toReturn.Add("Currency", this._currency);
			toReturn.Add("PpmJobAttributeLookup", this._ppmJobAttributeLookup);
			toReturn.Add("ScheduleTask", this._scheduleTask);
			return toReturn;
        }
	
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
            PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		

        /// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
        private static void SetupCustomPropertyHashtables() 
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

            Dictionary<string, string> fieldHashtable;
		    fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdShoreStaffType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmrCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmrDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmrManHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmrShoreStaffRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmrThirdPartyPosition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmrUpdatedOn", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticPpmTaskMappedRankRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "PpmTaskMappedRanks", resetFKFields, new int[] { (int)PpmTaskMappedRankFieldIndex.RnkId } );		
			_crewRank = null;
		}
		
		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewRank(true, true);
			_crewRank = (CrewRankEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticPpmTaskMappedRankRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
		}	

		/// <summary>Event handler for property changed events on fields of related entity CrewRank.</summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		    switch(e.PropertyName) {
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", StaticPpmTaskMappedRankRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "PpmTaskMappedRanks", resetFKFields, new int[] { (int)PpmTaskMappedRankFieldIndex.CurId } );		
			_currency = null;
		}
		
		/// <summary>setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency==relatedEntity)
			{
				return;
			}
			DesetupSyncCurrency(true, true);
			_currency = (CurrencyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", StaticPpmTaskMappedRankRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
		}	

		/// <summary>Event handler for property changed events on fields of related entity Currency.</summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCurrencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		    switch(e.PropertyName) {
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _ppmJobAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmJobAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmJobAttributeLookup, new PropertyChangedEventHandler( OnPpmJobAttributeLookupPropertyChanged ), "PpmJobAttributeLookup", StaticPpmTaskMappedRankRelations.PpmJobAttributeLookupEntityUsingJalIdShoreStaffTypeStatic, true, signalRelatedEntity, "PpmTaskMappedRanks", resetFKFields, new int[] { (int)PpmTaskMappedRankFieldIndex.JalIdShoreStaffType } );		
			_ppmJobAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _ppmJobAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmJobAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmJobAttributeLookup(true, true);
			_ppmJobAttributeLookup = (PpmJobAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmJobAttributeLookup, new PropertyChangedEventHandler( OnPpmJobAttributeLookupPropertyChanged ), "PpmJobAttributeLookup", StaticPpmTaskMappedRankRelations.PpmJobAttributeLookupEntityUsingJalIdShoreStaffTypeStatic, true, new string[] {  } );
		}	

		/// <summary>Event handler for property changed events on fields of related entity PpmJobAttributeLookup.</summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPpmJobAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		    switch(e.PropertyName) {
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _scheduleTask</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncScheduleTask(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _scheduleTask, new PropertyChangedEventHandler( OnScheduleTaskPropertyChanged ), "ScheduleTask", StaticPpmTaskMappedRankRelations.ScheduleTaskEntityUsingPstIdStatic, true, signalRelatedEntity, "PpmTaskMappedRanks", resetFKFields, new int[] { (int)PpmTaskMappedRankFieldIndex.PstId } );		
			_scheduleTask = null;
		}
		
		/// <summary>setups the sync logic for member _scheduleTask</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncScheduleTask(IEntityCore relatedEntity)
		{
			if(_scheduleTask==relatedEntity)
			{
				return;
			}
			DesetupSyncScheduleTask(true, true);
			_scheduleTask = (ScheduleTaskEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _scheduleTask, new PropertyChangedEventHandler( OnScheduleTaskPropertyChanged ), "ScheduleTask", StaticPpmTaskMappedRankRelations.ScheduleTaskEntityUsingPstIdStatic, true, new string[] {  } );
		}	

		/// <summary>Event handler for property changed events on fields of related entity ScheduleTask.</summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnScheduleTaskPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		    switch(e.PropertyName) {
				default:
					break;
			}
		}
		



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this PpmTaskMappedRankEntity</param>
        /// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
            this.OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
InitClassMembers();
		    this.OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PpmTaskMappedRankRelations Relations
		{
			get	{ return new PpmTaskMappedRankRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EntityType.PpmTaskMappedRankEntity, (int)EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Currency' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EntityType.PpmTaskMappedRankEntity, (int)EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmJobAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobAttributeLookup")[0], (int)EntityType.PpmTaskMappedRankEntity, (int)EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookup", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ScheduleTask' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathScheduleTask
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("ScheduleTask")[0], (int)EntityType.PpmTaskMappedRankEntity, (int)EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTask", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The CurId property of the Entity PpmTaskMappedRank</summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)PpmTaskMappedRankFieldIndex.CurId, true); }
			set	{ SetValue((int)PpmTaskMappedRankFieldIndex.CurId, value); }
		}

		/// <summary> The JalIdShoreStaffType property of the Entity PpmTaskMappedRank</summary>
		public virtual System.String JalIdShoreStaffType
		{
			get { return (System.String)GetValue((int)PpmTaskMappedRankFieldIndex.JalIdShoreStaffType, true); }
			set	{ SetValue((int)PpmTaskMappedRankFieldIndex.JalIdShoreStaffType, value); }
		}

		/// <summary> The PstId property of the Entity PpmTaskMappedRank</summary>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PpmTaskMappedRankFieldIndex.PstId, true); }
			set	{ SetValue((int)PpmTaskMappedRankFieldIndex.PstId, value); }
		}

		/// <summary> The RnkId property of the Entity PpmTaskMappedRank</summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)PpmTaskMappedRankFieldIndex.RnkId, true); }
			set	{ SetValue((int)PpmTaskMappedRankFieldIndex.RnkId, value); }
		}

		/// <summary> The Rowguid property of the Entity PpmTaskMappedRank</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmTaskMappedRankFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmTaskMappedRankFieldIndex.Rowguid, value); }
		}

		/// <summary> The TmrCost property of the Entity PpmTaskMappedRank</summary>
		public virtual Nullable<System.Decimal> TmrCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PpmTaskMappedRankFieldIndex.TmrCost, false); }
			set	{ SetValue((int)PpmTaskMappedRankFieldIndex.TmrCost, value); }
		}

		/// <summary> The TmrDeleted property of the Entity PpmTaskMappedRank</summary>
		public virtual System.Boolean TmrDeleted
		{
			get { return (System.Boolean)GetValue((int)PpmTaskMappedRankFieldIndex.TmrDeleted, true); }
			set	{ SetValue((int)PpmTaskMappedRankFieldIndex.TmrDeleted, value); }
		}

		/// <summary> The TmrId property of the Entity PpmTaskMappedRank</summary>
		public virtual System.String TmrId
		{
			get { return (System.String)GetValue((int)PpmTaskMappedRankFieldIndex.TmrId, true); }
			set	{ SetValue((int)PpmTaskMappedRankFieldIndex.TmrId, value); }
		}

		/// <summary> The TmrManHours property of the Entity PpmTaskMappedRank</summary>
		public virtual Nullable<System.Int32> TmrManHours
		{
			get { return (Nullable<System.Int32>)GetValue((int)PpmTaskMappedRankFieldIndex.TmrManHours, false); }
			set	{ SetValue((int)PpmTaskMappedRankFieldIndex.TmrManHours, value); }
		}

		/// <summary> The TmrShoreStaffRemark property of the Entity PpmTaskMappedRank</summary>
		public virtual System.String TmrShoreStaffRemark
		{
			get { return (System.String)GetValue((int)PpmTaskMappedRankFieldIndex.TmrShoreStaffRemark, true); }
			set	{ SetValue((int)PpmTaskMappedRankFieldIndex.TmrShoreStaffRemark, value); }
		}

		/// <summary> The TmrThirdPartyPosition property of the Entity PpmTaskMappedRank</summary>
		public virtual System.String TmrThirdPartyPosition
		{
			get { return (System.String)GetValue((int)PpmTaskMappedRankFieldIndex.TmrThirdPartyPosition, true); }
			set	{ SetValue((int)PpmTaskMappedRankFieldIndex.TmrThirdPartyPosition, value); }
		}

		/// <summary> The TmrUpdatedBy property of the Entity PpmTaskMappedRank</summary>
		public virtual System.String TmrUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmTaskMappedRankFieldIndex.TmrUpdatedBy, true); }
			set	{ SetValue((int)PpmTaskMappedRankFieldIndex.TmrUpdatedBy, value); }
		}

		/// <summary> The TmrUpdatedOn property of the Entity PpmTaskMappedRank</summary>
		public virtual Nullable<System.DateTime> TmrUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PpmTaskMappedRankFieldIndex.TmrUpdatedOn, false); }
			set	{ SetValue((int)PpmTaskMappedRankFieldIndex.TmrUpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get	{ return _crewRank; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmTaskMappedRanks", "CrewRank", _crewRank, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CurrencyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get	{ return _currency; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmTaskMappedRanks", "Currency", _currency, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmJobAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookup
		{
			get	{ return _ppmJobAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmJobAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmTaskMappedRanks", "PpmJobAttributeLookup", _ppmJobAttributeLookup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ScheduleTaskEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ScheduleTaskEntity ScheduleTask
		{
			get	{ return _scheduleTask; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncScheduleTask(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmTaskMappedRanks", "ScheduleTask", _scheduleTask, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.PpmTaskMappedRankEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom .ctor code
        // __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCodeCtor
        // __LLBLGENPRO_USER_CODE_REGION_END
        #endregion

        #region Included code

        #endregion

		#region Custom Code

        // __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

        // __LLBLGENPRO_USER_CODE_REGION_END
		#endregion


        #region Custom Event Datahandling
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
                if (_isValid == value) return;
                _isValid = value;

                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
            }
        }

        public bool ValidateThis()
        {
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                string result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        public static class MemberNames
        {
            public static readonly string CrewRank = "CrewRank";
            public static readonly string Currency = "Currency";
            public static readonly string PpmJobAttributeLookup = "PpmJobAttributeLookup";
            public static readonly string ScheduleTask = "ScheduleTask";
        }

        #endregion

        #region Auto Audit Settings

        /// <summary>
        /// Auto stamps created by, created on, updated by, and updated on.
        /// If the field doesn't exist, nothing happens.
        /// </summary>
        private void SetAuditFields()
        {
            var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                if (this.IsNew && fieldName.EndsWith("CreatedBy"))
                    if (contextService.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;

                if (this.IsNew && fieldName.EndsWith("CreatedOn"))
                    this.Fields[fieldName].CurrentValue = DateTime.Now;

                if (fieldName.EndsWith("UpdatedBy"))
                    if (contextService.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
                if (fieldName.EndsWith("UpdatedOn"))
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// Set the value of this property in order to bypass auto setting created by, created on, updated by and update on fields 
        /// during serialization and sending to server.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
                SetAuditFields();

            if (!ValidateThis())
            {
                var list = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                    foreach (KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
                    {
                        list.Append(Environment.NewLine);
                        list.Append(error.Value);
                    }

                throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{list.ToString()}", this);

            }
            if (this.IsNew)
                if (this.PrimaryKeyFields.Count == 1) //For now only populate PK's that are single strings, upgrade if necessary
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var idGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (idGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var value = idGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = value; //We can do this because we know for sure it's a string
                            }
                        }
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		#endregion
    }
}
