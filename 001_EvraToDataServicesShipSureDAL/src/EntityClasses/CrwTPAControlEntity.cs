#pragma warning disable 1591 // Compiler warnings for missing XML Doc comment 
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrwTPAControl'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrwTPAControlEntity : CommonEntityBase
	{
		private	CrewPoolEntity _crewPool;
		private	CrewPoolEntity _crewPool1;
		private	UserOfficeDetailEntity _userOfficeDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CrwTPAControlEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Starts empty and nothing in this class adds rules, so with no rules added ValidateThis
		/// depends only on field errors recorded elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules =
		   new Dictionary<string, Func<string>>();


		/// <summary> CTor</summary>
		public CrwTPAControlEntity()
			: base("CrwTPAControlEntity")
		{
			InitClassEmpty(null, null);
		}
		
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. Used to set the fields in the base Entity Class.</param>
		/// <remarks>Only used internally for entity factories.</remarks>
		public CrwTPAControlEntity(IEntityFields2 fields)
			: base("CrwTPAControlEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrwTPAControlEntity</param>
		public CrwTPAControlEntity(IValidator validator)
			: base("CrwTPAControlEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="tpaId">PK value for CrwTPAControl which data should be fetched into this CrwTPAControl object</param>
		public CrwTPAControlEntity(System.String tpaId):base("CrwTPAControlEntity")
		{
			InitClassEmpty(null, null);
			TpaId = tpaId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="tpaId">PK value for CrwTPAControl which data should be fetched into this CrwTPAControl object</param>
		/// <param name="validator">The custom validator object for this CrwTPAControlEntity</param>
		public CrwTPAControlEntity(System.String tpaId, IValidator validator):base("CrwTPAControlEntity")
		{
			InitClassEmpty(validator, null);
			TpaId = tpaId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwTPAControlEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Recreated here because field initializers do not run for the serialization
			// constructor path, and ValidateThis would otherwise hit a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			#pragma warning disable 612,618
			// In fast serialization mode the related entities are not read from the stream,
			// matching GetObjectData, which does not write them in that mode.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			#pragma warning restore 612,618
			
			this._crewPool = (CrewPoolEntity)info.GetValue("_crewPool", typeof(CrewPoolEntity));
			if(_crewPool!=null)
			{
				// Reattaching the AfterSave handler restores the link that existed before
				// serialization, since event subscriptions are not serialized with the entity.
				_crewPool.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._crewPool1 = (CrewPoolEntity)info.GetValue("_crewPool1", typeof(CrewPoolEntity));
			if(_crewPool1!=null)
			{
				_crewPool1.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._userOfficeDetail = (UserOfficeDetailEntity)info.GetValue("_userOfficeDetail", typeof(UserOfficeDetailEntity));
			if(_userOfficeDetail!=null)
			{
				_userOfficeDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			// Must run after the related-entity fields are restored so the fixup sees the complete
			// object graph.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
		
		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key field detaches the related entity it pointed to, so navigator
			// and key value cannot disagree; the related entity is signalled but the key field
			// just set is not reset.
			switch((CrwTPAControlFieldIndex)fieldIndex)
			{
				case CrwTPAControlFieldIndex.CplIdMobilise:
					DesetupSyncCrewPool(true, false);
					break;
				case CrwTPAControlFieldIndex.CplIdPlan:
					DesetupSyncCrewPool1(true, false);
					break;
				case CrwTPAControlFieldIndex.SitId:
					DesetupSyncUserOfficeDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPool":
					this.CrewPool = (CrewPoolEntity)entity;
					break;
				case "CrewPool1":
					this.CrewPool1 = (CrewPoolEntity)entity;
					break;
				case "UserOfficeDetail":
					this.UserOfficeDetail = (UserOfficeDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets relations of the type specified </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

			
		/// <summary> Gets relations of the type specified, and using the fieldname specified. This method is for direct mapped fields/relations</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, so indexing [0] on it, as the
			// prefetch paths do, would throw.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPool":
					toReturn.Add(Relations.CrewPoolEntityUsingCplIdMobilise);
					break;
				case "CrewPool1":
					toReturn.Add(Relations.CrewPoolEntityUsingCplIdPlan);
					break;
				case "UserOfficeDetail":
					toReturn.Add(Relations.UserOfficeDetailEntityUsingSitId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks whether there exist relations between the specified relations and our own relations. If so, things like the contents
		/// should not be cleared, and also the active property of the fields in the fieldscollection should not be cleared. Property
		/// of FieldsCollection of type FixedFilterValueArray are not checked.
		/// </summary>
		/// <param name="propertyName"> PropertyName.</param>
		/// <returns>true if there is another related entity further away from this entity, which is still related to this entity by itself (e.g. via other members).</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity defines no one-way relations of its own, so the answer always comes from
			// the base class.
			return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. For one-on-one relations, this sets the property
		/// and also manages references and fields. Not for use in deserialization code. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field using the relation.</param>
		/// <remarks>Used by prefetch path logic and entity property setters</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPool":
					SetupSyncCrewPool(relatedEntity);
					break;
				case "CrewPool1":
					SetupSyncCrewPool1(relatedEntity);
					break;
				case "UserOfficeDetail":
					SetupSyncUserOfficeDetail(relatedEntity);
					break;
			}
		}

		/// <summary> Notifies this instance the entity has been disjoined from the related entity. Used to let an FK field which points to
		/// the related entity, know that the related enity is being deleted.</summary>				
		/// <param name="relatedEntity">Entity which is disjoined from the current entity.</param>
		/// <param name="fieldName">Field name in which the entity was disjoined</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Called when the related entity is being removed, so the foreign-key field is
				// reset but the related entity is not signalled back, which would loop.
				case "CrewPool":
					DesetupSyncCrewPool(false, true);
					break;
				case "CrewPool1":
					DesetupSyncCrewPool1(false, true);
					break;
				case "UserOfficeDetail":
					DesetupSyncUserOfficeDetail(false, true);
					break;
			}
		}
		
		/// <summary> Gets a list with all the entity relations which have this entity as the referenced/parent entity, except for recursive relations. Only one-to-one or
		/// one-to-many relations are returned.</summary>
		/// <returns>List with entity relations.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: no other entity in this class's relations references this one as its
			// parent.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;	
		}
		
		/// <summary> Gets a list with all the entity relations which have this entity as the referencing/child entity, except for recursive relations. Only many-to-one or 
		/// one-to-one relations are returned.</summary>
		/// <returns>List with entity relations.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPool!=null)
			{
				toReturn.Add(_crewPool);
			}
			if(_crewPool1!=null)
			{
				toReturn.Add(_crewPool1);
			}
			if(_userOfficeDetail!=null)
			{
				toReturn.Add(_userOfficeDetail);
			}
			return toReturn;	
		}
		
		/// <summary> Gets a list with all the EntityCollection instances which are in the object graph of this entity</summary>
		/// <returns>List with EntityCollections, empty list if the graph has no EntityCollections</returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;

		}

		/// <summary>Gets the info of this entity class for (de)-serialization purposes</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			#pragma warning disable 612,618
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so the
				// deleted entity does not carry its graph across.
				info.AddValue("_crewPool", (!this.MarkedForDeletion?_crewPool:null));
				info.AddValue("_crewPool1", (!this.MarkedForDeletion?_crewPool1:null));
				info.AddValue("_userOfficeDetail", (!this.MarkedForDeletion?_userOfficeDetail:null));
			}
			#pragma warning restore 612,618
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns the List of all (not only currently set) relations this entity has with other entities, as a list with IEntityRelation objects</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwTPAControlRelations().GetAllRelations();
		}
				
		/// <summary>Retrieves an empty IRelationPredicateBucket instance which only contains the predicate needed to navigator to related entities over relations of
		/// type 'CrewPool'. 
		/// </summary>
		/// <returns>A new, empty IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current CplIdMobilise value, so it selects the related crew pool
			// only after that key field is set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, null, ComparisonOperator.Equal, this.CplIdMobilise));
			return bucket;
		}
		
		/// <summary>Retrieves an empty IRelationPredicateBucket instance which only contains the predicate needed to navigator to related entities over relations of
		/// type 'CrewPool1'. 
		/// </summary>
		/// <returns>A new, empty IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, null, ComparisonOperator.Equal, this.CplIdPlan));
			return bucket;
		}
		
		/// <summary>Retrieves an empty IRelationPredicateBucket instance which only contains the predicate needed to navigator to related entities over relations of
		/// type 'UserOfficeDetail'. 
		/// </summary>
		/// <returns>A new, empty IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserOfficeDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserOfficeDetailFields.SitId, null, ComparisonOperator.Equal, this.SitId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects for this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwTPAControlEntityFactory));
		}


		/// <summary> Adds the member collections (and their own member collections recursively) to the collections queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		

		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		

		/// <summary>Determines whether this entity has any populated member entity collections.</summary>
		/// <returns>
		///   <c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false
				|| base.HasPopulatedMemberEntityCollections();
		}
		

		/// <summary>Creates the queue of populated member entity collections.</summary>
		/// <param name="collectionsQueue">The queue of populated collections.</param>
		/// <param name="requiredQueue">The queue of collection required flags to use for the graph parsing.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the related entities of type 'CrwTPAControlEntity' to this entity.</summary>
		/// <returns>Dictionary which contains the name of the field to which the related entity is mapped as a key, and the related entity object as a value. Unmapped fields are there
		/// with null as value. </returns>
		/// <remarks> In case there are multiple relations to the same entity type, only the first relation defined (read: added in code) is included.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPool", _crewPool);
			toReturn.Add("CrewPool1", _crewPool1);
			toReturn.Add("UserOfficeDetail", _userOfficeDetail);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Method used in the static CTor for setting up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty custom-property table; databinding code can look
			// any field name up without a missing-key failure.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplIdMobilise", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplIdPlan", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpaActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpaDefaultMobOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmtId", fieldHashtable);
		}
		/// <summary> Removes the sync logic for member _crewPool</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPool(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwTPAControlRelations.CrewPoolEntityUsingCplIdMobiliseStatic, true, signalRelatedEntity, "CrwTPAControls", resetFKFields, new int[] { (int)CrwTPAControlFieldIndex.CplIdMobilise } );		
			_crewPool = null;
		}
		
		/// <summary> setups the sync logic for member _crewPool</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPool(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op; a different instance first detaches
			// the old one, including resetting the foreign-key field, before attaching the new
			// one.
			if(_crewPool!=relatedEntity)
			{		
				DesetupSyncCrewPool(true, true);
				_crewPool = (CrewPoolEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwTPAControlRelations.CrewPoolEntityUsingCplIdMobiliseStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called when a property of a member entity changes, so it can be checked for if it was a PK field member which changed.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnCrewPoolPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}
		/// <summary> Removes the sync logic for member _crewPool1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPool1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPool1, new PropertyChangedEventHandler( OnCrewPool1PropertyChanged ), "CrewPool1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwTPAControlRelations.CrewPoolEntityUsingCplIdPlanStatic, true, signalRelatedEntity, "CrwTpacontrols1", resetFKFields, new int[] { (int)CrwTPAControlFieldIndex.CplIdPlan } );		
			_crewPool1 = null;
		}
		
		/// <summary> setups the sync logic for member _crewPool1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPool1(IEntityCore relatedEntity)
		{
			if(_crewPool1!=relatedEntity)
			{		
				DesetupSyncCrewPool1(true, true);
				_crewPool1 = (CrewPoolEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPool1, new PropertyChangedEventHandler( OnCrewPool1PropertyChanged ), "CrewPool1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwTPAControlRelations.CrewPoolEntityUsingCplIdPlanStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called when a property of a member entity changes, so it can be checked for if it was a PK field member which changed.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnCrewPool1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}
		/// <summary> Removes the sync logic for member _userOfficeDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserOfficeDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userOfficeDetail, new PropertyChangedEventHandler( OnUserOfficeDetailPropertyChanged ), "UserOfficeDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwTPAControlRelations.UserOfficeDetailEntityUsingSitIdStatic, true, signalRelatedEntity, "CrwTPAControls", resetFKFields, new int[] { (int)CrwTPAControlFieldIndex.SitId } );		
			_userOfficeDetail = null;
		}
		
		/// <summary> setups the sync logic for member _userOfficeDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserOfficeDetail(IEntityCore relatedEntity)
		{
			if(_userOfficeDetail!=relatedEntity)
			{		
				DesetupSyncUserOfficeDetail(true, true);
				_userOfficeDetail = (UserOfficeDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userOfficeDetail, new PropertyChangedEventHandler( OnUserOfficeDetailPropertyChanged ), "UserOfficeDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwTPAControlRelations.UserOfficeDetailEntityUsingSitIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called when a property of a member entity changes, so it can be checked for if it was a PK field member which changed.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnUserOfficeDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwTPAControlEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields supplied by an entity factory are used as given; otherwise a fresh, empty
			// field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

    		

			OnInitialized();
		}



		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPool' for this entity.</summary>
		/// <returns>Prefetch path element (2) which contains all the information to prefetch the related entities of type 'CrewPool' for this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPool
		{
			// Each access builds a new element; the relation is the single one
			// GetRelationsForField returns for this name.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPool")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwTPAControlEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) ((int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPool1' for this entity.</summary>
		/// <returns>Prefetch path element (2) which contains all the information to prefetch the related entities of type 'CrewPool1' for this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPool1
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPool1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwTPAControlEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool1", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) ((int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserOfficeDetail' for this entity.</summary>
		/// <returns>Prefetch path element (2) which contains all the information to prefetch the related entities of type 'UserOfficeDetail' for this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserOfficeDetail
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserOfficeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserOfficeDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwTPAControlEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, 0, null, null, null, null, "UserOfficeDetail", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) ((int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}}
		
		/// <summary> Gets / sets the related entity of type 'CrewPoolEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPoolEntity CrewPool
		{
			get { return _crewPool; }
			// During deserialization the sync is set up directly, bypassing the navigator logic
			// that would also update the back-reference on the related entity.
			set { if(IsDeserializing) { SetupSyncCrewPool(value); } else { SetSingleRelatedEntityNavigator(value, "CrwTPAControls", "CrewPool", _crewPool, true); } 	}
		}
		/// <summary> Gets / sets the related entity of type 'CrewPoolEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPoolEntity CrewPool1
		{
			get { return _crewPool1; }
			// CrewPool1 is the planning pool linked through CplIdPlan, while CrewPool is the
			// mobilisation pool linked through CplIdMobilise; both point at the same entity type.
			set { if(IsDeserializing) { SetupSyncCrewPool1(value); } else { SetSingleRelatedEntityNavigator(value, "CrwTpacontrols1", "CrewPool1", _crewPool1, true); } 	}
		}
		/// <summary> Gets / sets the related entity of type 'UserOfficeDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserOfficeDetailEntity UserOfficeDetail
		{
			get { return _userOfficeDetail; }
			set { if(IsDeserializing) { SetupSyncUserOfficeDetail(value); } else { SetSingleRelatedEntityNavigator(value, "CrwTPAControls", "UserOfficeDetail", _userOfficeDetail, true); } 	}
		}

		
		

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties for the fields of this entity type. The returned collection isn't strong typed since the declaring types of the fields
		/// may differ from this entity. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType  { get { return FieldsCustomProperties; } }
		/// <summary>The CplIdMobilise property of the Entity CrwTPAControl<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTPAControl"."CPL_ID_Mobilise".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String CplIdMobilise
		{
			get { return (System.String)GetValue((int)CrwTPAControlFieldIndex.CplIdMobilise, true); }
			set	{ SetValue((int)CrwTPAControlFieldIndex.CplIdMobilise, value);}
		}
		/// <summary>The CplIdPlan property of the Entity CrwTPAControl<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTPAControl"."CPL_ID_Plan".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String CplIdPlan
		{
			get { return (System.String)GetValue((int)CrwTPAControlFieldIndex.CplIdPlan, true); }
			set	{ SetValue((int)CrwTPAControlFieldIndex.CplIdPlan, value);}
		}
		/// <summary>The Rowguid property of the Entity CrwTPAControl<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTPAControl"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)CrwTPAControlFieldIndex.Rowguid, false); }
			set	{ SetValue((int)CrwTPAControlFieldIndex.Rowguid, value);}
		}
		/// <summary>The SitId property of the Entity CrwTPAControl<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTPAControl"."SIT_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 4.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)CrwTPAControlFieldIndex.SitId, true); }
			set	{ SetValue((int)CrwTPAControlFieldIndex.SitId, value);}
		}
		/// <summary>The TpaActive property of the Entity CrwTPAControl<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTPAControl"."TPA_Active".<br/>
		/// Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Byte TpaActive
		{
			get { return (System.Byte)GetValue((int)CrwTPAControlFieldIndex.TpaActive, true); }
			set	{ SetValue((int)CrwTPAControlFieldIndex.TpaActive, value);}
		}
		/// <summary>The TpaCreatedBy property of the Entity CrwTPAControl<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTPAControl"."TPA_CreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String TpaCreatedBy
		{
			get { return (System.String)GetValue((int)CrwTPAControlFieldIndex.TpaCreatedBy, true); }
			set	{ SetValue((int)CrwTPAControlFieldIndex.TpaCreatedBy, value);}
		}
		/// <summary>The TpaCreatedOn property of the Entity CrwTPAControl<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTPAControl"."TPA_CreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.DateTime TpaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwTPAControlFieldIndex.TpaCreatedOn, true); }
			set	{ SetValue((int)CrwTPAControlFieldIndex.TpaCreatedOn, value);}
		}
		/// <summary>The TpaDefaultMobOffice property of the Entity CrwTPAControl<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTPAControl"."TPA_DefaultMobOffice".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String TpaDefaultMobOffice
		{
			get { return (System.String)GetValue((int)CrwTPAControlFieldIndex.TpaDefaultMobOffice, true); }
			set	{ SetValue((int)CrwTPAControlFieldIndex.TpaDefaultMobOffice, value);}
		}
		/// <summary>The TpaId property of the Entity CrwTPAControl<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTPAControl"."TPA_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.String TpaId
		{
			get { return (System.String)GetValue((int)CrwTPAControlFieldIndex.TpaId, true); }
			set	{ SetValue((int)CrwTPAControlFieldIndex.TpaId, value);}
		}
		/// <summary>The VmtId property of the Entity CrwTPAControl<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwTPAControl"."VMT_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String VmtId
		{
			get { return (System.String)GetValue((int)CrwTPAControlFieldIndex.VmtId, true); }
			set	{ SetValue((int)CrwTPAControlFieldIndex.VmtId, value);}
		}

		/// <summary> Returns the hierarchytype of this entity, that is in what type of hierarchy this entity instance is build in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary> Returns true if this entity is a subtype in an inheritance structure. </summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary> Returns the entity type of this instance as a value of the enum EntityType. This enum is always defined, also when inheritance is not defined.
		/// This property can be used when switching on entity type, so code can be re-used in inheritance hierarchies.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwTPAControlEntity; } }
		

		/// <summary>Called when the object is initialized. In this method you can do additional initialization work</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
		}


		public event EventHandler ValidationChanged;

		private bool _isValid;
		
		/// <summary>
		/// This member is the internal interface between the GeneratedEntity and its validation mechanism and to pass validation events. 
		/// </summary>
		public bool IsValidEntity 
		{
			get
			{
				return this._isValid;
			}
			set
			{
				// The event fires only on an actual change of validity, so repeated validation
				// with the same outcome raises nothing.
				if (this._isValid != value)
				{
					this._isValid = value;
					if (this.ValidationChanged != null) this.ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Manually (synchronously) check the entity and set any validation errors.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message or null/empty for success; only failing rules
			// record an error, so a rule that now passes does not clear an error set earlier.
			foreach (var rule in this._validationRules)
			{
				var errorMsg = rule.Value();
				if (!String.IsNullOrEmpty(errorMsg))
				{
					this.SetEntityFieldError(rule.Key, errorMsg, false);
					// Raising PropertyChanged for the field lets bound UI pick up the new field
					// error.
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from all recorded field errors, not just those set by the rules
			// above, so errors added through SetRelatedEntityFieldError also make the entity
			// invalid.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		
		/// <summary>
		/// Audit values are matched by field-name suffix, not by index, so any field whose name
		/// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. On this entity that
		/// means TpaCreatedBy and TpaCreatedOn; no Updated fields exist here.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on every call, so a save fails if no
			// IContextUserService is registered in the current container.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new, so a later save of a
				// fetched entity keeps the original creator and creation time.
				if (this.IsNew) 
				{
					// A null UserId leaves the existing CreatedBy value untouched instead of
					// overwriting it with null.
					if (fieldName.EndsWith("CreatedBy")) if (contextUserService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					// Uses local server time from DateTime.Now, not UTC, and stamps each matching
					// field separately, so two Created/Updated fields can differ by a few ticks.
					if (fieldName.EndsWith("CreatedOn")) this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Updated fields are stamped on every save, new or existing, as long as auditing
				// is not bypassed.
				if (fieldName.EndsWith("UpdatedBy")) if (contextUserService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				if (fieldName.EndsWith("UpdatedOn")) this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		

		#region Manual Property Changed Event Hook-up

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters: audit fields are filled before validation so rules can see
		/// CreatedBy/CreatedOn values, and validation runs before key generation so an invalid
		/// entity never consumes a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves every *CreatedBy, *CreatedOn, *UpdatedBy and
			// *UpdatedOn field exactly as the caller set it; validation and key generation still
			// run.
			if (!this.ByPassAutoAuditing) SetAuditFields();

			// A failed validation aborts the save by throwing, so nothing after this point runs
			// and no key is generated for invalid data.
			if (!this.ValidateThis())
			{
				var errors = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField may be null even when validation failed, in which
				// case the exception message carries only the fixed header text.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var kv in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(kv.Value);
					}

				// Each field error is placed on its own line after the header, e.g. two failing
				// fields give the header followed by two newline-separated messages.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			// Primary-key generation runs only for new entities with exactly one string key that
			// is still null; composite keys, non-string keys or a key already set are saved as
			// given. Here TpaId is the single string key, so a caller that assigns TpaId (for
			// example through the tpaId constructor) skips generation entirely.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkv = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides per entity whether the standard identifier
							// applies; when it declines, the key stays null and the save proceeds
							// with no key value.
							if (pkv.IsEvraToStandardIdentifier(this))
							{
								var pk = pkv.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}								
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets code outside the entity record an error against a field; the error counts toward
		/// IsValidEntity on the next ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		

		#endregion

		#region Custom Property Hashtable Setup
		

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwTPAControlRelations Relations
		{
			// Returns a new relations object on each access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwTPAControlRelations(); }
		}

		/// <summary>Returns a hashtable with custom properties for this entity, with the value of propertyName parameter as the key.</summary>
		/// <remarks>Is used for setting up high-level property mappings, to be used at databinding.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a hashtable of hashtables with custom properties for the fields in this entity, with the value of fieldname as the first key, and the contents property name (e.g. "DataPropertyName") as the second key </summary>
		/// <remarks>Is used for setting up low-level property mappings, to be used at databinding.</remarks>
		public static Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string CrewPool = "CrewPool";
			public static readonly string CrewPool1 = "CrewPool1";
			public static readonly string UserOfficeDetail = "UserOfficeDetail";
		}
	}
}
