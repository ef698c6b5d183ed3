namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using global::System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using System.Text;

    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.Shared.Interfaces;
    using Microsoft.Practices.ServiceLocation;


    /// <summary>
    /// Entity class which represents the entity 'CrewPlanningData'.<br/><br/>
    /// </summary>
    [Serializable]
    public class CrewPlanningDataEntity : CommonEntityBase
    {
        private CrewPersonalDetailEntity _crewPersonalDetail;
        private CrewRankEntity _crewRank;
        private CrewVesselListEntity _crewVesselList;
        private VesselEntity _vessel;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
        static CrewPlanningDataEntity()
        {
            SetupCustomPropertyHashtables();
        }



        /// <summary> CTor</summary>
        public CrewPlanningDataEntity():base("CrewPlanningDataEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary> CTor</summary>
        /// <remarks>Using this Constructor, the entity is not Validator initialized. You have to do this by yourself. Preferably, use the CTor which accepts an IValidator instance.</remarks>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public CrewPlanningDataEntity(IEntityFields2 fields):base("CrewPlanningDataEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> CTor
        /// <param name="validator">The validator object for this CrewPlanningDataEntity</param>
        /// </summary>
        public CrewPlanningDataEntity(IValidator validator):base("CrewPlanningDataEntity")
        {
            InitClassEmpty(validator, null);

        }
        
        /// <summary> CTor</summary>
        /// <param name="id">PK value for CrewPlanningData which data should be fetched into this CrewPlanningData object</param>
        public CrewPlanningDataEntity(System.String id):base("CrewPlanningDataEntity")
        {
            InitClassEmpty(null, null);
            this.Id = id;
        }

        /// <summary> CTor</summary>
        /// <param name="id">PK value for CrewPlanningData which data should be fetched into this CrewPlanningData object</param>
        /// <param name="validator">The custom validator object for this CrewPlanningDataEntity</param>
        public CrewPlanningDataEntity(System.String id, IValidator validator):base("CrewPlanningDataEntity")
        {
            InitClassEmpty(validator, null);
            this.Id = id;
        }

		/// <summary>Protected CTor for deserialization</summary>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		protected CrewPlanningDataEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            _validationRules = new Dictionary<string, Func<string>>();

#if !CF
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewVesselList = (CrewVesselListEntity)info.GetValue("_crewVesselList", typeof(CrewVesselListEntity));
				if(_crewVesselList!=null)
				{
					_crewVesselList.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
#endif
		}


		/// <summary>Performs the desync setup when a FK field has been set for the specified FieldIndex.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewPlanningDataFieldIndex)fieldIndex)
			{
				case CrewPlanningDataFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewPlanningDataFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case CrewPlanningDataFieldIndex.SvlId:
					DesetupSyncCrewVesselList(true, false);
					break;
				case CrewPlanningDataFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property name specified is invalid, it will throw an exception.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewVesselList":
					this.CrewVesselList = (CrewVesselListEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}



		/// <summary>Gets the relations for the field with the fieldname specified which are of the type of this entity or a subtype of this entity. It also returns the field objects onto which the found relations
		/// map in a list.</summary>
		/// <param name="fieldName">Name of the field binding used in a relation with this entity.</param>
		/// <returns>List with found relations which are of the type of this entity or a subtype of this entity and which make use of the fieldname specified, or an empty list if no relations are found. The type 
		/// of the objects in the list is the type which will be used as an array in exposing the relations, e.g. EntityCollection. </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewPlanningDataEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the fieldname specified which are of the type of this entity or a subtype of this entity. It also returns the field objects onto which the found relations
		/// map in a list.</summary>
		/// <param name="fieldName">Name of the field binding used in a relation with this entity.</param>
		/// <returns>List with found relations which are of the type of this entity or a subtype of this entity and which make use of the fieldname specified, or an empty list if no relations are found. The type 
		/// of the objects in the list is the type which will be used as an array in exposing the relations, e.g. EntityCollection. </returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewVesselList":
					toReturn.Add(Relations.CrewVesselListEntityUsingSvlId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>
		/// Determines whether the passed property name has one-way relations.
		/// </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is invalid, it will throw an exception.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewVesselList":
					SetupSyncCrewVesselList(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is invalid, it will throw an exception.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewVesselList":
					DesetupSyncCrewVesselList(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
			}
		}


		/// <summary>Gets a list of all entities, contained in the referenced fields, which are typed as entity. This means that not the fields itself, but the entities referenced by those fields, are returned.
		/// The entities are returned in a flat list, so a hierarchical structure is flattened into a list</summary>
		/// <returns>List of all entities referenced in the fields of this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities which are depending on this entity. Only levels 1 deep will be traversed.</summary>
		/// <returns>List of all entities depending on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewVesselList!=null)
			{
				toReturn.Add(_crewVesselList);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}


		/// <summary>
		/// Returns all related entity collections which are referenced by this entity (as in, the opposite side of the relation this entity's primary key is on) so the entity itself 
		/// is the PK side of the relation. 
		/// </summary>
		/// <returns>A list of IEntityCollection objects with all the related entity collections the entity references.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>
		/// Fills the passed SerializationInfo with custom properties we have to serialize ourselves
		/// </summary>
		/// <param name="info">SerializationInfo object to add custom properties to.</param>
		/// <param name="context">Context for serialization</param>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
#if !CF
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewVesselList", (!this.MarkedForDeletion?_crewVesselList:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
#endif

			base.GetObjectData(info, context);
		}
		/// <summary>
		/// Gets a list of all the relations where the entity is on the 'one' side. This collection of relations can be consumed by a DataAccessAdapter to elicit referential constraint behavior, which can 
		/// be the delete of all related entities in their database tables, or setting the foreign key fields of the related entities to null etc.
		/// </summary>
		/// <returns>A list with all relations where the entity is on the 'one' side</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPlanningDataRelations().GetAllRelations();
		}

		/// <summary>Gets all relations of this enttype with a relation of relationtype 'manytoone'</summary>
		/// <returns>A Prefetch path element containing all relations of this entity where this entity points to another entity using a many-to-one type relation. It indicates the relation to the entity
		/// containing this entity's PK</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}
		/// <summary>Gets all relations of this entype with a relation of relationtype 'manytoone'</summary>
		/// <returns>A Prefetch path element containing all relations of this entity where this entity points to another entity using a many-to-one type relation. It indicates the relation to the entity
		/// containing this entity's PK</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}
		/// <summary>Gets all relations of this entype with a relation of relationtype 'manytoone'</summary>
		/// <returns>A Prefetch path element containing all relations of this entity where this entity points to another entity using a many-to-one type relation. It indicates the relation to the entity
		/// containing this entity's PK</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselList()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}
		/// <summary>Gets all relations of this entype with a relation of relationtype 'manytoone'</summary>
		/// <returns>A Prefetch path element containing all relations of this entity where this entity points to another entity using a many-to-one type relation. It indicates the relation to the entity
		/// containing this entity's PK</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which can produce objects of this instance's type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningDataEntityFactory));
		}
		/// <summary>
        /// Adds the member entity collections to the collections queue for recursive saving.
        /// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
        /// Gets the member entity collections from the collections queue for recursive saving.
        /// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		
		/// <summary>
        /// Member of the internal infrastructure of the LLBLGen Pro runtime. It's not ment to be used directly from your code.
        /// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
        /// Member of the internal infrastructure of the LLBLGen Pro runtime. It's not ment to be used directly from your code. 
        /// </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>
		/// Retrieves all related data belonging to this entity, like FK targets of this entity (N:1), PK targets of this entity (1:1) with its PK side, 1:1 with its FK side
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewVesselList", _crewVesselList);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}



		/// <summary>Member of the internal infrastructure of the LLBLGen Pro runtime. It's not ment to be used directly from your code. This method initializes the Class members, after they have been set
		/// to null by their contructors.</summary>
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
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Addnotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Archive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Cancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CraId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SignOffDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SignOnDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningDataRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrwplanningDatas", resetFKFields, new int[] { (int)CrewPlanningDataFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}

		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningDataRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Gets called when a property of the referenced entity has changed. This method will check whether the property has impact on this entity, and if so,
		/// will update the local values.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propertyName = e.PropertyName;
		}
		/// <summary> Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningDataRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CrwplanningDatas", resetFKFields, new int[] { (int)CrewPlanningDataFieldIndex.RnkId } );		
			_crewRank = null;
		}

		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewRank(true, true);
			_crewRank = (CrewRankEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningDataRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Gets called when a property of the referenced entity has changed. This method will check whether the property has impact on this entity, and if so,
		/// will update the local values.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propertyName = e.PropertyName;
		}
		/// <summary> Removes the sync logic for member _crewVesselList</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewVesselList(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewVesselList, new PropertyChangedEventHandler(OnCrewVesselListPropertyChanged), "CrewVesselList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningDataRelations.CrewVesselListEntityUsingSvlIdStatic, true, signalRelatedEntity, "CrwplanningDatas", resetFKFields, new int[] { (int)CrewPlanningDataFieldIndex.SvlId } );		
			_crewVesselList = null;
		}

		/// <summary> setups the sync logic for member _crewVesselList</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewVesselList(IEntityCore relatedEntity)
		{
			if(_crewVesselList==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewVesselList(true, true);
			_crewVesselList = (CrewVesselListEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningDataRelations.CrewVesselListEntityUsingSvlIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Gets called when a property of the referenced entity has changed. This method will check whether the property has impact on this entity, and if so,
		/// will update the local values.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewVesselListPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propertyName = e.PropertyName;
		}
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningDataRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrwplanningDatas", resetFKFields, new int[] { (int)CrewPlanningDataFieldIndex.VesId } );		
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}		
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningDataRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Gets called when a property of the referenced entity has changed. This method will check whether the property has impact on this entity, and if so,
		/// will update the local values.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propertyName = e.PropertyName;
		}
		


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPlanningDataEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
		
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewPlanningDataRelations Relations
		{
			get	{ return new CrewPlanningDataRelations(); }
		}

        /// <summary>Represents the navigator which is mapped onto the association 'CrewPlanningData.CrewPersonalDetail - CrewPersonalDetail.CrwplanningDatas (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail { 
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EntityType.CrewPlanningDataEntity, (int)EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'CrewPlanningData.CrewRank - CrewRank.CrwplanningDatas (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank { 
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EntityType.CrewPlanningDataEntity, (int)EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'CrewPlanningData.CrewVesselList - CrewVesselList.CrwplanningDatas (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewVesselList { 
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselListEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewVesselList")[0], (int)EntityType.CrewPlanningDataEntity, (int)EntityType.CrewVesselListEntity, 0, null, null, null, null, "CrewVesselList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'CrewPlanningData.Vessel - Vessel.CrwplanningDatas (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel { 
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),	(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EntityType.CrewPlanningDataEntity, (int)EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CrewPlanningDataEntity.CustomProperties;} }
		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrewPlanningDataEntity.FieldsCustomProperties;} }
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>
		/// The Active property of the Entity CrewPlanningData<br/><br/>
		/// AllowNulls: False, IsNullable: False<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False
		/// </summary>
		public virtual System.Boolean Active
		{
			get	{ return (System.Boolean)GetValue((int)CrewPlanningDataFieldIndex.Active, true); }
			set	{ SetValue((int)CrewPlanningDataFieldIndex.Active, value);}
		}
		/// <summary>
		/// The Addnotes property of the Entity CrewPlanningData<br/><br/>
		/// 
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False
		/// </summary>
		public virtual System.String Addnotes
		{
			get	{ return (System.String)GetValue((int)CrewPlanningDataFieldIndex.Addnotes, true); }
			set	{ SetValue((int)CrewPlanningDataFieldIndex.Addnotes, value);}
		}
		/// <summary>
		/// The Archive property of the Entity CrewPlanningData<br/><br/>
		/// 
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False
		/// </summary>
		public virtual Nullable<System.Boolean> Archive
		{
			get	{ return (Nullable<System.Boolean>)GetValue((int)CrewPlanningDataFieldIndex.Archive, false); }
			set	{ SetValue((int)CrewPlanningDataFieldIndex.Archive, value);}
		}
		/// <summary>
		/// The Cancelled property of the Entity CrewPlanningData<br/><br/>
		/// AllowNulls: False, IsNullable: False<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False
		/// </summary>
		public virtual System.Boolean Cancelled
		{
			get	{ return (System.Boolean)GetValue((int)CrewPlanningDataFieldIndex.Cancelled, true); }
			set	{ SetValue((int)CrewPlanningDataFieldIndex.Cancelled, value);}
		}
		/// <summary>
		/// The CraId property of the Entity CrewPlanningData<br/><br/>
		/// 
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False
		/// </summary>
		public virtual System.String CraId
		{
			get	{ return (System.String)GetValue((int)CrewPlanningDataFieldIndex.CraId, true); }
			set	{ SetValue((int)CrewPlanningDataFieldIndex.CraId, value);}
		}
		/// <summary>
		/// The CrwId property of the Entity CrewPlanningData<br/><br/>
		/// AllowNulls: False, IsNullable: False<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False
		/// </summary>
		public virtual System.String CrwId
		{
			get	{ return (System.String)GetValue((int)CrewPlanningDataFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewPlanningDataFieldIndex.CrwId, value);}
		}
		/// <summary>
		/// The Id property of the Entity CrewPlanningData<br/><br/>
		/// AllowNulls: False, IsNullable: False<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False
		/// </summary>
		public virtual System.String Id
		{
			get	{ return (System.String)GetValue((int)CrewPlanningDataFieldIndex.Id, true); }
			set	{ SetValue((int)CrewPlanningDataFieldIndex.Id, value);}
		}
		/// <summary>
		/// The RnkId property of the Entity CrewPlanningData<br/><br/>
		/// AllowNulls: False, IsNullable: False<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False
		/// </summary>
		public virtual System.String RnkId
		{
			get	{ return (System.String)GetValue((int)CrewPlanningDataFieldIndex.RnkId, true); }
			set	{ SetValue((int)CrewPlanningDataFieldIndex.RnkId, value);}
		}
		/// <summary>
		/// The Rowguid property of the Entity CrewPlanningData<br/><br/>
		/// AllowNulls: False, IsNullable: False<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False
		/// </summary>
		public virtual System.Guid Rowguid
		{
			get	{ return (System.Guid)GetValue((int)CrewPlanningDataFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPlanningDataFieldIndex.Rowguid, value);}
		}
		/// <summary>
		/// The SignOffDate property of the Entity CrewPlanningData<br/><br/>
		/// AllowNulls: False, IsNullable: False<br/>
		/// Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False
		/// </summary>
		public virtual System.DateTime SignOffDate
		{
			get	{ return (System.DateTime)GetValue((int)CrewPlanningDataFieldIndex.SignOffDate, true); }
			set	{ SetValue((int)CrewPlanningDataFieldIndex.SignOffDate, value);}
		}
		/// <summary>
		/// The SignOnDate property of the Entity CrewPlanningData<br/><br/>
		/// AllowNulls: False, IsNullable: False<br/>
		/// Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False
		/// </summary>
		public virtual System.DateTime SignOnDate
		{
			get	{ return (System.DateTime)GetValue((int)CrewPlanningDataFieldIndex.SignOnDate, true); }
			set	{ SetValue((int)CrewPlanningDataFieldIndex.SignOnDate, value);}
		}
		/// <summary>
		/// The SvlId property of the Entity CrewPlanningData<br/><br/>
		/// AllowNulls: False, IsNullable: False<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False
		/// </summary>
		public virtual System.String SvlId
		{
			get	{ return (System.String)GetValue((int)CrewPlanningDataFieldIndex.SvlId, true); }
			set	{ SetValue((int)CrewPlanningDataFieldIndex.SvlId, value);}
		}
		/// <summary>
		/// The UpdatedBy property of the Entity CrewPlanningData<br/><br/>
		/// 
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False
		/// </summary>
		public virtual System.String UpdatedBy
		{
			get	{ return (System.String)GetValue((int)CrewPlanningDataFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CrewPlanningDataFieldIndex.UpdatedBy, value);}
		}
		/// <summary>
		/// The UpdatedOn property of the Entity CrewPlanningData<br/><br/>
		/// 
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False
		/// </summary>
		public virtual System.DateTime UpdatedOn
		{
			get	{ return (System.DateTime)GetValue((int)CrewPlanningDataFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CrewPlanningDataFieldIndex.UpdatedOn, value);}
		}
		/// <summary>
		/// The VesId property of the Entity CrewPlanningData<br/><br/>
		/// AllowNulls: False, IsNullable: False<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False
		/// </summary>
		public virtual System.String VesId
		{
			get	{ return (System.String)GetValue((int)CrewPlanningDataFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewPlanningDataFieldIndex.VesId, value);}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get
			{
				return _crewPersonalDetail; 
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwplanningDatas", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get
			{
				return _crewRank; 
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwplanningDatas", "CrewRank", _crewRank, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'CrewVesselListEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual CrewVesselListEntity CrewVesselList
		{
			get
			{
				return _crewVesselList; 
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewVesselList(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwplanningDatas", "CrewVesselList", _crewVesselList, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel; 
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwplanningDatas", "Vessel", _vessel, true); 
				}
			}
		}
	
		
		/// <summary>Returns the InheritanceHierarchyType value for the instance of this type (or a subtype).</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns if the type of the instance of this type (or a subtype) is a subtype of another type.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Returns the value of the EntityType enum field for the instance of this type (or a subtype).</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningDataEntity; } }

        /// <summary>
        /// Called when LLBLGen Pro has been fully initialized. When the core framework is finished with initialization, it will call this method. 
        /// You can override it in a partial class to perform additional initialization code. 
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            

        }


         /// <inheritdoc />
        public event EventHandler ValidationChanged;

        /// <inheritdoc />
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (value != _isValid)
                {
                    _isValid = value;

                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <inheritdoc />
        public bool ValidateThis()
        {
            foreach (var kvp in _validationRules)
            {
                var validationResult = kvp.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    this.SetEntityFieldError(kvp.Key, validationResult, false);
                    OnPropertyChanged(kvp.Key);
                }
            }

            this.IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return this.IsValidEntity;
        }

        private void SetAuditFields()
        {
            
            var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (currentUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <inheritdoc />
        public bool ByPassAutoAuditing { get; set; }

        /// <inheritdoc />
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing) { SetAuditFields(); }

            if (!ValidateThis())
            {
                var errorString = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var validationError in DataErrorInfoErrorsPerField)
                    {
                        errorString.Append(Environment.NewLine);
                        errorString.Append(validationError.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString.ToString(), this) ;
            }

            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    // check if this is a string based key
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newId = keyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newId;
                            }
                        }
                    }
                }
            }

        }

        /// <inheritdoc />
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);

        }

		/// <summary>Member names of this entity</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name CrewVesselList</summary>
			public static readonly string CrewVesselList = "CrewVesselList";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}

    }
}
