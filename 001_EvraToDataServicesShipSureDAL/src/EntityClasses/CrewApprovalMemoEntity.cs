 using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewApprovalMemo'.<br/><br/></summary>
	[Serializable]
	public class CrewApprovalMemoEntity : CommonEntityBase
    {
		#region Class Member Declarations
		private CrewAssignmentStatusEntity _crewAssignmentStatu;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewServiceDetailEntity _crewServiceDetail;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or a derived entity class is constructed.</summary>
		static CrewApprovalMemoEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewApprovalMemoEntity():base("CrewApprovalMemoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The fields object will be set to the IFields2 reference of the Entity. It will not be cloned, the reference will be set, so changes in the entity 
		/// will be reflected in the passed in object and vice versa.</param>
		/// <remarks>Only to be used inside the framework.</remarks>
		public CrewApprovalMemoEntity(IEntityFields2 fields):base("CrewApprovalMemoEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewApprovalMemoEntity</param>
		public CrewApprovalMemoEntity(IValidator validator):base("CrewApprovalMemoEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ameId">PK value for CrewApprovalMemo which data should be fetched into this CrewApprovalMemo object</param>
		public CrewApprovalMemoEntity(System.String ameId):base("CrewApprovalMemoEntity")
		{
			InitClassEmpty(null, null);
			AmeId = ameId;
		}

		/// <summary> CTor</summary>
		/// <param name="ameId">PK value for CrewApprovalMemo which data should be fetched into this CrewApprovalMemo object</param>
		/// <param name="validator">The custom validator object for this CrewApprovalMemoEntity</param>
		public CrewApprovalMemoEntity(System.String ameId, IValidator validator):base("CrewApprovalMemoEntity")
		{
			InitClassEmpty(validator, null);
			AmeId = ameId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewApprovalMemoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			    _crewAssignmentStatu = (CrewAssignmentStatusEntity)info.GetValue("_crewAssignmentStatu", typeof(CrewAssignmentStatusEntity));
			    if(_crewAssignmentStatu!=null)
			    {
				    _crewAssignmentStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
			    }
			    _crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
			    if(_crewPersonalDetail!=null)
			    {
				    _crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
			    }
			    _crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
			    if(_crewServiceDetail!=null)
			    {
				    _crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
			    }
			
			    base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field which was set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewApprovalMemoFieldIndex)fieldIndex)
			{
				case CrewApprovalMemoFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewApprovalMemoFieldIndex.CsaId:
					DesetupSyncCrewAssignmentStatu(true, false);
					break;
				case CrewApprovalMemoFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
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
				case "CrewAssignmentStatu":
					CrewAssignmentStatu = (CrewAssignmentStatusEntity)entity;
					break;
				case "CrewPersonalDetail":
					CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewServiceDetail":
					CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations for the field specified. Could return more than 1 relation if more than 1 related entity is referenced by the field</summary>
		/// <param name="fieldName">name of the field which points, via FK, to the related entity (or entities)</param>
		/// <returns>a RelationCollection instance with one or more relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewApprovalMemoEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for the field specified. Could return more than 1 relation if more than 1 related entity is referenced by the field</summary>
		/// <param name="fieldName">name of the field which points, via FK, to the related entity (or entities)</param>
		/// <returns>a RelationCollection instance with one or more relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAssignmentStatu":
					toReturn.Add(Relations.CrewAssignmentStatusEntityUsingCsaId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the relations specified and returns true if the relation is a one way relation and the many-side is the current entity. </summary>
		/// <param name="propertyName">The assigned related entity property name</param>
		/// <returns>true if the assigned relations are all m:1 with PK side of the relation related to the current entity and had to be assigned based on a property name, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			return numberOfOneWayRelations>0 || base.CheckOneWayRelations(null);
		}

		/// <summary>Sets the related entity property to the entity specified. Used by the related entity and prefetch logic. 
		/// The property name is resolved to 1 or more fieldnames which represent the foreign keys for that navigator</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which represents the foreign key.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAssignmentStatu":
					SetupSyncCrewAssignmentStatu(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. Used by the related entity.
		/// The property name is resolved to 1 or more fieldnames which represent the foreign keys for that navigator</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which represents the foreign key.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAssignmentStatu":
					DesetupSyncCrewAssignmentStatu(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities where this entity has a direct PK-FK relation with, so which are directly depending on this entity.</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities where this entity has a direct PK-FK relation with, so which are directly depended by this entity.</summary>
		/// <returns>List with entities this entity is depended by</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewAssignmentStatu!=null)
			{
				toReturn.Add(_crewAssignmentStatu);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections where the entity of this type is directly depending on.</summary>
		/// <returns>List with entity collections this entity has a relation with</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
#if !CF
		/// <summary>Initiates deserialization of this object.</summary>
		/// <param name="info">A <see cref="T:System.Runtime.Serialization.SerializationInfo"/> that contains the information required to serialize the <see cref="T:System.Runtime.Serialization.ObjectManager"/>.</param>
		/// <param name="context">A <see cref="T:System.Runtime.Serialization.StreamingContext"/> that contains the source and destination of the serialized stream associated with the <see cref="T:System.Runtime.Serialization.ObjectManager"/>.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			    info.AddValue("_crewAssignmentStatu", (!this.MarkedForDeletion?_crewAssignmentStatu:null));
			    info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
			    info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
			}
            base.GetObjectData(info, context);			
		}
#endif

		/// <summary>
		/// Gets all relations of this entitytype for a recursive graph traversal
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewApprovalMemoRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewAssignmentStatus' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAssignmentStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAssignmentStatusFields.CsaId, null, ComparisonOperator.Equal, this.CsaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPersonalDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewServiceDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewApprovalMemoEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAssignmentStatu", _crewAssignmentStatu);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the custom property hashtables for the typed view and typed entity which are contained in this object.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AmeCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AmeCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AmeCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AmeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AmeNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AmeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AmeUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);

		}
		#endregion
		/// <summary>Removes the sync logic for member _crewAssignmentStatu</summary>
		/// <param name="signalRelatedEntity">if set to true it will call UnsetRelatedEntity on that object. Cannot be true as well if resetFKFields is set to true</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related object</param>
		private void DesetupSyncCrewAssignmentStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewAssignmentStatu, new PropertyChangedEventHandler( OnCrewAssignmentStatuPropertyChanged ), "CrewAssignmentStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewApprovalMemoRelations.CrewAssignmentStatusEntityUsingCsaIdStatic, true, signalRelatedEntity, "CrewApprovalMemos", resetFKFields, new int[] { (int)CrewApprovalMemoFieldIndex.CsaId } );
			_crewAssignmentStatu = null;
		}
		
		/// <summary>setups the sync logic for member _crewAssignmentStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAssignmentStatu(IEntityCore relatedEntity)
		{
			if(_crewAssignmentStatu!=relatedEntity)
			{		
				DesetupSyncCrewAssignmentStatu(true, true);
				_crewAssignmentStatu = (CrewAssignmentStatusEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAssignmentStatu, new PropertyChangedEventHandler( OnCrewAssignmentStatuPropertyChanged ), "CrewAssignmentStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewApprovalMemoRelations.CrewAssignmentStatusEntityUsingCsaIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Event handler for property changed events in _crewAssignmentStatu</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments of the event</param>
		private void OnCrewAssignmentStatuPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">if set to true it will call UnsetRelatedEntity on that object. Cannot be true as well if resetFKFields is set to true</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related object</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewApprovalMemoRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewApprovalMemos", resetFKFields, new int[] { (int)CrewApprovalMemoFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewApprovalMemoRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Event handler for property changed events in _crewPersonalDetail</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments of the event</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">if set to true it will call UnsetRelatedEntity on that object. Cannot be true as well if resetFKFields is set to true</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related object</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewApprovalMemoRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewApprovalMemos", resetFKFields, new int[] { (int)CrewApprovalMemoFieldIndex.SetId } );
			_crewServiceDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{		
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewApprovalMemoRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Event handler for property changed events in _crewServiceDetail</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments of the event</param>
		private void OnCrewServiceDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewApprovalMemoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		///<summary>
		/// The relations object holding all relations of this entity with other entity classes.
		///</summary>
		 public static CrewApprovalMemoRelations Relations
		{
			get	{ return new CrewApprovalMemoRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>All available entity field custom properties are available as property in each entityfieldcollection</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAssignmentStatus' for this entity.</summary>
		/// <returns>Filled IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAssignmentStatu
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAssignmentStatusEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewAssignmentStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewApprovalMemoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentStatusEntity, 0, null, null, null, null, "CrewAssignmentStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		/// <returns>Filled IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewApprovalMemoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceDetail' for this entity.</summary>
		/// <returns>Filled IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewApprovalMemoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>The custom properties for this entity.</summary>
		/// <remarks>All available entity field custom properties are available as property in each entityfieldcollection</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CrewApprovalMemoEntity.CustomProperties;}
		}


		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>All available field custom properties are available as property in each entityfieldcollection.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned IDictionary object is keyed by field name, and the value is the collection of custom properties
		/// for that field. Do not modify the collections returned.</summary>
		/// <remarks>The returned IDictionary instance is readonly.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewApprovalMemoEntity.FieldsCustomProperties;}
		}

		/// <summary> The AmeCancelled property of the Entity CrewApprovalMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewApprovalMemo.AmeCancelled"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.Boolean AmeCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewApprovalMemoFieldIndex.AmeCancelled, true); }
			set	{ SetValue((int)CrewApprovalMemoFieldIndex.AmeCancelled, value); }
		}

		/// <summary> The AmeCreatedBy property of the Entity CrewApprovalMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewApprovalMemo.AmeCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String AmeCreatedBy
		{
			get { return (System.String)GetValue((int)CrewApprovalMemoFieldIndex.AmeCreatedBy, true); }
			set	{ SetValue((int)CrewApprovalMemoFieldIndex.AmeCreatedBy, value); }
		}

		/// <summary> The AmeCreatedOn property of the Entity CrewApprovalMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewApprovalMemo.AmeCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.DateTime AmeCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewApprovalMemoFieldIndex.AmeCreatedOn, true); }
			set	{ SetValue((int)CrewApprovalMemoFieldIndex.AmeCreatedOn, value); }
		}

		/// <summary> The AmeId property of the Entity CrewApprovalMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewApprovalMemo.AmeId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		/// <remarks>PK, AllowNull: false</remarks>
		public virtual System.String AmeId
		{
			get { return (System.String)GetValue((int)CrewApprovalMemoFieldIndex.AmeId, true); }
			set	{ SetValue((int)CrewApprovalMemoFieldIndex.AmeId, value); }
		}

		/// <summary> The AmeNotes property of the Entity CrewApprovalMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewApprovalMemo.AmeNotes"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String AmeNotes
		{
			get { return (System.String)GetValue((int)CrewApprovalMemoFieldIndex.AmeNotes, true); }
			set	{ SetValue((int)CrewApprovalMemoFieldIndex.AmeNotes, value); }
		}

		/// <summary> The AmeUpdatedBy property of the Entity CrewApprovalMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewApprovalMemo.AmeUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String AmeUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewApprovalMemoFieldIndex.AmeUpdatedBy, true); }
			set	{ SetValue((int)CrewApprovalMemoFieldIndex.AmeUpdatedBy, value); }
		}

		/// <summary> The AmeUpdatedOn property of the Entity CrewApprovalMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewApprovalMemo.AmeUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.DateTime AmeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewApprovalMemoFieldIndex.AmeUpdatedOn, true); }
			set	{ SetValue((int)CrewApprovalMemoFieldIndex.AmeUpdatedOn, value); }
		}

		/// <summary> The CrwId property of the Entity CrewApprovalMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewApprovalMemo.CrwId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <remarks>FK, AllowNull: true</remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewApprovalMemoFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewApprovalMemoFieldIndex.CrwId, value); }
		}

		/// <summary> The CsaId property of the Entity CrewApprovalMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewApprovalMemo.CsaId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <remarks>FK, AllowNull: true</remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual System.String CsaId
		{
			get { return (System.String)GetValue((int)CrewApprovalMemoFieldIndex.CsaId, true); }
			set	{ SetValue((int)CrewApprovalMemoFieldIndex.CsaId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewApprovalMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewApprovalMemo.Rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewApprovalMemoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewApprovalMemoFieldIndex.Rowguid, value); }
		}

		/// <summary> The SetId property of the Entity CrewApprovalMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewApprovalMemo.SetId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <remarks>FK, AllowNull: true</remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewApprovalMemoFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewApprovalMemoFieldIndex.SetId, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewAssignmentStatusEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewAssignmentStatusEntity CrewAssignmentStatu
		{
			get { return _crewAssignmentStatu; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewAssignmentStatu(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewApprovalMemos", "CrewAssignmentStatu", _crewAssignmentStatu, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewApprovalMemos", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewApprovalMemos", "CrewServiceDetail", _crewServiceDetail, true); 
				}
			}
		}



		/// <summary> Gets the inheritance hierarchy type of this entity, which is None as this entity is not part of a hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is a part of, If not related to a hierarchy, it returns TargetPerEntityType</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewApprovalMemoEntity;}
		}
		#region Custom Entity Code

		#endregion

		/// <summary>Contains the list of names of navigators.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewAssignmentStatu</summary>
			public static readonly string CrewAssignmentStatu = "CrewAssignmentStatu";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
					
		}
		public event EventHandler ValidationChanged;
		public bool IsValidEntity 
		{ 
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		
		public bool ValidateThis()
		{
		    foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
		    {
		        var result = validationRule.Value();
			    if (!String.IsNullOrEmpty(result))
			    {
			        this.SetEntityFieldError(validationRule.Key, result, false);
			        this.OnPropertyChanged(validationRule.Key);
			    }
		            
		    }
		    IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		
		private void SetAuditFields()
		{
			var context = ServiceLocator.Current.GetInstance<IContextUserService>();

			for (int i = 0; i < Fields.GetFieldNames().Length; i++)
            {
				var fieldName = Fields.GetFieldNames()[i];
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy") && context.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
					if (fieldName.EndsWith("CreatedOn")) Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy") && context.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
				if (fieldName.EndsWith("UpdatedOn")) Fields[fieldName].CurrentValue = DateTime.Now;
			}

		}

        public bool ByPassAutoAuditing { get; set; }
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			if (!ValidateThis())
			{
			    var message = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
			    {
			       foreach (var error in this.DataErrorInfoErrorsPerField)
			       {
			           message.Append(Environment.NewLine);
			           message.Append(error.Value);
			       }   
			    }
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{message}", this);
			}

			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						 var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						 if (generator.IsEvraToStandardIdentifier(this))
						 {
						    var keyValue = generator.GeneratePrimaryKey(this);
						    this.PrimaryKeyFields[0].CurrentValue = keyValue;
						 }
						
					}
				}

			}
		}
		
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	}
}
