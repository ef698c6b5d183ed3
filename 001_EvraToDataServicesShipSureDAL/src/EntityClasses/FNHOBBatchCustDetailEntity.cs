///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.10
///////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FNHOBBatchCustDetail'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class FNHOBBatchCustDetailEntity : CommonEntityBase
    {
		private EntityCollection<FNHOBBatchCustLineDetailEntity> _fNHOBBatchCustLineDetails;
		private FNAttributeLookupEntity _fNAttributeLookup;
		private FNHOBScheduleDetailEntity _fNHOBScheduleDetail;
		private FNHOBTaskBatchReqEntity _fNHOBTaskBatchReq;

	
		private static Dictionary<string, string>				_customProperties;
		private static Dictionary<string, Dictionary<string, string>>				_fieldsCustomProperties;

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	
		#region Class Constants
		#endregion


		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static FNHOBBatchCustDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> Default CTor</summary>
		public FNHOBBatchCustDetailEntity():base("FNHOBBatchCustDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FNHOBBatchCustDetailEntity(IEntityFields2 fields):base("FNHOBBatchCustDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

        /// <summary> CTor </summary>
        /// <param name="validator">The custom validator object for this FNHOBBatchCustDetailEntity</param>
        public FNHOBBatchCustDetailEntity(IValidator validator):base("FNHOBBatchCustDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="bcdId">PK value for FNHOBBatchCustDetail which data should be fetched into this FNHOBBatchCustDetail object</param>
		public FNHOBBatchCustDetailEntity(System.String bcdId):base("FNHOBBatchCustDetailEntity")
		{
			InitClassEmpty(null, null);
			this.BcdId = bcdId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="bcdId">PK value for FNHOBBatchCustDetail which data should be fetched into this FNHOBBatchCustDetail object</param>
		/// <param name="validator">The custom validator object for this FNHOBBatchCustDetailEntity</param>
		public FNHOBBatchCustDetailEntity(System.String bcdId, IValidator validator):base("FNHOBBatchCustDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.BcdId = bcdId;
		}

        /// <summary> Protected CTor for deserialization</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected FNHOBBatchCustDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._fNHOBBatchCustLineDetails = (EntityCollection<FNHOBBatchCustLineDetailEntity>)info.GetValue("_fNHOBBatchCustLineDetails", typeof(EntityCollection<FNHOBBatchCustLineDetailEntity>));
                this._fNAttributeLookup = (FNAttributeLookupEntity)info.GetValue("_fNAttributeLookup", typeof(FNAttributeLookupEntity));
                if(this._fNAttributeLookup!=null)
                {
                    this._fNAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
                }
                this._fNHOBScheduleDetail = (FNHOBScheduleDetailEntity)info.GetValue("_fNHOBScheduleDetail", typeof(FNHOBScheduleDetailEntity));
                if(this._fNHOBScheduleDetail!=null)
                {
                    this._fNHOBScheduleDetail.AfterSave += new EventHandler(OnEntityAfterSave);
                }
                this._fNHOBTaskBatchReq = (FNHOBTaskBatchReqEntity)info.GetValue("_fNHOBTaskBatchReq", typeof(FNHOBTaskBatchReqEntity));
                if(this._fNHOBTaskBatchReq!=null)
                {
                    this._fNHOBTaskBatchReq.AfterSave += new EventHandler(OnEntityAfterSave);
                }
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This function is called for every FK field which is changed and its object should be unset (system is doing some internal work) </summary>
		/// <param name="fieldIndex">Index of the field in the Fields collection which is about to be changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FNHOBBatchCustDetailFieldIndex)fieldIndex)
			{
				case FNHOBBatchCustDetailFieldIndex.FnlBatchStatus:
					DesetupSyncFNAttributeLookup(true, false);
					break;
				case FNHOBBatchCustDetailFieldIndex.HbsId:
					DesetupSyncFNHOBScheduleDetail(true, false);
					break;
				case FNHOBBatchCustDetailFieldIndex.TbrId:
					DesetupSyncFNHOBTaskBatchReq(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNAttributeLookup":
					this.FNAttributeLookup = (FNAttributeLookupEntity)entity;
					break;
				case "FNHOBScheduleDetail":
					this.FNHOBScheduleDetail = (FNHOBScheduleDetailEntity)entity;
					break;
				case "FNHOBTaskBatchReq":
					this.FNHOBTaskBatchReq = (FNHOBTaskBatchReqEntity)entity;
					break;
				case "FNHOBBatchCustLineDetails":
					this.FNHOBBatchCustLineDetails.Add((FNHOBBatchCustLineDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Creates a new RelationCollection instance which represents the relations available for this entity</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations.</param>
		/// <returns>RelationCollection with relation objects which make up the relationship with the entity it points to, based on fieldname</returns>
		/// <remarks> Relation objects are used by SelfServicing and Prefetch Path Logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Creates a new RelationCollection instance which represents the relations available for this entity</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations.</param>
		/// <returns>RelationCollection with relation objects which make up the relationship with the entity it points to, based on fieldname</returns>
		/// <remarks> Relation objects are used by SelfServicing and Prefetch Path Logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FNAttributeLookup":
					toReturn.Add(Relations.FNAttributeLookupEntityUsingFnlBatchStatus);
					break;
				case "FNHOBScheduleDetail":
					toReturn.Add(Relations.FNHOBScheduleDetailEntityUsingHbsId);
					break;
				case "FNHOBTaskBatchReq":
					toReturn.Add(Relations.FNHOBTaskBatchReqEntityUsingTbrId);
					break;
				case "FNHOBBatchCustLineDetails":
					toReturn.Add(Relations.FNHOBBatchCustLineDetailEntityUsingBcdId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// tests if the entity has any single-sided relations. </summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to test for being one-way. If null, the test checks if the entity has any
		/// single-sided relation at all.</param>
		/// <returns>True if the relation is a single sided / one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					SetupSyncFNAttributeLookup(relatedEntity);
					break;
				case "FNHOBScheduleDetail":
					SetupSyncFNHOBScheduleDetail(relatedEntity);
					break;
				case "FNHOBTaskBatchReq":
					SetupSyncFNHOBTaskBatchReq(relatedEntity);
					break;
				case "FNHOBBatchCustLineDetails":
					this.FNHOBBatchCustLineDetails.Add((FNHOBBatchCustLineDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">true if the call was made from an IEntityCore implementation.</param>
		/// <remarks>Used by entity fetch logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					DesetupSyncFNAttributeLookup(false, true);
					break;
				case "FNHOBScheduleDetail":
					DesetupSyncFNHOBScheduleDetail(false, true);
					break;
				case "FNHOBTaskBatchReq":
					DesetupSyncFNHOBTaskBatchReq(false, true);
					break;
				case "FNHOBBatchCustLineDetails":
					base.PerformRelatedEntityRemoval(this.FNHOBBatchCustLineDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entity references. Only one to one related entities are returned.</summary>
		/// <returns>List with references.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities which depend on this entity, i.e. fields of other entities point to the pk of this entity. Only one to one 
		///  related entities are returned, and the entity this entity depends on (if available).</summary>
		/// <returns>List with entity references.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(this._fNAttributeLookup!=null)
			{
				toReturn.Add(this._fNAttributeLookup);
			}
			if(this._fNHOBScheduleDetail!=null)
			{
				toReturn.Add(this._fNHOBScheduleDetail);
			}
			if(this._fNHOBTaskBatchReq!=null)
			{
				toReturn.Add(this._fNHOBTaskBatchReq);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all member entity collections (1:n).</summary>
		/// <returns>List with reference to member entity collections.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.FNHOBBatchCustLineDetails);
			return toReturn;
		}


#if !CF
		/// <summary>Populates the object with the data from the entity.</summary>
		/// <param name="info">The System.Runtime.Serialization.SerializationInfo to populate with data .</param>
		/// <param name="context">The destination for this serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_fNHOBBatchCustLineDetails", ((_fNHOBBatchCustLineDetails!=null) && (_fNHOBBatchCustLineDetails.Count>0) && !this.MarkedForDeletion)?_fNHOBBatchCustLineDetails:null);
				info.AddValue("_fNAttributeLookup", (!this.MarkedForDeletion?_fNAttributeLookup:null));
				info.AddValue("_fNHOBScheduleDetail", (!this.MarkedForDeletion?_fNHOBScheduleDetail:null));
				info.AddValue("_fNHOBTaskBatchReq", (!this.MarkedForDeletion?_fNHOBTaskBatchReq:null));
			}

            base.GetObjectData(info, context);
		}
#endif
        /// <summary> Returns all relations to other entities for this entity.</summary>
        /// <returns>List with relation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
        {
            return new FNHOBBatchCustDetailRelations().GetAllRelations();
        }
        /// <summary> Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entities of type 'FNHOBBatchCustLineDetail'.</summary>
        /// <returns>RelationPredicateBucket instance with the filter</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNHOBBatchCustLineDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNHOBBatchCustLineDetailFields.BcdId, null, ComparisonOperator.Equal, this.BcdId));
			return bucket;
		}
        /// <summary> Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'FNAttributeLookup'.</summary>
        /// <returns>RelationPredicateBucket instance with the filter</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNAttributeLookupFields.FnlId, null, ComparisonOperator.Equal, this.FnlBatchStatus));
			return bucket;
		}
        /// <summary> Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'FNHOBScheduleDetail'.</summary>
        /// <returns>RelationPredicateBucket instance with the filter</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNHOBScheduleDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNHOBScheduleDetailFields.HbsId, null, ComparisonOperator.Equal, this.HbsId));
			return bucket;
		}
        /// <summary> Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'FNHOBTaskBatchReq'.</summary>
        /// <returns>RelationPredicateBucket instance with the filter</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNHOBTaskBatchReq()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNHOBTaskBatchReqFields.TbrId, null, ComparisonOperator.Equal, this.TbrId));
			return bucket;
		}

                    

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNHOBBatchCustDetailEntityFactory));
		}

		/// <summary>Adds the member collections to queue, used for deep fetching.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._fNHOBBatchCustLineDetails);
		}

		/// <summary>Gets the member collections from queue, used for deep fetching.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._fNHOBBatchCustLineDetails = (EntityCollection<FNHOBBatchCustLineDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has the member entity collections.</summary>
		/// <returns>true if this entity has the member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn = toReturn || (this._fNHOBBatchCustLineDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Initializes the member collection queue, which is used to determine if the member collections are required or not.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FNHOBBatchCustLineDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBBatchCustLineDetailEntityFactory))) : null);
		}

		/// <summary>Gets the related data.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FNAttributeLookup", this._fNAttributeLookup);
			toReturn.Add("FNHOBScheduleDetail", this._fNHOBScheduleDetail);
			toReturn.Add("FNHOBTaskBatchReq", this._fNHOBTaskBatchReq);
			toReturn.Add("FNHOBBatchCustLineDetails", this._fNHOBBatchCustLineDetails);
			return toReturn;
		}



		/// <summary> Initializes the class members</summary>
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
			Dictionary<string, string> bcdCreatedByCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcdCreatedBy", bcdCreatedByCustomProperties);
			Dictionary<string, string> bcdCreatedOnCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcdCreatedOn", bcdCreatedOnCustomProperties);
			Dictionary<string, string> bcdErrorDescriptionCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcdErrorDescription", bcdErrorDescriptionCustomProperties);
			Dictionary<string, string> bcdIdCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcdId", bcdIdCustomProperties);
			Dictionary<string, string> bcdUpdatedByCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcdUpdatedBy", bcdUpdatedByCustomProperties);
			Dictionary<string, string> bcdUpdatedOnCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcdUpdatedOn", bcdUpdatedOnCustomProperties);
			Dictionary<string, string> customerCmpIdCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomerCmpId", customerCmpIdCustomProperties);
			Dictionary<string, string> customerCoyIdCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomerCoyId", customerCoyIdCustomProperties);
			Dictionary<string, string> fnlBatchStatusCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlBatchStatus", fnlBatchStatusCustomProperties);
			Dictionary<string, string> gchIdCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GchId", gchIdCustomProperties);
			Dictionary<string, string> hbsIdCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbsId", hbsIdCustomProperties);
			Dictionary<string, string> hmiIdCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmiId", hmiIdCustomProperties);
			Dictionary<string, string> invoiceIdCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceId", invoiceIdCustomProperties);
			Dictionary<string, string> rowguidCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", rowguidCustomProperties);
			Dictionary<string, string> tbrIdCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbrId", tbrIdCustomProperties);			
		}

        /// <summary> Deletes, removes or nulls related entity. Used by DesetupSync methods </summary>
        /// <param name="signalRelatedEntity">If set to true calls MarkForDeletion for related entities, otherwise calls unset relateds</param>
        /// <param name="resetFKFields">if set to true, it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", StaticFNHOBBatchCustDetailRelations.FNAttributeLookupEntityUsingFnlBatchStatusStatic, true, signalRelatedEntity, "FNHOBBatchCustDetails", resetFKFields, new int[] { (int)FNHOBBatchCustDetailFieldIndex.FnlBatchStatus } );
			_fNAttributeLookup = null;
		}
        
		private void SetupSyncFNAttributeLookup(IEntityCore relatedEntity)
		{
			if(_fNAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncFNAttributeLookup(true, true);
			_fNAttributeLookup = (FNAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", StaticFNHOBBatchCustDetailRelations.FNAttributeLookupEntityUsingFnlBatchStatusStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for PropertyChanged event on related object Use for InCharge ("Radial") synced objects</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void OnFNAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Deletes, removes or nulls related entity. Used by DesetupSync methods </summary>
        /// <param name="signalRelatedEntity">If set to true calls MarkForDeletion for related entities, otherwise calls unset relateds</param>
        /// <param name="resetFKFields">if set to true, it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNHOBScheduleDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fNHOBScheduleDetail, new PropertyChangedEventHandler( OnFNHOBScheduleDetailPropertyChanged ), "FNHOBScheduleDetail", StaticFNHOBBatchCustDetailRelations.FNHOBScheduleDetailEntityUsingHbsIdStatic, true, signalRelatedEntity, "FNHOBBatchCustDetails", resetFKFields, new int[] { (int)FNHOBBatchCustDetailFieldIndex.HbsId } );
			_fNHOBScheduleDetail = null;
		}
        
		private void SetupSyncFNHOBScheduleDetail(IEntityCore relatedEntity)
		{
			if(_fNHOBScheduleDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncFNHOBScheduleDetail(true, true);
			_fNHOBScheduleDetail = (FNHOBScheduleDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _fNHOBScheduleDetail, new PropertyChangedEventHandler( OnFNHOBScheduleDetailPropertyChanged ), "FNHOBScheduleDetail", StaticFNHOBBatchCustDetailRelations.FNHOBScheduleDetailEntityUsingHbsIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for PropertyChanged event on related object Use for InCharge ("Radial") synced objects</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void OnFNHOBScheduleDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Deletes, removes or nulls related entity. Used by DesetupSync methods </summary>
        /// <param name="signalRelatedEntity">If set to true calls MarkForDeletion for related entities, otherwise calls unset relateds</param>
        /// <param name="resetFKFields">if set to true, it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNHOBTaskBatchReq(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fNHOBTaskBatchReq, new PropertyChangedEventHandler( OnFNHOBTaskBatchReqPropertyChanged ), "FNHOBTaskBatchReq", StaticFNHOBBatchCustDetailRelations.FNHOBTaskBatchReqEntityUsingTbrIdStatic, true, signalRelatedEntity, "FNHOBBatchCustDetails", resetFKFields, new int[] { (int)FNHOBBatchCustDetailFieldIndex.TbrId } );
			_fNHOBTaskBatchReq = null;
		}
        
		private void SetupSyncFNHOBTaskBatchReq(IEntityCore relatedEntity)
		{
			if(_fNHOBTaskBatchReq==relatedEntity)
			{
				return;
			}
			DesetupSyncFNHOBTaskBatchReq(true, true);
			_fNHOBTaskBatchReq = (FNHOBTaskBatchReqEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _fNHOBTaskBatchReq, new PropertyChangedEventHandler( OnFNHOBTaskBatchReqPropertyChanged ), "FNHOBTaskBatchReq", StaticFNHOBBatchCustDetailRelations.FNHOBTaskBatchReqEntityUsingTbrIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for PropertyChanged event on related object Use for InCharge ("Radial") synced objects</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void OnFNHOBTaskBatchReqPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
	


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNHOBBatchCustDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		

		/// <summary>Creates an instance of the Relations type linked to the current entity, so all information
		/// about all relations of the current type are available.</summary>
        /// <returns>Relations instance for the current entity type.</returns>
		public static FNHOBBatchCustDetailRelations Relations
		{
			get { return new FNHOBBatchCustDetailRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'FNHOBBatchCustDetail.FNHOBBatchCustLineDetails'.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNHOBBatchCustLineDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<FNHOBBatchCustLineDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBBatchCustLineDetailEntityFactory))), (IEntityRelation)GetRelationsForField("FNHOBBatchCustLineDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustLineDetailEntity, 0, null, null, null, null, "FNHOBBatchCustLineDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	} }

		/// <summary>Represents the navigator which is mapped onto the association 'FNHOBBatchCustDetail.FNAttributeLookup'.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("FNAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, 0, null, null, null, null, "FNAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} }

		/// <summary>Represents the navigator which is mapped onto the association 'FNHOBBatchCustDetail.FNHOBScheduleDetail'.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNHOBScheduleDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBScheduleDetailEntityFactory))), (IEntityRelation)GetRelationsForField("FNHOBScheduleDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBScheduleDetailEntity, 0, null, null, null, null, "FNHOBScheduleDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} }

		/// <summary>Represents the navigator which is mapped onto the association 'FNHOBBatchCustDetail.FNHOBTaskBatchReq'.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNHOBTaskBatchReq
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBTaskBatchReqEntityFactory))), (IEntityRelation)GetRelationsForField("FNHOBTaskBatchReq")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBTaskBatchReqEntity, 0, null, null, null, null, "FNHOBTaskBatchReq", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} }
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return FNHOBBatchCustDetailEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a dictionary of name-value pairs. Returns 
		/// properties set per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a dictionary of name-value pairs.
		/// Returns properties per field.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return FNHOBBatchCustDetailEntity.FieldsCustomProperties;}
		}

		/// <summary> The BcdCreatedBy property of the Entity FNHOBBatchCustDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustDetail"."BcdCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BcdCreatedBy
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustDetailFieldIndex.BcdCreatedBy, true); }
			set	{ SetValue((int)FNHOBBatchCustDetailFieldIndex.BcdCreatedBy, value);}
		}
		/// <summary> The BcdCreatedOn property of the Entity FNHOBBatchCustDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustDetail"."BcdCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime BcdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FNHOBBatchCustDetailFieldIndex.BcdCreatedOn, true); }
			set	{ SetValue((int)FNHOBBatchCustDetailFieldIndex.BcdCreatedOn, value);}
		}
		/// <summary> The BcdErrorDescription property of the Entity FNHOBBatchCustDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustDetail"."BcdErrorDescription".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BcdErrorDescription
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustDetailFieldIndex.BcdErrorDescription, true); }
			set	{ SetValue((int)FNHOBBatchCustDetailFieldIndex.BcdErrorDescription, value);}
		}
		/// <summary> The BcdId property of the Entity FNHOBBatchCustDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustDetail"."BcdId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String BcdId
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustDetailFieldIndex.BcdId, true); }
			set	{ SetValue((int)FNHOBBatchCustDetailFieldIndex.BcdId, value);}
		}
		/// <summary> The BcdUpdatedBy property of the Entity FNHOBBatchCustDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustDetail"."BcdUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BcdUpdatedBy
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustDetailFieldIndex.BcdUpdatedBy, true); }
			set	{ SetValue((int)FNHOBBatchCustDetailFieldIndex.BcdUpdatedBy, value);}
		}
		/// <summary> The BcdUpdatedOn property of the Entity FNHOBBatchCustDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustDetail"."BcdUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime BcdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FNHOBBatchCustDetailFieldIndex.BcdUpdatedOn, true); }
			set	{ SetValue((int)FNHOBBatchCustDetailFieldIndex.BcdUpdatedOn, value);}
		}
		/// <summary> The CustomerCmpId property of the Entity FNHOBBatchCustDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustDetail"."CustomerCmpId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CustomerCmpId
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustDetailFieldIndex.CustomerCmpId, true); }
			set	{ SetValue((int)FNHOBBatchCustDetailFieldIndex.CustomerCmpId, value);}
		}
		/// <summary> The CustomerCoyId property of the Entity FNHOBBatchCustDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustDetail"."CustomerCoyId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CustomerCoyId
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustDetailFieldIndex.CustomerCoyId, true); }
			set	{ SetValue((int)FNHOBBatchCustDetailFieldIndex.CustomerCoyId, value);}
		}
		/// <summary> The FnlBatchStatus property of the Entity FNHOBBatchCustDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustDetail"."FnlBatchStatus".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 35.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FnlBatchStatus
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustDetailFieldIndex.FnlBatchStatus, true); }
			set	{ SetValue((int)FNHOBBatchCustDetailFieldIndex.FnlBatchStatus, value);}
		}
		/// <summary> The GchId property of the Entity FNHOBBatchCustDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustDetail"."GchId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String GchId
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustDetailFieldIndex.GchId, true); }
			set	{ SetValue((int)FNHOBBatchCustDetailFieldIndex.GchId, value);}
		}
		/// <summary> The HbsId property of the Entity FNHOBBatchCustDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustDetail"."HbsId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HbsId
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustDetailFieldIndex.HbsId, true); }
			set	{ SetValue((int)FNHOBBatchCustDetailFieldIndex.HbsId, value);}
		}
		/// <summary> The HmiId property of the Entity FNHOBBatchCustDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustDetail"."HmiId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String HmiId
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustDetailFieldIndex.HmiId, true); }
			set	{ SetValue((int)FNHOBBatchCustDetailFieldIndex.HmiId, value);}
		}
		/// <summary> The InvoiceId property of the Entity FNHOBBatchCustDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustDetail"."InvoiceId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String InvoiceId
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustDetailFieldIndex.InvoiceId, true); }
			set	{ SetValue((int)FNHOBBatchCustDetailFieldIndex.InvoiceId, value);}
		}
		/// <summary> The Rowguid property of the Entity FNHOBBatchCustDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustDetail"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNHOBBatchCustDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNHOBBatchCustDetailFieldIndex.Rowguid, value);}
		}
		/// <summary> The TbrId property of the Entity FNHOBBatchCustDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustDetail"."TbrId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String TbrId
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustDetailFieldIndex.TbrId, true); }
			set	{ SetValue((int)FNHOBBatchCustDetailFieldIndex.TbrId, value);}
		}
		/// <summary> Gets / sets related entity of type 'FNHOBBatchCustLineDetailEntity' which has to be added to the 
		/// internal collection 'FNHOBBatchCustDetail.FNHOBBatchCustLineDetails'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FNHOBBatchCustLineDetailEntity))]
		public virtual EntityCollection<FNHOBBatchCustLineDetailEntity> FNHOBBatchCustLineDetails
		{
			get { return GetOrCreateEntityCollection<FNHOBBatchCustLineDetailEntity, FNHOBBatchCustLineDetailEntityFactory>("FNHOBBatchCustDetail", true, false, ref _fNHOBBatchCustLineDetails);	}
		}
		/// <summary> Gets / sets related entity of type 'FNAttributeLookupEntity' which is related to this entity via a relation of type 'm:1'. <br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FNAttributeLookupEntity FNAttributeLookup
		{
			get { return _fNAttributeLookup; }
			set { if(base.IsDeserializing) { SetupSyncFNAttributeLookup(value);} 
                  else {
                         SetSingleRelatedEntityNavigator(value, "FNHOBBatchCustDetails", "FNAttributeLookup", _fNAttributeLookup, true); ;
                       }
				}
		}
		/// <summary> Gets / sets related entity of type 'FNHOBScheduleDetailEntity' which is related to this entity via a relation of type 'm:1'. <br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FNHOBScheduleDetailEntity FNHOBScheduleDetail
		{
			get { return _fNHOBScheduleDetail; }
			set { if(base.IsDeserializing) { SetupSyncFNHOBScheduleDetail(value);} 
                  else {
                         SetSingleRelatedEntityNavigator(value, "FNHOBBatchCustDetails", "FNHOBScheduleDetail", _fNHOBScheduleDetail, true); ;
                       }
				}
		}
		/// <summary> Gets / sets related entity of type 'FNHOBTaskBatchReqEntity' which is related to this entity via a relation of type 'm:1'. <br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FNHOBTaskBatchReqEntity FNHOBTaskBatchReq
		{
			get { return _fNHOBTaskBatchReq; }
			set { if(base.IsDeserializing) { SetupSyncFNHOBTaskBatchReq(value);} 
                  else {
                         SetSingleRelatedEntityNavigator(value, "FNHOBBatchCustDetails", "FNHOBTaskBatchReq", _fNHOBTaskBatchReq, true); ;
                       }
				}
		}
		/// <summary>Returns the hierarchy type of this instance.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if the current instance represents a subtype of the passed in type. Is always false for entities which aren't in an hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return (false); }
		}
		
		/// <summary>Returns the value of the Entity Type field for this instance. For entity types which are in an inheritance hierarchy it returns the correct
		/// value for the type represented by this object. </summary>
        [System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustDetailEntity; }
		}

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        private bool _isValid;
        public event EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;

                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// To validate an entity using the built-in validation during FileExchange Process
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            foreach(var rule in _validationRules)
            {
                
                var error = rule.Value();
                if (!string.IsNullOrEmpty(error))
                {
                    SetEntityFieldError(rule.Key, error, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            IsValidEntity = !((DataErrorInfoErrorsPerField != null) && (DataErrorInfoErrorsPerField.Count > 0));
           
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            var llc = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var col in Fields.GetFieldNames())
            {
                if (IsNew)                     
                {
                    if (col.EndsWith("CreatedBy"))
                    {
                        if (llc.GetCurrentUser().UserId != null)
                            Fields[col].CurrentValue = llc.GetCurrentUser().UserId;
                    }

                    if (col.EndsWith("CreatedOn"))
                        Fields[col].CurrentValue = DateTime.Now;
                }

                if (col.EndsWith("UpdatedBy"))
                {
                    if (llc.GetCurrentUser().UserId != null)
                        Fields[col].CurrentValue = llc.GetCurrentUser().UserId;
                }

                if (col.EndsWith("UpdatedOn"))
                    Fields[col].CurrentValue = DateTime.Now;
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                StringBuilder builder = new StringBuilder();

                if(DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> pair in DataErrorInfoErrorsPerField)
                    {
                        builder.Append(Environment.NewLine);
                        builder.Append(pair.Value);
                    }
                }

                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + builder, this);
            }

            if (IsNew)
            {
                // Generate Primary key if entity is using EvraTo Standard Identifier.
                if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(String))
                {
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var pk = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        if (pk.IsEvraToStandardIdentifier(this))
                        {
                            string id = pk.GeneratePrimaryKey(this);
                            PrimaryKeyFields[0].CurrentValue = id;
                        }
                    }
                }
            }
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        public static class MemberNames
        {
            public static readonly string FNAttributeLookup = "FNAttributeLookup";
            public static readonly string FNHOBScheduleDetail = "FNHOBScheduleDetail";
            public static readonly string FNHOBTaskBatchReq = "FNHOBTaskBatchReq";
            public static readonly string FNHOBBatchCustLineDetails = "FNHOBBatchCustLineDetails";
        }
    }
}
